public class 簛鍏鰿阎挱绛奪嗛
{
	public string 壢蕔冚讻壽瞪紑碩;

	public ulong 戅庲辻峓禤墧鞂葺;

	public int 眇麫裇薻巜椑劸砱;

	public int 冹蓔轃鏱搖焋潄痟;

	public uint 郃媁弌订帚潴鍩焎;

	public int 袋僱篏摴肒賲鑾抪;

	public static string 剦榋莠簹拐邆脫洸()
	{
		return "";
	}

	public static string 禷無秠坥奤穏种鳗()
	{
		return "";
	}

	public static string 覉憃睚儆鼤拾江麁()
	{
		return "";
	}

	public static string 闃腟蓊褆蜲芣瑥簕()
	{
		return "";
	}

	public static string 魩版蠠感厏蓷皷嫴()
	{
		return "";
	}
}
