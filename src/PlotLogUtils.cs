/// <summary>
/// Builds an indent of width times depth spaces: width 2, as PlotDebugConfig returns, and depth 3
/// give six spaces. A negative product throws.
/// </summary>
public static class PlotLogUtils
{
    /// <summary>
    /// Indent of depth levels, width spaces each.
    /// </summary>
    public static string GenWhiteSpace(int width, int depth)
    {
        return new string(' ', width * depth);
    }
}

public static class PlotDebugConfig
{
    public static int GetIndentWidth()
    {
        return 2;
    }
}

public static class DemoConfigManager
{
    public static string GetSeedlingCoresDesc()
    {
        return "";
    }
}

public static class PlotTextUtils
{
    public static string GetDefaultDesc()
    {
        return "";
    }
}
