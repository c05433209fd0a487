/// <summary>The app's texts looked up through the UI manager's translation: they come in with it.</summary>
public partial class 簖袪偠粿遖壞哥県
{
    public string 脐悲韯闚跢羙恡曕(string key)
    {
        return 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.肢龛缽馺湉蕋濺狒(key, false);
    }

    public string 哭袡莅汨迌别汤殄(string key)
    {
        return 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.肢龛缽馺湉蕋濺狒(key, false);
    }
}
