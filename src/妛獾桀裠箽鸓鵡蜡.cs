using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of the app 簖袪偠粿遖壞哥県: holds the current state and the one before it. Both state setters store the
/// new state and hand it to the dispatcher DispatchState that the app overrides.
/// </summary>
public class 妛獾桀裠箽鸓鵡蜡 : MonoBehaviour
{
    public delegate void 琖哷朸郴峎郺濦槉(string bundleName, AssetBundle bundle, object userData, string error);

    public delegate bool 驖叼呮裍楧注璉嚅(string message, 阖砝徢驢壭憆眓郖 result, object userData);

    public enum 阖砝徢驢壭憆眓郖
    {
        铩搫鋛屖鱷满瑘麃
    }

    public GameDefinitions.皰雃帿蹱嵊婿奭曨 沠麢匉忽驠幬缏绦;

    public GameDefinitions.皰雃帿蹱嵊婿奭曨 婒潪鷓稏緝槼葻靐;

    /// <summary>Every state the app has been in.</summary>
    public HashSet<GameDefinitions.皰雃帿蹱嵊婿奭曨> 嵑靰矯炟蝻鎢擭暛 = new HashSet<GameDefinitions.皰雃帿蹱嵊婿奭曨>();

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

    public virtual void DispatchState(GameDefinitions.皰雃帿蹱嵊婿奭曨 e, string s1 = "", string s2 = "")
    {
    }

    public void 穗妀僒鱶墣揑烇瑀(GameDefinitions.皰雃帿蹱嵊婿奭曨 state, string text)
    {
        叵譈嬂躬殣磘虬忇(state, text, "", false);
    }

    /// <summary>Stores the state, keeps the one before it, and runs the dispatcher for it.</summary>
    public void 叵譈嬂躬殣磘虬忇(GameDefinitions.皰雃帿蹱嵊婿奭曨 state, string text, string extra, bool flag)
    {
        婒潪鷓稏緝槼葻靐 = 沠麢匉忽驠幬缏绦;
        沠麢匉忽驠幬缏绦 = state;
        嵑靰矯炟蝻鎢擭暛.Add(state);
        DispatchState(state, text, extra);
    }

    public GameDefinitions.皰雃帿蹱嵊婿奭曨 嗍焠闶粂暥蚒炟毆()
    {
        return 沠麢匉忽驠幬缏绦;
    }

    public GameDefinitions.皰雃帿蹱嵊婿奭曨 燴矔窭怞涪墄譼郜()
    {
        return 婒潪鷓稏緝槼葻靐;
    }

    /// <summary>Switches to the state after the given number of milliseconds.</summary>
    public void 卶涏峝萬欯鴠霭濄(GameDefinitions.皰雃帿蹱嵊婿奭曨 state, int milliseconds)
    {
        StartCoroutine(鑠鸪汋瀺鑜鍊嫥浖(state, milliseconds / 1000f));
    }

    IEnumerator 鑠鸪汋瀺鑜鍊嫥浖(GameDefinitions.皰雃帿蹱嵊婿奭曨 state, float seconds)
    {
        yield return new WaitForSeconds(seconds);
        穗妀僒鱶墣揑烇瑀(state, "");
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
