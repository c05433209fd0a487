/// <summary>The entry's control on the board: it comes in with the UI manager's element.</summary>
public partial class BoardEntry
{
    public UiControl 簺叭摐鉎厩耹寄搙;
}
