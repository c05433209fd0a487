public partial class 婸鳏軂告耯弦醆唨
{
	/// <summary>
	/// Static and stateless, so every call returns one string.
	/// </summary>
	public static string 榞猝觛滴懠淵坁鮊()
	{
		return "";
	}
}
