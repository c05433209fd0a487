using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of the app AppController: holds the current state and the one before it. Both state setters store the
/// new state and hand it to the dispatcher DispatchState that the app overrides.
/// </summary>
public class AppBase : MonoBehaviour
{
    public delegate void 琖哷朸郴峎郺濦槉(string bundleName, AssetBundle bundle, object userData, string error);

    public delegate bool 驖叼呮裍楧注璉嚅(string message, 阖砝徢驢壭憆眓郖 result, object userData);

    public enum 阖砝徢驢壭憆眓郖
    {
        铩搫鋛屖鱷满瑘麃
    }

    public GameDefinitions.AppState 沠麢匉忽驠幬缏绦;

    public GameDefinitions.AppState 婒潪鷓稏緝槼葻靐;

    /// <summary>Every state the app has been in.</summary>
    public HashSet<GameDefinitions.AppState> 嵑靰矯炟蝻鎢擭暛 = new HashSet<GameDefinitions.AppState>();

    /// <summary>Share of the current download that has arrived, 0 to 1.</summary>
    public static float 奣蔑笣頌蒇缶銠嚼;

    public static string 脧蹕匑洩慞掏糃皚()
    {
        return Application.version;
    }

    public static float 勦苮镉羔躰癙浣燄()
    {
        return 奣蔑笣頌蒇缶銠嚼;
    }

    public virtual void DispatchState(GameDefinitions.AppState e, string s1 = "", string s2 = "")
    {
    }

    public void SwitchState(GameDefinitions.AppState state, string text)
    {
        叵譈嬂躬殣磘虬忇(state, text, "", false);
    }

    /// <summary>Stores the state, keeps the one before it, and runs the dispatcher for it.</summary>
    public void 叵譈嬂躬殣磘虬忇(GameDefinitions.AppState state, string text, string extra, bool flag)
    {
        婒潪鷓稏緝槼葻靐 = 沠麢匉忽驠幬缏绦;
        沠麢匉忽驠幬缏绦 = state;
        嵑靰矯炟蝻鎢擭暛.Add(state);
        DispatchState(state, text, extra);
    }

    public GameDefinitions.AppState GetCurrentState()
    {
        return 沠麢匉忽驠幬缏绦;
    }

    public GameDefinitions.AppState 燴矔窭怞涪墄譼郜()
    {
        return 婒潪鷓稏緝槼葻靐;
    }

    /// <summary>Switches to the state after the given number of milliseconds.</summary>
    public void 卶涏峝萬欯鴠霭濄(GameDefinitions.AppState state, int milliseconds)
    {
        StartCoroutine(鑠鸪汋瀺鑜鍊嫥浖(state, milliseconds / 1000f));
    }

    IEnumerator 鑠鸪汋瀺鑜鍊嫥浖(GameDefinitions.AppState state, float seconds)
    {
        yield return new WaitForSeconds(seconds);
        SwitchState(state, "");
    }

    /// <summary>
    /// Loads the bundle at the address and reports it to both callbacks; a bundle the device does not hold
    /// comes back null with the address as the error.
    /// </summary>
    public void 殘沝礨沀镈壏緊嚶(string address, string label, 琖哷朸郴峎郺濦槉 onLoaded, object userData, 驖叼呮裍楧注璉嚅 onResult, bool showProgress)
    {
        奣蔑笣頌蒇缶銠嚼 = 0f;
        AssetBundle bundle = Resources.Load(address, typeof(AssetBundle)) as AssetBundle;
        奣蔑笣頌蒇缶銠嚼 = 1f;
        if (onLoaded != null)
        {
            onLoaded(address, bundle, userData, bundle == null ? address : "");
        }
        if (onResult != null)
        {
            onResult(label, 阖砝徢驢壭憆眓郖.铩搫鋛屖鱷满瑘麃, userData);
        }
    }

    /// <summary>
    /// Puts a "name: value" header line on the request.
    /// </summary>
    public static void 窩痖犙祡蓼勃拙幡(UnityEngine.Networking.UnityWebRequest request, string header)
    {
        int colon = header.IndexOf(':');
        request.SetRequestHeader(colon < 0 ? header : header.Substring(0, colon).Trim(), colon < 0 ? "" : header.Substring(colon + 1).Trim());
    }
}
