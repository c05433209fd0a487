using System.Globalization;
using UnityEngine;

// Members of the utility class that the command terminal calls and no part had.
public partial class Util
{
	public static float GetFloatValue(string key, float defaultValue)
	{
		float result;
		if (!TryParseFloat(GetStoredValue(key, ""), out result))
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
		return GetStoredValue(LanguageKey(), "");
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

	/// <summary>
	/// Pushes the GL matrix and records the push, so the pop in EndGL stays paired with it.
	/// </summary>
	public static void BeginGL()
	{
		GL.PushMatrix();
		Global.鯻犎媫隥繓鼃垢蕶 = true;
	}

	/// <summary>
	/// Reads from index up to the first of the separators, at most maxLength characters and, when maxWidth is above
	/// zero, no wider than maxWidth in the font of the flags, so a word with no separator is split there; index is
	/// left on the character that stopped it.
	/// </summary>
	public static string 鰩裆涗婔鋦骅羚花(string text, char[] separators, ref int index, int maxLength, int maxWidth, ulong flags)
	{
		System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
		int position = index;
		while (position < text.Length && System.Array.IndexOf(separators, text[position]) < 0 && stringBuilder.Length < maxLength)
		{
			if (maxWidth > 0 && stringBuilder.Length > 0 && UiManager.Instance.MeasureText(flags, stringBuilder.ToString() + text[position]).x > (float)maxWidth)
			{
				break;
			}
			stringBuilder.Append(text[position]);
			position++;
		}
		index = position;
		return stringBuilder.ToString();
	}
}
