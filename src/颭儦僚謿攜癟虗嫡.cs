/// <summary>A subsystem the app starts and stops from its analytics states.</summary>
public static class 颭儦僚謿攜癟虗嫡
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

    public static void 糈綨誷羮糣妏譜辁()
    {
    }

    public static void 叨鷭灀怢媍峣東搮()
    {
    }
}
