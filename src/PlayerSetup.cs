using System;

/// <summary>
/// One player's setup, read from a line of the stage: round count, flags, effect name, effect colour and extra colour,
/// separated by blanks. What the line leaves out stays empty (0 or "").
/// </summary>
public class PlayerSetup
{
	public int RoundCount;

	public uint Flags;

	public string EffectName = "";

	public string EffectColor = "";

	public string EffectExtraColor = "";

	public static string RoundCountKey() { return ""; }

	public PlayerSetup(string text)
	{
		string[] array = text.Split(new char[]
		{
			' ',
			'\t'
		}, StringSplitOptions.RemoveEmptyEntries);
		if (array.Length > 0)
		{
			this.RoundCount = Util.ParseIntOrZero(array[0]);
		}
		if (array.Length > 1)
		{
			uint.TryParse(array[1], out this.Flags);
		}
		if (array.Length > 2)
		{
			this.EffectName = array[2];
		}
		if (array.Length > 3)
		{
			this.EffectColor = array[3];
		}
		if (array.Length > 4)
		{
			this.EffectExtraColor = array[4];
		}
	}
}
