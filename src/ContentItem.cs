/*
 * Holds one content entry's descriptive fields, textures and numeric codes, and gives each new
 * instance an index drawn from a shared counter. ToString joins Name, Number, the kind's name and
 * Description using separators from string tables. SetCodeFromHex fills Code from hexadecimal text
 * and masks it with ContentTypes.CodeMask.
 */
using System;
using System.Globalization;

public class ContentItem : ContentItemBase
{
	public const int Constant1 = 325;

	public uint Code;

	public uint AuxiliaryCode;

	public int Index;

	public const int Constant2 = 9922;

	public const int Constant3 = 1004;

	public UnityEngine.Texture2D[] Textures;

	public const int Constant4 = 13777;

	public ContentTypes.Kind ItemKind;

	public int Number;

	public int State;

	public const int Constant5 = 224;

	public string Description;

	public string Name;

	public const int Constant6 = 171;

	public static string Text01()
	{
		return Decode("");
	}

	/// <summary>
	/// The separators come from four string-table classes, and the kind's name comes from
	/// GetKindName.
	/// </summary>
	public override string ToString()
	{
		return string.Concat(new object[]
		{
			this.Name,
			StringTableA.FirstSeparator(),
			this.Number,
			StringTableB.SecondSeparator(),
			this.GetKindName(),
			StringTableC.ThirdSeparator(),
			this.Description,
			StringTableD.Terminator()
		});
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

	public string GetKindName()
	{
		return ContentTypes.KindNames.GetName(this.ItemKind);
	}

	public static string Text06()
	{
		return Decode("");
	}

	/// <summary>
	/// Each instance takes the current ContentRegistry.Counters.NextIndex and increments it, so the
	/// order of construction decides the indexes.
	/// </summary>
	public ContentItem()
	{
		this.Index = ContentRegistry.Counters.NextIndex++;
		this.Number = 0;
		this.ItemKind = ContentTypes.Kind.None;
		// Both strings start out as the same empty value.
		this.Description = (this.Name = "");
		this.State = 0;
		this.Code = 0U;
		this.AuxiliaryCode = 0U;
	}

	/// <summary>
	/// Uses the same cyclic XOR scheme as the other classes, with its own key.
	/// </summary>
	public static string Decode(string input)
	{
		string text = "怔鎈痶砳輊喭謄拪蒯牌鶢垝憨宿屫骃囪雉恩桵髬磜迌榝";
		char[] array = new char[input.Length];
		for (int i = 0; i < input.Length; i++)
		{
			char c = (char)(input[i] ^ text[i % text.Length]);
			array[i] = c;
		}
		return new string(array);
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

	public static string Text22()
	{
		return Decode("");
	}

	public static string Text23()
	{
		return Decode("");
	}

	public void SetCodeFromHex(string hex)
	{
		// HexNumber accepts only hexadecimal digits, with no "0x" prefix. On a parse failure
		// TryParse writes 0, so bad input clears Code rather than keeping the old value. Example:
		// "1F" gives 31 before masking.
		uint.TryParse(hex, NumberStyles.HexNumber, null, out this.Code);
		this.Code &= ContentTypes.CodeMask;
	}

	public static string Text24()
	{
		return Decode("");
	}
}
