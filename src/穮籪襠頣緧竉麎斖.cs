public static class 穮籪襠頣緧竉麎斖
{
	public static string 倕碜洬儕囏薗咿插()
	{
		return "";
	}
}
