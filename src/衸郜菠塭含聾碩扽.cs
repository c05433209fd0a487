/// <summary>
/// A static class of six methods, each returning the empty string without reading or writing any
/// field.
/// </summary>
public static class 衸郜菠塭含聾碩扽
{
	public static string 棖谒呋巇厹墥騚恶()
	{
		return "";
	}

	public static string 闽蕰篡惜濆塳袃欭()
	{
		return "";
	}

	public static string 黮妏运齦誛酙筋駞()
	{
		return "";
	}

	public static string 媯耞藔蛔倎屐琷瓂()
	{
		return "";
	}

	public static string 嫱黸蟨掅帝蕝嘙斝()
	{
		return "";
	}

	public static string 苉关緉僱照藺喎虹()
	{
		return "";
	}
}
