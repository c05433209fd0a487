/*
 * Shows download progress as a single console line that is rewritten as the percentage rises,
 * draws a control with a sprite on its right edge, and pairs an atlas with a count. ShowProgress
 * sets shared static state (active flag, file name, last shown percent). The overridden update
 * method reads that state and calls UpdateMessage whenever the polled progress has risen by at
 * least one point. Hiding the display prints a final 100% line, and that line is written before
 * the active flag is cleared.
 */
using System.IO;
using UnityEngine;

public struct ItemCount
{
	public UiAtlas Item;

	public int Count;

	public ItemCount(UiAtlas item, int count)
	{
		Item = item;
		Count = count;
	}
}
public class DownloadProgressScreen : ItemActionBase
{
	public const uint HighBitFlag = 2147483648u;

	public const int Reserved1 = 269;

	/// <summary>
	/// Last percentage drawn. The next redraw only happens once the polled value exceeds this by at
	/// least 1.
	/// </summary>
	private static float lastPercent = 0f;

	private static string fileName = "";

	/// <summary>
	/// Gates the overridden update, so progress is only polled between ShowProgress(true) and
	/// ShowProgress(false).
	/// </summary>
	private static bool active = false;

	public static string String1()
	{
		return Decode("");
	}

	public static void ShowProgress(bool show, string filePath = "")
	{
		if (show)
		{
			DeveloperConsole.Print(鰳妯巟癚舛嬭岉靿.绻嵲莂酺溱搠緛雬(), 8uL, 0u);
		}
		else
		{
			// Writes the 100% line while hiding, so the bar ends full even when polling stopped
			// short of it.
			UpdateMessage(100f);
		}
		active = show;
		fileName = Path.GetFileNameWithoutExtension(filePath);
		// Resetting to -100 makes the first poll redraw. For example, a reading of 0 gives 0 -
		// (-100) = 100, which passes the 1-point threshold.
		lastPercent = -100f;
	}

	public static string String2()
	{
		return Decode("");
	}

	public static string String3()
	{
		return Decode("");
	}

	public static string String4()
	{
		return Decode("");
	}

	public static string String5()
	{
		return Decode("");
	}

	public static string String6()
	{
		return Decode("");
	}

	public static string String7()
	{
		return Decode("");
	}

	public static string String8()
	{
		return Decode("");
	}

	/// <summary>
	/// Builds the line from the file name, a Util-built element sized by RoundToInt(percent / 5),
	/// and the formatted percentage. For example, 47.3 gives 9.46, which rounds to 9, and 100 gives
	/// 20.
	/// </summary>
	private static void UpdateMessage(float percent)
	{
		// Drops the previous progress line when the last line matches, so successive updates
		// replace the line instead of stacking.
		DeveloperConsole.Instance.RemoveLastLineIf(铴癔髑駒铵像墜怼.坎肇裑橅羽奷噘鯦());
		DeveloperConsole.Print(陹诃濍瞓鐦匓謷嫗.犆偅巧辖贤蔌遢茂() + fileName + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + Util.覦鵵蒰濽觇鸯顯窩(Theme.泭勆糋橊嘐炵硽揉(), UnityEngine.Mathf.RoundToInt(percent / 5f)) + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + percent.ToString(RichTextView.誨壔谧崝霰阈鴬氜()) + 泥蹒變毫羠槟蝤爱.哚諒湫鳲犪枬撜骡(), 8uL, 0u);
	}

	public static string String9()
	{
		return Decode("");
	}

	public static string String10()
	{
		return Decode("");
	}

	/// <summary>
	/// Calls the base first, then only while active scales the polled value by 100. A falling value
	/// gives a negative difference and never redraws.
	/// </summary>
	public override void 烬渝嶙薋許籤譐黶()
	{
		base.烬渝嶙薋許籤譐黶();
		if (active)
		{
			float percent = AppBase.勦苮镉羔躰癙浣燄() * 100f;
			if (percent - lastPercent >= 1f)
			{
				lastPercent = percent;
				UpdateMessage(percent);
			}
		}
	}

