/// <summary>The services' selected control and button skin: they come in with the UI manager's element and skin.</summary>
public static partial class GameServices
{
    public static UiControl 雊鐰姌铜肵獔鳇嵌;

    public static ElementStyle 勢菡赘盶瘉懰鼣韹;

    public static void 雼廒嵹礰耸鲼釸磉(UiControl control)
    {
        雊鐰姌铜肵獔鳇嵌 = control;
    }
}
