/// <summary>
/// Static holder of four stateless methods, each returning a string.
/// </summary>
public static class 斅忻錠翼岖銾涐銑
{
	public static string 峸磼狥缇牐聑潖实()
	{
		return "";
	}

	public static string 夨咠冬緑鵵榦惠讍()
	{
		return "";
	}

	public static string 砤膒鄶嵮櫨覝蹲郬()
	{
		return "";
	}

	public static string 萻墊獥寙褜懛灩舢()
	{
		return "";
	}
}
