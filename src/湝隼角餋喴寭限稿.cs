public partial class Modal
{
	/// <summary>
	/// Returns the empty string; no field of Modal is read or written.
	/// </summary>
	public static string 腍臿饺褳窖甹筳趕()
	{
		return "";
	}
}
