using UnityEngine;

public class PlotManagerBase
{
    /// <summary>
    /// Logs the module, message and detail as an error when the condition does not hold.
    /// </summary>
    protected void Assert(PlotDefine.LogModule module, string message, string detail, bool condition)
    {
        if (!condition)
        {
            Debug.LogError(module + message + detail);
        }
    }

    protected bool IsDevelopmentAlphaBuild()
    {
        return Debug.isDebugBuild;
    }
}
