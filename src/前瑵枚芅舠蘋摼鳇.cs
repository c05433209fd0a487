public partial class 前瑵枚芅舠蘋摼鳇
{
	public static string 舨喚谌甼聐遡鬦婳()
	{
		return "";
	}
}
