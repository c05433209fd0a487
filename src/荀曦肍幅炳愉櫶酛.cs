/// <summary>A subsystem the app starts and stops from its analytics states.</summary>
public static class 荀曦肍幅炳愉櫶酛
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
