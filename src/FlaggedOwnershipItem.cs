/*
 * A GUIWindow subclass that drives drag handling for its ownerElement from bits in
 * ownerElement.controlFlags. BeginDrag and EndDrag read those bits: one bit makes them report a
 * ClickSource value to the element's eventListener, and four others choose which
 * UiManager.Instance method receives the element when a drag ends on an interactive element. Two
 * more overrides refuse their base behaviour while the element is animating. A static XorDecode
 * helper backs the Text methods.
 */
using UnityEngine;

public class FlaggedOwnershipItem : GUIWindow
{
	public const int Value755 = 755;

	public const int Value129 = 129;

	public const int Value14517 = 14517;

	public const int Value179 = 179;

	public const float Factor018 = 0.18f;

	public const int Value14130 = 14130;

	public override bool BeginDrag()
	{
		// Only the 268435456 bit triggers a report; with it clear nothing happens, and the method
		// returns false either way.
		if ((ownerElement.controlFlags & 268435456L) != 0)
		{
			ownerElement.eventListener.塹屑褞軈各臬驹眓(ownerElement.uiElementId, ClickSource.凕笾瑉鸼醱澗倁產, value: false);
		}
		return false;
	}

	public static string Text01()
	{
		return XorDecode("");
	}

	public static string Text02()
	{
		return XorDecode("");
	}

	/// <summary>
	/// Output character i is encoded[i] XOR key[i % 24], so position 24 reuses the first key
	/// character; the result has the input's length, and running it twice gives back the input.
	/// </summary>
	public static string XorDecode(string encoded)
	{
		string text = "借鈉屧刬禑肭弄矄馠蜗辟麪闦閷飮挓杋翸遭楚纾镟臽璱";
		char[] array = new char[encoded.Length];
		for (int i = 0; i < encoded.Length; i++)
		{
			char c = (char)(encoded[i] ^ text[i % text.Length]);
			array[i] = c;
		}
		return new string(array);
	}

	public static string Text03()
	{
		return XorDecode("");
	}

	public override void EndDrag()
	{
		// A non-interactive element only reports the drag end, and only when the same bit
		// BeginDrag tests is set; it never reaches the UiManager calls below.
		if (!ownerElement.IsInteractive())
		{
			if ((ownerElement.controlFlags & 268435456L) != 0)
			{
				ownerElement.eventListener.塹屑褞軈各臬驹眓(ownerElement.uiElementId, ClickSource.鴉墺嬖譭阓哺閷殨, value: false);
			}
		}
		else if ((ownerElement.controlFlags & 0x200000L) != 0)
		{
			// The flag tests run in this order and stop at the first match, so flags holding both
			// 0x200000 and 0x400000 reach only this call; each call passes transferOwn true and
			// -1.
			UiManager.Instance.财鄹趇鰦鋴蒣啽苦(ownerElement, transferOwn: true, -1);
		}
		else if ((ownerElement.controlFlags & 0x400000L) != 0)
		{
			UiManager.Instance.熱硙涜莀蟖専郙岽(ownerElement, transferOwn: true, -1);
		}
		else if ((ownerElement.controlFlags & 0x800000L) != 0)
		{
			UiManager.Instance.蛊旹浲貲敥摹蜮帧(ownerElement, transferOwn: true, -1);
		}
		else if ((ownerElement.controlFlags & 0x20000000L) != 0)
		{
			UiManager.Instance.诞汪獍雮浱巽烹浲(ownerElement, transferOwn: true, -1);
		}
	}

	public static string Text04()
	{
		return XorDecode("");
	}

	public override bool 岺勘密騥坿踞枿窰()
	{
		// While ownerElement is animating this hook returns false without consulting the base;
		// 餳鉑榬鐜坢鲓蟣嫃 below applies the same guard.
		if (ownerElement.IsAnimating())
		{
			return false;
		}
		return base.岺勘密騥坿踞枿窰();
	}

	public static string Text05()
	{
		return XorDecode("");
	}

	public static string Text06()
	{
		return XorDecode("");
	}

	public static string Text07()
	{
		return XorDecode("");
	}

	public override bool 餳鉑榬鐜坢鲓蟣嫃()
	{
		if (ownerElement.IsAnimating())
		{
			return false;
		}
		return base.餳鉑榬鐜坢鲓蟣嫃();
	}

	public static string Text08()
	{
		return XorDecode("");
	}

	public static string Text09()
	{
		return XorDecode("");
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

	public static string Text18()
	{
		return XorDecode("");
	}
}
