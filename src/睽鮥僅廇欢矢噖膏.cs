/// <summary>
/// Static float settings, two starting at 1 and four at 0, plus an unsigned value starting at
/// uint.MaxValue.
/// </summary>
public static class 睽鮥僅廇欢矢噖膏
{
    public static float 単扥竍分傣攆訬鶲;

    public static float 攖嵾肯棺櫷覦竀惏 = 1f;

    public static float 鸰絁闖騫搃鍆鴕焩;

    public static float 濊遗敒釦倲顬譏筿 = 1f;

    public static float 優鈴笰畡檉钷撶夋;

    public static float 尵蹨蓵襞爅怿昤酼;

    public static uint 让錫铠鰂檰玿肵琟 = uint.MaxValue;
}
