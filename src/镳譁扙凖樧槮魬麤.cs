public partial class 镳譁扙凖樧槮魬麤
{
	public static string 泭勆糋橊嘐炵硽揉()
	{
		return "";
	}
}
