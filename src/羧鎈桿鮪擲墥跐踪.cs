public partial class 羧鎈桿鮪擲墥跐踪
{
	/// <summary>
	/// Returns the empty string; the class's other state is not touched.
	/// </summary>
	public static string 尠泿廠搠朇麣衂逳()
	{
		return "";
	}
}
