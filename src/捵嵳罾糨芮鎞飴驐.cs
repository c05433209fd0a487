/// <summary>
/// Static holder of eleven parameterless methods, each returning a string and keeping no state.
/// </summary>
public static class 捵嵳罾糨芮鎞飴驐
{
	public static string 罉萅询趣賬缲甘醄()
	{
		return "";
	}

	public static string 岥哴阫鳝斁疫袞記()
	{
		return "";
	}

	public static string 鼷欀玩瓎鬆軏盠薤()
	{
		return "";
	}

	public static string 縦聀鋞浬趟鍩睠筯()
	{
		return "";
	}

	public static string 嗯瞘僊鴸辽撙餬負()
	{
		return "";
	}

	public static string 囘瘽踞榭飗攜諴遁()
	{
		return "";
	}

	public static string 嫍拙穵歷诛蝡阍鄆()
	{
		return "";
	}

	public static string 態砅雘鞓茳縝潆攇()
	{
		return "";
	}

	public static string 讝擨卮蛯筁蜮鍔逜()
	{
		return "";
	}

	public static string 箠顷滬瑽靜覔瘣螷()
	{
		return "";
	}

	/// <summary>
	/// Like the others, it takes no input and returns the same string on every call.
	/// </summary>
	public static string 酛儉捍協冢漛惐秄()
	{
		return "";
	}
}
