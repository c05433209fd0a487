using System.Collections.Generic;
using UnityEngine;

// Members of the utility class Util that the console (src/DevConsole.cs) and its config reader
// (src/ConfigParser.cs) call and no part of the class declares, written from those callers.
public partial class Util
{
	private bool textInputSuspended;

	private static readonly char[] NumberSeparators = new char[] { ' ', ',', ':', ';', '\t' };

	private static string[] SplitNumbers(string text)
	{
		return text.Split(NumberSeparators, System.StringSplitOptions.RemoveEmptyEntries);
	}

	/// <summary>The whole numbers of a list such as "1 2 3" or "1:30"; null when one of them is not a number.</summary>
	public static int[] 碲簏烟桬猊挘擪聏(string text)
	{
		string[] parts = SplitNumbers(text);
		int[] values = new int[parts.Length];
		for (int i = 0; i < parts.Length; i++)
		{
			if (!TryParseInt(parts[i], out values[i]))
			{
				return null;
			}
		}
		return values;
	}

	public static float[] InParseFloatAr(string text)
	{
		string[] parts = SplitNumbers(text);
		float[] values = new float[parts.Length];
		for (int i = 0; i < parts.Length; i++)
		{
			if (!TryParseFloat(parts[i], out values[i]))
			{
				return null;
			}
		}
		return values;
	}

	public static uint[] InParseUIntAr(string text)
	{
		string[] parts = SplitNumbers(text);
		uint[] values = new uint[parts.Length];
		for (int i = 0; i < parts.Length; i++)
		{
			if (!TryParseUInt(parts[i], out values[i]))
			{
				return null;
			}
		}
		return values;
	}

	public static long[] InParseLong(string text)
	{
		string[] parts = SplitNumbers(text);
		long[] values = new long[parts.Length];
		for (int i = 0; i < parts.Length; i++)
		{
			if (!long.TryParse(parts[i], System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out values[i]))
			{
				return null;
			}
		}
		return values;
	}

	public static uint InParseUInt(string text)
	{
		uint result;
		TryParseUInt(text, out result);
		return result;
	}

	/// <summary>The clamped value as a whole number.</summary>
	public static int InClamp(float value)
	{
		return (int)value;
	}

	public static void 恞沾彔讝藳隂毕脴(string url, bool newWindow)
	{
		Application.OpenURL(url);
	}

	public static void Quit()
	{
		Application.Quit();
	}

	/// <summary>Screen density against the 160 dpi of a scale-1 device; 1 when the density is unknown.</summary>
	public static float GetDeviceScale()
	{
		if (Screen.dpi <= 0f)
		{
			return 1f;
		}
		return Screen.dpi / 160f;
	}

	/// <summary>The text typed since the last frame, and the text being composed by an input method.</summary>
	public string 儾謔繤鲎慻蓴釿馇(out string composition)
	{
		composition = Input.compositionString;
		return Input.inputString;
	}

	public bool IsSuspended()
	{
		return textInputSuspended;
	}

	public void SetSuspended(bool suspended)
	{
		textInputSuspended = suspended;
	}
}
