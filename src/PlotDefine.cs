/// <summary>
/// Enum holders for plot code: ChangeVisiblity names navigation, workspace and watermark elements,
/// while Renderer3Type has only UI and LogModule only PlotPreference.
/// </summary>
public static class PlotDefine
{
    public enum ChangeVisiblity
    {
        NavigationBottom,
        NavigationLeft,
        NavigationRight,
        NavigationTop,
        NavigationItemBottom,
        NavigationItemLeft,
        NavigationItemRight,
        NavigationItemTop,
        NavigationBackButton,
        WorkspaceContainer,
        DeveloperWatermarkLeft,
        DeveloperWatermarkCenter,
        DeveloperWatermarkRight,
        DeveloperWatermarkTrip
    }

    public enum Renderer3Type
    {
        UI
    }

    public enum LogModule
    {
        PlotPreference
    }
}
