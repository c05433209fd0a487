/// <summary>The app's asset-bundle catalogue: it comes in with the catalogue 銞抂崝桔轞匉臹吥.</summary>
public partial class 簖袪偠粿遖壞哥県
{
    public 銞抂崝桔轞匉臹吥 挹駚蚕熦晜滒濁觔;
}
