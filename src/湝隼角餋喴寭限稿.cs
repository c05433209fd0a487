public partial class 湝隼角餋喴寭限稿
{
	public static string 腍臿饺褳窖甹筳趕()
	{
		return "";
	}
}
