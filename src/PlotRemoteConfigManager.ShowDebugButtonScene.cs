public partial class PlotRemoteConfigManager
{
    /// <summary>
    /// Outfit is the only member here, so the only value is 0.
    /// </summary>
    public enum ShowDebugButtonScene
    {
        Outfit
    }
}
