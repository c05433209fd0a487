/// <summary>
/// Supplies a LabelItemRenderer whose per-state gradient themes are filled in by the constructor,
/// and exposes one shared instance through SharedSkin. Drawing is inherited from the base class,
/// which picks StateColors[(int)state] for the background gradient. The order of the entries
/// therefore has to follow the values of the visual-state enum.
/// </summary>
public class HighlightItemRenderer : LabelItemRenderer
{
	public const int Reserved1 = 12202;

	public const int Reserved2 = 7697;

	public const uint FourthStateFillColor = 3998240848u;

	public const int Reserved3 = 14157;

	public const int Reserved4 = 2494;

	public const int Reserved5 = 13112;

	public const int Reserved6 = 8468;

	public const int Reserved7 = 3094;

	public static string GetStyleString01()
	{
		return DecodeStyleString("");
	}

	public static string GetStyleString02()
	{
		return DecodeStyleString("");
	}

	public static string GetStyleString03()
	{
		return DecodeStyleString("");
	}

	public static string GetStyleString04()
	{
		return DecodeStyleString("");
	}

	public static string GetStyleString05()
	{
		return DecodeStyleString("");
	}

	public static string GetStyleString06()
	{
		return DecodeStyleString("");
	}

	public static string DecodeStyleString(string encoded)
	{
		string key = "";
		char[] array = new char[encoded.Length];
		for (int i = 0; i < encoded.Length; i++)
		{
			char c = (char)(encoded[i] ^ key[i % key.Length]);
			array[i] = c;
		}
		return new string(array);
	}

	public static string GetStyleString07()
	{
		return DecodeStyleString("");
	}

	public static string GetStyleString08()
	{
		return DecodeStyleString("");
	}

	public static string GetStyleString09()
	{
		return DecodeStyleString("");
	}

	public static string GetStyleString10()
	{
		return DecodeStyleString("");
	}

	public static string GetStyleString11()
	{
		return DecodeStyleString("");
	}

	public static string GetStyleString12()
	{
		return DecodeStyleString("");
	}

	public HighlightItemRenderer()
	{
		// Every index from 0 to StateCount - 1 gets a Theme here, so the (int)state lookup in
		// DrawBackground finds an entry for each of the four states.
		StateColors = new Theme[StateCount];
		StateColors[0] = new Theme(2150811903u, 2149147776u);
		StateColors[1] = new Theme(4281518335u, 4279854208u);
		StateColors[2] = new Theme(4278190080u, 4278190080u);
		// The fourth state's first colour comes from the public FourthStateFillColor constant, so
		// other code can refer to the same value.
		StateColors[3] = new Theme(FourthStateFillColor, 3995082784u);
	}

	/// <summary>
	/// Created once when the class is initialized. Callers share this instance and its StateColors
	/// array, so changing an entry affects every user.
	/// </summary>
	public static HighlightItemRenderer SharedSkin = new HighlightItemRenderer();
}
