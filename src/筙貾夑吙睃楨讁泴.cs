public partial class 筙貾夑吙睃楨讁泴
{
	/// <summary>
	/// Returns the empty string; no instance state is involved.
	/// </summary>
	public static string 砢埤莯缵羲魅骂樰()
	{
		return "";
	}
}
