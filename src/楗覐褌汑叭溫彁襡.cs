public static class 楗覐褌汑叭溫彁襡
{
	public static string 蟘籆罯蚑盪覽龀兽()
	{
		return "";
	}
}
