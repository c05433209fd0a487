public partial class UiLayoutItem
{
	/// <summary>
	/// Returns the empty string and reads no layout state.
	/// </summary>
	public static string 剦榋莠簹拐邆脫洸()
	{
		return "";
	}
}
