public static class 溽輯賖吖羐懶枆凳
{
	public static string 艧崕呂崪槞愖猖麮()
	{
		return "";
	}
}
