/// <summary>
/// Five static methods that each return the empty string and keep no state.
/// </summary>
public static class 虭簤锕槄沼譯箑薕
{
	public static string 激膟坽契湫燡瑥潾()
	{
		return "";
	}

	public static string 匨掌葴鳙澸摝镆缃()
	{
		return "";
	}

	public static string 鎧助奄耯減要淘鯏()
	{
		return "";
	}

	public static string 靓逯蘰蕉吣祑閷柀()
	{
		return "";
	}

	public static string 郱珃錒塚膫焸禿璈()
	{
		return "";
	}
}
