public partial class 憤贙篊嬝槁弰蛉脤
{
	public static string 茈勤硝虡爍秄趁镺()
	{
		return "";
	}
}
