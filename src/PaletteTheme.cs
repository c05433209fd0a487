/*
 * Builds a colour palette by filling the inherited colorPairs array with four Theme entries. Each
 * entry is made from two packed uint colour values. The constructor is the only code here that
 * sets state; the constants and text methods take no part in it.
 */
using UnityEngine;

/// <summary>含四組顏色配對的配色</summary>
public class PaletteTheme : ColorPalette
{
	public const int Code3201 = 3201;

	public const int Code3125 = 3125;

	public const float Tolerance = 0.01f;

	public const int Code3449 = 3449;

	public const int Code7286 = 7286;

	public const int Code13688 = 13688;

	public static string Text01()
	{
		return Decode("");
	}

	public static string Text02()
	{
		return Decode("");
	}

	public static string Text03()
	{
		return Decode("");
	}

	public static string Text04()
	{
		return Decode("");
	}

	public static string Text05()
	{
		return Decode("");
	}

	public PaletteTheme()
	{
		// Replaces any array the base class set with a new one of exactly four entries, indexed 0
		// to 3.
		colorPairs = new Theme[4];
		// Entries 0 and 1 have the same lower 24 bits in both values and differ only in the top
		// byte, 0xEE against 0xFF.
		colorPairs[0] = new Theme(0xEE32C8FFu, 0xEE196480u);
		colorPairs[1] = new Theme(0xFF32C8FFu, 0xFF196480u);
		// In this entry both values are identical, unlike the other three pairs.
		colorPairs[2] = new Theme(0xFF000000u, 0xFF000000u);
		// In this entry the top byte is 0xEE again, as in entry 0.
		colorPairs[3] = new Theme(0xEE505050u, 0xEE202020u);
	}

	public static string Text06()
	{
		return Decode("");
	}

	public static string Text07()
	{
		return Decode("");
	}

	public static string Text08()
	{
		return Decode("");
	}

	public static string Text09()
	{
		return Decode("");
	}

	public static string Text10()
	{
		return Decode("");
	}

	public static string Text11()
	{
		return Decode("");
	}

	public static string Decode(string encoded)
	{
		var key = "";
		char[] chars = new char[encoded.Length];
		for (int i = 0; i < encoded.Length; i++)
		{
			char item = (char)(encoded[i] ^ key[i % key.Length]);
			chars[i] = item;
		}
		return new string(chars);
	}

	public static string Text12()
	{
		return Decode("");
	}

	public static string Text13()
	{
		return Decode("");
	}

	public static string Text14()
	{
		return Decode("");
	}

	public static string Text15()
	{
		return Decode("");
	}

	public static string Text16()
	{
		return Decode("");
	}

	public static string Text17()
	{
		return Decode("");
	}

	public static string Text18()
	{
		return Decode("");
	}

	public static string Text19()
	{
		return Decode("");
	}

	public static string Text20()
	{
		return Decode("");
	}

	public static string Text21()
	{
		return Decode("");
	}
}
