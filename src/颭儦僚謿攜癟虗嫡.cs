/// <summary>A subsystem the app starts and stops from its analytics states.</summary>
public static class 颭儦僚謿攜癟虗嫡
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

    public static void 糈綨誷羮糣妏譜辁()
    {
    }

    public static void 叨鷭灀怢媍峣東搮()
    {
    }
}
