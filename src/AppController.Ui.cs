/// <summary>The app's texts looked up through the UI manager's translation: they come in with it.</summary>
public partial class AppController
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
