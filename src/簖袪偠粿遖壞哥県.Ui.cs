/// <summary>The app's texts looked up through the UI manager's translation: they come in with it.</summary>
public partial class 簖袪偠粿遖壞哥県
{
    public string TranslateKey(string key)
    {
        return UiManager.Instance.TranslateText(key, false);
    }

    public string 哭袡莅汨迌别汤殄(string key)
    {
        return UiManager.Instance.TranslateText(key, false);
    }
}
