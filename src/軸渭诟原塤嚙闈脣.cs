public class 軸渭诟原塤嚙闈脣
{

	public static string 宣孞綼缹挥繬歆江()
	{
		return "";
	}

	public static string 嵽叓戨赎鼶蠀櫾觷()
	{
		return "";
	}
}
