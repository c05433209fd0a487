public partial class 邭鶴東鋚榫繄弞鏮
{
	public static string 泭鏴阯歷硚縯讀棖()
	{
		return "";
	}
}
