public partial class GameActionEntry
{
	private string name;

	public GameActionEntry(string name)
	{
		this.name = name;
	}

	/// <summary>
	/// Gives back the constructor's name unchanged; no member here reassigns it.
	/// </summary>
	public string 藞権鋽鞵倽廖秖鵝()
	{
		return name;
	}
}
