public partial class ColorPalette
{
	/// <summary>
	/// Returns the empty string on every call and reads no state.
	/// </summary>
	public static string 舨喚谌甼聐遡鬦婳()
	{
		return "";
	}
}
