/// <summary>
/// Five static methods, each returning the empty string and changing no state.
/// </summary>
public static class 穮籪襠頣緧竉麎斖
{
	public static string 倕碜洬儕囏薗咿插()
	{
		return "";
	}

	public static string 届橸棳鴅矪隯垩夤()
	{
		return "";
	}

	public static string 尀铆豘骖擉臷泎竰()
	{
		return "";
	}

	public static string 狆刻鳶遉炥聙犫諭()
	{
		return "";
	}

	public static string 霻钪蠤湖迿毰湻办()
	{
		return "";
	}
}
