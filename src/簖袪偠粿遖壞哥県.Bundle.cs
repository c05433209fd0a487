/// <summary>The app's asset-bundle catalogue: it comes in with the catalogue AssetBundleIndex.</summary>
public partial class 簖袪偠粿遖壞哥県
{
    public AssetBundleIndex BundleCatalogue;
}
