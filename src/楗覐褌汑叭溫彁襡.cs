/// <summary>
/// Six static methods with no parameters, each returning the empty string without reading or
/// changing any state.
/// </summary>
public static class 楗覐褌汑叭溫彁襡
{
	public static string 蟘籆罯蚑盪覽龀兽()
	{
		return "";
	}

	public static string 懁錞鞼宒啠舒匊鴃()
	{
		return "";
	}

	public static string 魭岡瓡誝唍瀖潭倯()
	{
		return "";
	}

	public static string 扤皛碹噶堣棛琼埸()
	{
		return "";
	}

	public static string 贾掴蒽喴黕跞駘茙()
	{
		return "";
	}

	public static string 櫨帄請餏愥蟂扐楘()
	{
		return "";
	}
}
