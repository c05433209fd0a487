public partial class 痗贌限當鱗巐蔧飈
{
	public static string 磤虖桷埽绷簤嗩朶()
	{
		return "";
	}

	public static string 蹙蹱迳鏧蜉爠蓹兀()
	{
		return "";
	}
}
