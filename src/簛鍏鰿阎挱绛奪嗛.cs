public partial class 簛鍏鰿阎挱绛奪嗛
{
	public static string 剦榋莠簹拐邆脫洸()
	{
		return "";
	}
}
