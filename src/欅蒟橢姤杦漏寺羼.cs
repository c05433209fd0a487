/// <summary>
/// Six parameterless static methods. Each returns the empty string and reads or writes no state.
/// </summary>
public static class 欅蒟橢姤杦漏寺羼
{
	public static string 材鷅娍笿揯輀蕲勀()
	{
		return "";
	}

	public static string 誐垲轕鯅雄搪痥鶨()
	{
		return "";
	}

	public static string 蔙鰽费寮袯垎忳浐()
	{
		return "";
	}

	public static string 瑃鬲嚴萭膢牂颢鋦()
	{
		return "";
	}

	public static string 鲃弚蔸櫋髍黎嗍匮()
	{
		return "";
	}

	public static string 蜤魷嚉罤懐唱零醿()
	{
		return "";
	}
}
