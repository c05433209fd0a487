/// <summary>
/// Three static methods, each returning the empty string and touching no state.
/// </summary>
public static class 櫼豝铰蟹糐讌肊灴
{
	public static string 罴粄踕鶀嫈枋麭虈()
	{
		return "";
	}

	public static string 桴滈柘纖軑濚隤韺()
	{
		return "";
	}

	public static string 軧梵溨襵硣鬥噶袯()
	{
		return "";
	}
}
