public partial class ListRow
{
	/// <summary>
	/// Both static accessors take no input and return a constant string.
	/// </summary>
	public static string 磤虖桷埽绷簤嗩朶()
	{
		return "";
	}

	public static string 蹙蹱迳鏧蜉爠蓹兀()
	{
		return "";
	}
}
