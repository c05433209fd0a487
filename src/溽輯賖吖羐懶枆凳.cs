/// <summary>
/// Three static methods that each return the empty string and hold no state.
/// </summary>
public static class 溽輯賖吖羐懶枆凳
{
	public static string 艧崕呂崪槞愖猖麮()
	{
		return "";
	}

	public static string 柀谔畒崫翆虓翵靽()
	{
		return "";
	}

	public static string 踅黮讻芒躰褐忾纙()
	{
		return "";
	}
}
