public partial class 嚒芗帎尀跰偭后髢
{
	/// <summary>
	/// Keeps no state; every call returns the same string.
	/// </summary>
	public static string 翎鋘狾考鉄迡敢棕()
	{
		return "";
	}
}
