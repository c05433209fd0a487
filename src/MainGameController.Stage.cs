// Members of the game controller that the stage configuration (src/StageConfig.cs) calls.
public partial class MainGameController
{
	/// <summary>
	/// The next stage event to run; a stage load starts it over.
	/// </summary>
	public int EventIndex;

	/// <summary>
	/// The player whose turn it is, 0 for the first.
	/// </summary>
	public int playerIndex;

	public static string GroupEFourthName() { return ""; }

	public static string SettingAKey() { return ""; }

	public int GetPlayerIndex()
	{
		return this.playerIndex;
	}

	/// <summary>
	/// Appends a label and its done or open mark to a status text; a grouped label follows on the same line.
	/// </summary>
	public static void AppendStatus(ref string text, string label, bool done, bool grouped)
	{
		if (text != "")
		{
			text += grouped ? Strings04.Separator() : "\n";
		}
		text += label + (done ? Strings02.DoneMark() : Strings03.OpenMark());
	}
}
