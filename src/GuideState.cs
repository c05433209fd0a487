/// <summary>
/// A global flag that starts false; any code may set it.
/// </summary>
public static class GuideState
{
    public static bool IsStepPending;
}
