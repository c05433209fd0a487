/*
 * Draws a label-style UI control: DrawControl paints the background through DrawBackground, then
 * an optional sprite icon on the left, then the text in the space that remains. DrawBackground
 * picks a gradient theme from StateColors by the control's visual state, so that array must hold
 * an entry for every state passed in. GetOpacityScale is a virtual hook that scales both the
 * gradient tint and the text colour. DecodeString XORs its input against a fixed repeating key.
 */
using UnityEngine;

public partial class LabelItemRenderer : ElementStyle
{
	public const float InversePi = 0.31830987f;

	public const int Reserved1 = 9896;

	public const int Reserved2 = 13120;

	public const uint StateCount = 4u;

	/// <summary>
	/// DrawBackground indexes this array with (int) of the visual state.
	/// </summary>
	public Theme[] StateColors;

	public const int Reserved3 = 7658;

	public const int Reserved4 = 5153;

	public const int Reserved5 = 9940;

	/// <summary>
	/// Returns 1 here, which leaves colours unchanged. An override scales both the background
	/// gradient tint and the text colour.
	/// </summary>
	public virtual float GetOpacityScale()
	{
		return 1f;
	}

	public override void DrawControl(UiManager.ControlVisualState state, UiControl item)
	{
		Color color = new Color(1f, 1f, 1f, item.GetNormalColor().a);
		DrawBackground(state, item);
		// Rect is a value type, so narrowing this copy for the icon leaves item.controlRect
		// untouched.
		Rect rect = item.controlRect;
		if (item.岒芅蠰幇釄熙珍晫 != null && item.atlasSpriteIndex >= 0)
		{
			UiSprite icon = item.岒芅蠰幇釄熙珍晫.LookupSprite(item.atlasSpriteIndex);
			int padding = item.濃欽硛菨貁橌謌鸤;
			int iconX = (int)(item.controlRect.x + (float)padding);
			// Centres the icon vertically: with a height of 30 and a 20-pixel sprite, the icon
			// starts 5 pixels below the top.
			int iconY = (int)(item.controlRect.y + (item.controlRect.height - icon.pixelHeight) / 2f);
			item.岒芅蠰幇釄熙珍晫.DrawSprite(iconX, iconY, item.atlasSpriteIndex, color, 1f, null);
			// Moves the text area past the icon and its padding; a 16-pixel icon with padding 4
			// shifts the area right and narrows it by 20.
			rect.x += icon.pixelWidth + (float)padding;
			rect.width -= icon.pixelWidth + (float)padding;
		}
		Color textColor = Util.UIntToColor(UiManager.Instance.禐镻鍩吆冱歜漏折) * color * GetOpacityScale();
		// In this state every channel, alpha included, is scaled to 75%.
		if (state == UiManager.ControlVisualState.坯蕨龒陴焋脡吲荺)
		{
			textColor *= 0.75f;
		}
		// Text without '|' is drawn through the item's text layout. With a '|', the first two
		// segments are drawn as stacked lines in the top and bottom halves, and any later segments
		// are ignored.
		if (item.controlText.IndexOf('|') < 0)
		{
			UiManager.Instance.DrawTextLayout(rect, item.textLayout, textColor, item.controlFlags | 524288uL);
			return;
		}
		string[] lines = item.controlText.Split('|');
		Rect position = rect;
		position.height /= 2f;
		UiManager.Instance.DrawText(position, lines[0], textColor, 528394uL);
		// The second line starts 2 pixels below the end of the first half.
		position.y += position.height + 2f;
		UiManager.Instance.DrawText(position, lines[1], textColor, 524290uL);
	}

	public static string GetString01()
	{
		return DecodeString("");
	}

	public static string GetString02()
	{
		return DecodeString("");
	}

	public static string GetString03()
	{
		return DecodeString("");
	}

	public static string GetString04()
	{
		return DecodeString("");
	}

	public static string GetString05()
	{
		return DecodeString("");
	}

	public static string GetString06()
	{
		return DecodeString("");
	}

	public static string GetString07()
	{
		return DecodeString("");
	}

	public static string GetString08()
	{
		return DecodeString("");
	}

	public static string GetString09()
	{
		return DecodeString("");
	}

	public void DrawBackground(UiManager.ControlVisualState state, UiControl item)
	{
		Color color = new Color(1f, 1f, 1f, item.GetNormalColor().a);
		// When this flag bit is clear, a rectangle offset 3 pixels right and down is filled first.
		// The gradient drawn next covers all of it except the exposed right and bottom strip.
		if ((item.controlFlags & 2199023255552uL) == 0L)
		{
			UiManager.Instance.FillRect(item.controlRect.x + 3f, item.controlRect.y + 3f, item.controlRect.width, item.controlRect.height, GameDefinitions.Defs.犠踩愱石蟀罰骛鑊 * color, true);
		}
		// The state must be in 0 to StateCount - 1, or the array index throws.
		StateColors[(int)state].DrawGradient(item.controlRect, item.GetNormalColor() * GetOpacityScale());
		UiManager.Instance.鼯覚剉鹒櫲殷戵楳(item.controlRect, 1f, Util.UIntToColor(UiManager.Instance.爈赀谮鶋箓飻蜘煮) * color);
	}

	public static string GetString10()
	{
		return DecodeString("");
	}

	public static string GetString11()
	{
		return DecodeString("");
	}

	public static string GetString12()
	{
		return DecodeString("");
	}

	public static string GetString13()
	{
		return DecodeString("");
	}

	public static string GetString14()
	{
		return DecodeString("");
	}

	public static string GetString15()
	{
		return DecodeString("");
	}

	public static string GetString16()
	{
		return DecodeString("");
	}

	public static string GetString17()
	{
		return DecodeString("");
	}

	public static string GetString23()
	{
		return DecodeString("");
	}

	public static string GetString24()
	{
		return DecodeString("");
	}

	public static string GetString25()
	{
		return DecodeString("");
	}

	public static string GetString26()
	{
		return DecodeString("");
	}

	public static string GetString18()
	{
		return DecodeString("");
	}

	public static string GetString19()
	{
		return DecodeString("");
	}

	public static string GetString20()
	{
		return DecodeString("");
	}

	public static string GetString21()
	{
		return DecodeString("");
	}

	public static string GetString22()
	{
		return DecodeString("");
	}

	/// <summary>
	/// Each character is XORed with the key character at index i modulo the key length, so the key
	/// repeats over longer inputs. Applying the method twice returns the original input.
	/// </summary>
	public static string DecodeString(string encoded)
	{
		string key = "髯戜蕯綿麽咤賳謨幟妙餾烻絞公莇餧浞珢噉響狫鈘釴昹";
		char[] array = new char[encoded.Length];
		for (int i = 0; i < encoded.Length; i++)
		{
			char c = (char)(encoded[i] ^ key[i % key.Length]);
			array[i] = c;
		}
		return new string(array);
	}

	public static string 垳柨薌既秘兌霴唄()
	{
		return "";
	}

	public static string 萾倳駤鲮鹮裹骮嵑()
	{
		return "";
	}
}
