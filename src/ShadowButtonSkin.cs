/*
 * Draws a button in four layers: a shadow offset by 3 units, a gradient background picked by
 * visual state, the label, and a one-unit outline. Every color is scaled by the alpha of the
 * control's normal color, so the whole button fades together. The constructor builds one
 * background per state and reads the label color from UiManager.Instance, so that instance must
 * exist before this style is created.
 */
using UnityEngine;

public class ShadowButtonSkin : ElementStyle
{
	public static string EncodedText01()
	{
			return DecodeText("");
	}

	public static string EncodedText02()
	{
			return DecodeText("");
	}

	public static string EncodedText03()
	{
			return DecodeText("");
	}

	public static string EncodedText04()
	{
			return DecodeText("");
	}

	public static string EncodedText05()
	{
			return DecodeText("");
	}

	public static string EncodedText06()
	{
			return DecodeText("");
	}

	/// <summary>
	/// Uses the same per-character XOR with a cycling key as the counter class, so the output has
	/// the input's length.
	/// </summary>
	public static string DecodeText(string encoded)
	{
			string key = "穧甖錣擾斣氭莵糒蕤毘盟夛錤栦瓇灁詮浣冥輨奜谘诐枉";
			char[] decoded = new char[encoded.Length];
			for (int index = 0; index < encoded.Length; index++)
			{
				char character = (char) (encoded[index] ^ key[index % key.Length]);
				decoded[index] = character;
			}
			return new string(decoded);
	}

	public static string EncodedText07()
	{
			return DecodeText("");
	}

	public static string EncodedText08()
	{
			return DecodeText("");
	}

	public static string EncodedText09()
	{
			return DecodeText("");
	}

	public static string EncodedText10()
	{
			return DecodeText("");
	}

	public static string EncodedText11()
	{
			return DecodeText("");
	}

	public override void DrawControl(UiManager.ControlVisualState state, UiControl control)
	{
				// White keeps RGB unchanged under Unity's component-wise Color multiply and only
				// scales alpha. For example, an alpha of 0.5 halves the opacity of every layer.
				UnityEngine.Color alphaTint = new UnityEngine.Color(1.0f, 1.0f, 1.0f, control.GetNormalColor().a);
				// The shadow is drawn first, so the background covers it except for a 3-unit strip
				// along the right and bottom edges.
				UiManager.Instance.FillRect(control.controlRect.x + 3.0f, control.controlRect.y + 3.0f, control.controlRect.width, control.controlRect.height, GameDefinitions.Defs.犠踩愱石蟀罰骛鑊 * alphaTint, true);

				// The state value indexes backgrounds directly, so only states 0 to 2 have an
				// entry.
				backgrounds[(int) state].DrawGradient(control.controlRect, control.GetNormalColor() * alphaTint);
				UiManager.Instance.DrawTextLayout(control.controlRect, control.textLayout, labelColor * alphaTint, control.controlFlags | 524288ul);

				// The outline is drawn last, over the background edge.
				UiManager.Instance.鼯覚剉鹒櫲殷戵楳(control.controlRect, 1.0f, Util.UIntToColor(UiManager.Instance.爈赀谮鶋箓飻蜘煮) * alphaTint);
	}

	public static string EncodedText12()
	{
			return DecodeText("");
	}

	public static string EncodedText13()
	{
			return DecodeText("");
	}

	public static string EncodedText14()
	{
			return DecodeText("");
	}

	public static string EncodedText15()
	{
			return DecodeText("");
	}

	public static string EncodedText16()
	{
			return DecodeText("");
	}

	public ShadowButtonSkin()
	{
		// There is one gradient per visual state, indexed by its integer value.
		backgrounds = new Theme[3];
		backgrounds[0] = new Theme(1090519039u, 1082163328u);
		backgrounds[1] = new Theme(1694498815u, 1686143104u);
		backgrounds[2] = new Theme(2365587455u, 2357231744u);

		// The label color is read once at construction, so later changes to the manager value do
		// not reach existing instances.
		labelColor = Util.UIntToColor(UiManager.Instance.禐镻鍩吆冱歜漏折);
	}

	public static string EncodedText17()
	{
			return DecodeText("");
	}

	public const float Constant01 = 45.0f;

	public const float Constant02 = 3.5f;

	public const int Constant03 = 1896;

	public const uint Constant04 = 268435456u;

	public const int Constant05 = 969;

	public const int Constant06 = 1005;

	protected UnityEngine.Color labelColor;

	public const int Constant07 = 5320;

	public const float Constant08 = 0.0625f;

	public const int Constant09 = 1002;

	public const float Constant10 = 0.075f;

	public const int Constant11 = 2659;

	public const int Constant12 = 12111;

	public const int Constant13 = 118;

	public const int Constant14 = 6596;

	private Theme[] backgrounds;

	public const int Constant15 = 2384;
}
