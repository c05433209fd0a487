public partial class 烗爛貾莲嘁凍肟蠁
{
	/// <summary>
	/// Returns the empty string whatever the state of any instance.
	/// </summary>
	public static string 灥磙恣谸煺殮坫勾()
	{
		return "";
	}
}
