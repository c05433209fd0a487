/*
 * Draws one row control as a filled rectangle with a bevel and its laid-out text, and offers
 * static text getters that all pass through Decode. DrawControl paints in a fixed order: the fill
 * first, then the bevel over it, then the text on top. The text colour depends on whether the row
 * is in the default visual state. Decode is a repeating-key character XOR shared by every getter.
 */
using UnityEngine;

public class ClothRowDrawer : ElementStyle
{
	public const int ReservedValue1 = 5327;

	public const int ReservedValue2 = 1061;

	public const int ReservedValue3 = 1200;

	public const int ReservedValue4 = 7294;

	public const int ReservedValue5 = 7440;

	public const uint ReservedValue6 = 63233u;

	public const int ReservedValue7 = 2629;

	public static string GetText1()
	{
		return Decode("");
	}

	public static string GetText2()
	{
		return Decode("");
	}

	public static string GetText3()
	{
		return Decode("");
	}

	/// <summary>
	/// Takes the rectangle, text layout and flags from the row, so the row must be laid out before
	/// it is drawn.
	/// </summary>
	public override void DrawControl(UiManager.ControlVisualState state, UiControl row)
	{
		UiManager.Instance.FillRect(row.controlRect, 3998240848u);
		UiManager.Instance.DrawBevel(row.controlRect, 13u);
		// Rect is a struct, so moving this copy 4 units right insets the text without moving
		// row.controlRect.
		Rect textRect = row.controlRect;
		textRect.x += 4f;
		// The default visual state takes its text colour from GameDefinitions.Defs, and any other
		// state uses the fixed packed colour.
		UiManager.Instance.DrawTextLayout(textRect, row.textLayout, (state == default(UiManager.ControlVisualState)) ? GameDefinitions.Defs.玊嬠墺靔识堝錙豨 : Util.UIntToColor(4278231295u), row.controlFlags);
	}

	public static string GetText4()
	{
		return Decode("");
	}

	public static string GetText5()
	{
		return Decode("");
	}

	/// <summary>
	/// XORs each character with the key character at index i modulo the key length, so the output
	/// has the input's length and a second pass with the same key restores the input; with a
	/// 5-character key, index 7 uses key character 2.
	/// </summary>
	public static string Decode(string input)
	{
		string text = "躉礀将眂楜嘝觙巵聭嵯雟轫虚睝鏈燸迚垥踋政娆馻夈葢";
		char[] array = new char[input.Length];
		for (int i = 0; i < input.Length; i++)
		{
			char c = (char)(input[i] ^ text[i % text.Length]);
			array[i] = c;
		}
		return new string(array);
	}

	public static string GetText6()
	{
		return Decode("");
	}

	public static string GetText7()
	{
		return Decode("");
	}

	public static string GetText8()
	{
		return Decode("");
	}

	public static string GetText9()
	{
		return Decode("");
	}

	public static string GetText10()
	{
		return Decode("");
	}

	public static string GetText11()
	{
		return Decode("");
	}

	public static string GetText12()
	{
		return Decode("");
	}

	public static string GetText13()
	{
		return Decode("");
	}

	public static string GetText14()
	{
		return Decode("");
	}

	public static string GetText15()
	{
		return Decode("");
	}

	public static string GetText16()
	{
		return Decode("");
	}
}
