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

	public static string 幕欥闔阧晉楀楖祗()
	{
		return "";
	}

	public static string 娕岪鉬殤媀铫煿签()
	{
		return "";
	}

	public static string 緻阺馇嗹殠帟匮缥()
	{
		return "";
	}

	public static string 謬銳弇梽簘沊趮鸞()
	{
		return "";
	}

	public static string 謯蚊湗橓揍儷鄩躷()
	{
		return "";
	}
}
