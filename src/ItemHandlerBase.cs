/*
 * A base class of overridable hooks whose default bodies do nothing: the two void methods are
 * empty, the width and height getters return 0, HasContent returns true and CreateButton returns
 * null. A subclass overrides the hooks it needs, so code calling through this type must accept a
 * null control and zero sizes from any subclass that leaves them alone. The constants and static
 * Text methods stand apart from the hooks, and each Text method passes a literal through
 * XorDecode.
 */
using UnityEngine;

public class ItemHandlerBase
{
	public const uint Mask2149147776 = 2149147776u;

	public const int Value960 = 960;

	public const float Factor1764E05 = 1.764E-05f;

	public const int Value5787 = 5787;

	public const int Value19 = 19;

	public const int Value2360 = 2360;

	public const int Value15542 = 15542;

	public const int Value14053 = 14053;

	public const int Value1115 = 1115;

	public const uint Mask4282449728 = 4282449728u;

	public const int Value11399 = 11399;

	public const int Value166 = 166;

	public static string Text01()
	{
		return XorDecode("");
	}

	public virtual void 鼴婾跫騪撪迠秾奀(GameDefinitions.UiElementId kind, int value, uint id)
	{
	}

	public virtual int GetContentWidth()
	{
		return 0;
	}

	public static string Text02()
	{
		return XorDecode("");
	}

	public static string Text03()
	{
		return XorDecode("");
	}

	public static string Text04()
	{
		return XorDecode("");
	}

	public static string Text05()
	{
		return XorDecode("");
	}

	public virtual bool HasContent()
	{
		return true;
	}

	/// <summary>
	/// Cycles through a 24-character key: output character i is encoded[i] XOR key[i % 24], so
	/// index 25 uses key[1]; output length equals input length and decoding twice restores the
	/// input.
	/// </summary>
	public static string XorDecode(string encoded)
	{
		string text = "倄蛩柾祎檏吖鷎岁悿噀寈聭麨纹急邻滦尛騕傍掅騬簙駬";
		char[] array = new char[encoded.Length];
		for (int i = 0; i < encoded.Length; i++)
		{
			char c = (char)(encoded[i] ^ text[i % text.Length]);
			array[i] = c;
		}
		return new string(array);
	}

	public static string Text06()
	{
		return XorDecode("");
	}

	/// <summary>
	/// Returns null by default, so a subclass that should build a control for the given index,
	/// kind, position, name and ids has to override this.
	/// </summary>
	public virtual UiControl CreateButton(int index, GameDefinitions.UiElementId kind, int first, int second, Vector2 position, string name, ulong ownerId, uint id)
	{
		return null;
	}

	public static string Text07()
	{
		return XorDecode("");
	}

	public static string Text08()
	{
		return XorDecode("");
	}

	public static string Text09()
	{
		return XorDecode("");
	}

	public virtual int GetButtonExtraWidth(int index)
	{
		return 0;
	}

	public static string Text10()
	{
		return XorDecode("");
	}

	public static string Text11()
	{
		return XorDecode("");
	}

	public static string Text12()
	{
		return XorDecode("");
	}

	public static string Text13()
	{
		return XorDecode("");
	}

	public static string Text14()
	{
		return XorDecode("");
	}

	public static string Text15()
	{
		return XorDecode("");
	}

	public static string Text16()
	{
		return XorDecode("");
	}

	public static string Text17()
	{
		return XorDecode("");
	}

	public virtual void 涠紡吙鞖諯鳳瞡腀(uint id)
	{
	}

	public static string Text18()
	{
		return XorDecode("");
	}

	public static string Text19()
	{
		return XorDecode("");
	}

	public static string Text20()
	{
		return XorDecode("");
	}

	public virtual int GetContentHeight()
	{
		return 0;
	}

	public static string Text21()
	{
		return XorDecode("");
	}
}
