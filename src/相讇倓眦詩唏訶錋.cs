/// <summary>
/// Three static methods, each giving back the empty string with no side effects.
/// </summary>
public static class 相讇倓眦詩唏訶錋
{
	public static string 灙恉桢綪琻銎坷焝()
	{
		return "";
	}

	public static string 谌幌楉撜醼獻剅愚()
	{
		return "";
	}

	public static string 鸮境輤刏壃盻鱳燨()
	{
		return "";
	}
}
