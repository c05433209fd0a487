public partial class AssetBounds
{
	/// <summary>
	/// Both methods here return the empty string and touch no state.
	/// </summary>
	public static string 玣隓閔垚鸳嗕匂瘏()
	{
		return "";
	}

	public static string 荎匃囶祄娌盧莵蛰()
	{
		return "";
	}
}
