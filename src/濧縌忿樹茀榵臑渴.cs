/// <summary>
/// Groups three static parameterless methods, each returning a fixed string literal.
/// </summary>
public static class 濧縌忿樹茀榵臑渴
{
	public static string 頗蠝粌騕逕郐骬馶()
	{
		return "";
	}

	public static string 碛畵蜓洦熯滝绘罈()
	{
		return "";
	}

	public static string 姅曏芞頛鋕罬誌绵()
	{
		return "";
	}
}