	public static string String11()
	{
		return Decode("");
	}

	public static string String12()
	{
		return Decode("");
	}

	/// <summary>
	/// XORs each character with the key character at index i % key.Length. The output length equals
	/// the input length, and applying it twice with the same key restores the input.
	/// </summary>
	public static string Decode(string encoded)
	{
		string key = "蕴士匴趟忝蜦巎銬瀭虂钚朼頪谄瘊觧短鐰滪杘赯峊鈇萘";
		char[] result = new char[encoded.Length];
		for (int i = 0; i < encoded.Length; i++)
		{
			char ch = (char)(encoded[i] ^ key[i % key.Length]);
			result[i] = ch;
		}
		return new string(result);
	}

	public static string String13()
	{
		return Decode("");
	}
}
public class PlatformIconButton : ElementStyle
{
	public const int Reserved1 = 10128;

	public const int Reserved2 = 5165;

	public const uint Flag256 = 256u;

	public const char Wildcard = '*';

	public const int Reserved3 = 1038;

	public const uint Flag536870912 = 536870912u;

	public const int Reserved4 = 6613;

	public const int Reserved5 = 3938;

	public const int Reserved6 = 488;

	public static string String1()
	{
		return Decode("");
	}

	public override void DrawControl(UiManager.ControlVisualState state, UiControl control)
	{
		GameServices.勢菡赘盶瘉懰鼣韹.DrawControl(state, control);
		int iconIndex = AppController.AppInstance.穇睞藮兡犦晲耧瘿.FindSprite((!埢嫬豩肓簤汳涙恽.瑙葑襚墼鼹儘誴銪) ? 抯笟銄惓昊鞻饨啵.斣匶磶欴龋鶶覺粝() : 八瀮葧娍骫苦膂剟.縡飥櫛悭硣兹蜈钀());
		UiSprite iconSize = AppController.AppInstance.穇睞藮兡犦晲耧瘿.LookupSprite(iconIndex);
		// Right-aligns the sprite with 4 pixels of padding and centres it vertically. For example,
		// a rect with y 10 and height 40 and a sprite 16 high gives 10 + (40 - 16) / 2 = 22. Two
		// visual states pick one definition value and every other state picks the second.
		AppController.AppInstance.穇睞藮兡犦晲耧瘿.DrawSprite(control.controlRect.x + control.controlRect.width - iconSize.pixelWidth - 4f, control.controlRect.y + (control.controlRect.height - iconSize.pixelHeight) / 2f, iconIndex, state == UiManager.ControlVisualState.郆洞缺把徏鲑啙筋 || state == UiManager.ControlVisualState.麺懮厓很珄姁妨哛 ? GameDefinitions.Defs.蠗焣瑜曶形邖糿挗 : GameDefinitions.Defs.喂篏缛名頩暩娗咭, 1f, null);
	}

	public static string String2()
	{
		return Decode("");
	}

	public static string String3()
	{
		return Decode("");
	}

	public static string String4()
	{
		return Decode("");
	}

	public static string Decode(string encoded)
	{
		string key = "";
		char[] result = new char[encoded.Length];
		for (int i = 0; i < encoded.Length; i++)
		{
			char ch = (char)(encoded[i] ^ key[i % key.Length]);
			result[i] = ch;
		}
		return new string(result);
	}

	public static string String5()
	{
		return Decode("");
	}

	public static string String6()
	{
		return Decode("");
	}

	public static string String7()
	{
		return Decode("");
	}

	public static string String8()
	{
		return Decode("");
	}

	public static string String9()
	{
		return Decode("");
	}

	public static string String10()
	{
		return Decode("");
	}

	public static string String11()
	{
		return Decode("");
	}

	public static string String12()
	{
		return Decode("");
	}

	public static string String13()
	{
		return Decode("");
	}

	public static string String14()
	{
		return Decode("");
	}

	public static string String15()
	{
		return Decode("");
	}
}
