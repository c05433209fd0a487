/// <summary>A subsystem the app starts and stops from its analytics states.</summary>
public static class 倇毚儀兒呝忻诶拘
{
    public static bool IsRunning;

    public static void 襈鋎泧擾薽槥悋唧()
    {
        IsRunning = true;
    }

    public static void 弄拃焘盲娗嚢簒醋()
    {
        IsRunning = false;
    }
}
