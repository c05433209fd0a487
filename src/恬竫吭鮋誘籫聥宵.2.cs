using System.Globalization;
using UnityEngine;

// Members of the utility class that the command terminal calls and no part had.
public partial class 恬竫吭鮋誘籫聥宵
{
	public static float GetFloatValue(string key, float defaultValue)
	{
		float result;
		if (!趉嫁浢瞟央暋缟艨(抋儅桹款瞩砜逋吮(key, ""), out result))
		{
			return defaultValue;
		}
		return result;
	}

	/// <summary>
	/// The number with its thousands grouped.
	/// </summary>
	public static string FormatNumber(long value)
	{
		return value.ToString("N0", CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// The language the player chose, kept as a preference; "" when none was chosen.
	/// </summary>
	public static string GetLanguage()
	{
		return 抋儅桹款瞩砜逋吮(LanguageKey(), "");
	}

	public static string LanguageKey() { return ""; }

	public static void SetVolume(float volume)
	{
		AudioListener.volume = volume;
	}

	public static float GetVolume()
	{
		return AudioListener.volume;
	}

	public static void 恞沾彔讝藳隂毕脴(string url)
	{
		恞沾彔讝藳隂毕脴(url, false);
	}
}
