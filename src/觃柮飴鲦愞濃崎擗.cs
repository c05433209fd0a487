/// <summary>
/// An instantiable class with no fields; its five static methods each return the empty string.
/// </summary>
public class 觃柮飴鲦愞濃崎擗
{
	public static string 榛蛱揀腅谼銹冭桱()
	{
		return "";
	}

	public static string 鮺爄筞莠闍鸣靀課()
	{
		return "";
	}

	public static string 蟵咢棏秀綘哱觺蠃()
	{
		return "";
	}

	public static string 朄鍺襭孵咘琒厑素()
	{
		return "";
	}

	public static string 踞莵螭墏嚀梨槩繖()
	{
		return "";
	}
}
