using UnityEngine;

/// <summary>The app's members that hold or use the UI manager's types: they come in with the UI manager.</summary>
public partial class 簖袪偠粿遖壞哥県
{
    /// <summary>Picture content of a dialog: a sprite of an atlas at an index, its size, colour and material.</summary>
    public class 绵慝絨慐嫓僘蛝圱 : 翄绯凬幦爬鏡妦橣
    {
        public 绵慝絨慐嫓僘蛝圱(軸渭诟原塤嚙闈脣 expectedPosition, int showPositionInt, int referenceSize, Color color, Material material)
            : base(expectedPosition, showPositionInt, referenceSize, color, material)
        {
        }
    }

    /// <summary>Answer handler the reward screen installs on the UI manager's dialog.</summary>
    public class 澢堎荌碢娎眭镑莻 : 檗冽鼥獶塢鵷麣忾
    {
    }

    public 銞抂崝桔轞匉臹吥 挹駚蚕熦晜滒濁觔;

    public 嘡趟辋钩紐臫蔓蓙 藷壀櫞罣釕涒廠鍭;

    public string 脐悲韯闚跢羙恡曕(string key)
    {
        return 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.肢龛缽馺湉蕋濺狒(key, false);
    }

    public string 哭袡莅汨迌别汤殄(string key)
    {
        return 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.肢龛缽馺湉蕋濺狒(key, false);
    }
}
