/// <summary>A subsystem the app starts and stops from its analytics states.</summary>
public static class 倇毚儀兒呝忻诶拘
{
    public static bool 鉨媅洳鉔溜梘瘺窹;

    public static void 襈鋎泧擾薽槥悋唧()
    {
        鉨媅洳鉔溜梘瘺窹 = true;
    }

    public static void 弄拃焘盲娗嚢簒醋()
    {
        鉨媅洳鉔溜梘瘺窹 = false;
    }
}
