/// <summary>
/// An event of a stage: its type at a position, with a text, the segment it targets, flags and a parameter.
/// </summary>
public class StageEvent
{
	public GameData.EventType Type;

	public int Position;

	public string Text = "";

	public string TargetName = "";

	public uint Flags;

	public string Parameter = "";

	public static string UnknownTypeMessage() { return ""; }

	public void SetParameter(string value)
	{
		this.Parameter = value;
	}
}
