/// <summary>The app's asset-bundle catalogue: it comes in with the catalogue AssetBundleIndex.</summary>
public partial class AppController
{
    public AssetBundleIndex BundleCatalogue;
}
