/// <summary>
/// A single global flag, false until some code assigns it.
/// </summary>
public static class GameState
{
    public static bool IsTutorialFinished;
}
