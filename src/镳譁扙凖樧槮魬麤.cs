public partial class Theme
{
	/// <summary>
	/// Returns the empty string; no Theme state is read or written.
	/// </summary>
	public static string 泭勆糋橊嘐炵硽揉()
	{
		return "";
	}
}
