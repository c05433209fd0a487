/// <summary>
/// Three static methods, each returning the empty string and touching no state.
/// </summary>
public static class 顇媟返烾淠蘫泆輊
{
	public static string 旇鄛肴高纸忲尅糗()
	{
		return "";
	}

	public static string 招剆觲閑做搫橈苯()
	{
		return "";
	}

	public static string 肪鑆鞸月闢奭橡瑁()
	{
		return "";
	}
}
