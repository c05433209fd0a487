/// <summary>The entry's control on the board: it comes in with the UI manager's element.</summary>
public partial class 磵熎柢鉜蘋冋耱鏨
{
    public 嘡趟辋钩紐臫蔓蓙 簺叭摐鉎厩耹寄搙;
}
