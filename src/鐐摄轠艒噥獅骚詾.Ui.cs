/// <summary>The services' selected control and button skin: they come in with the UI manager's element and skin.</summary>
public static partial class 鐐摄轠艒噥獅骚詾
{
    public static UiControl 雊鐰姌铜肵獔鳇嵌;

    public static 個鱜沈蠥鐤沊醳蕶 勢菡赘盶瘉懰鼣韹;

    public static void 雼廒嵹礰耸鲼釸磉(UiControl control)
    {
        雊鐰姌铜肵獔鳇嵌 = control;
    }
}
