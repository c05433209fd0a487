public static class 顇媟返烾淠蘫泆輊
{
	public static string 旇鄛肴高纸忲尅糗()
	{
		return "";
	}
}
