/// <summary>The entry's control on the board: it comes in with the UI manager's element.</summary>
public partial class 磵熎柢鉜蘋冋耱鏨
{
    public UiControl 簺叭摐鉎厩耹寄搙;
}
