using System.Collections.Generic;
using UnityEngine;

// The UI's own classes that its callers use and no file declares, written from those callers: the element skin base,
// the element control base, the font and the rich-text token. They come into the build with the UI manager
// UiManager, which they call.

public partial class ElementStyle
{
	/// <summary>
	/// Paints one element in the given state. The plain skin draws the element's gradient style, if it has one, and
	/// its text layout, in the colour of that state; the skins of src/LabelItemRenderer.cs, src/ShadowButtonSkin.cs, src/ClothRowDrawer.cs and
	/// src/ButtonRenderer.cs replace it.
	/// </summary>
	public virtual void DrawControl(UiManager.ControlVisualState state, UiControl element)
	{
		if (element.style != null)
		{
			element.style.DrawGradient(element.controlRect, element.GetColorForState(state));
		}
		if (element.textLayout != null)
		{
			UiManager.Instance.DrawTextLayout(element.controlRect.x, element.controlRect.y, element.textLayout, element.GetColorForState(state), element.controlFlags);
		}
	}

	public static string 綪軫恅瞮瀙漃緃鰟()
	{
		return "";
	}

	public static string 车麲镡櫭胇檕蛒嫚()
	{
		return "";
	}
}

public class GUIWindow : 霸目嚔轤焀騋彜门
{
	/// <summary>The element this control belongs to; the element sets it when it creates the control.</summary>
	public UiControl ownerElement;

	/// <summary>Called when the element is added to the manager.</summary>
	public virtual void 哬贺颊駰肰濖猷蕤()
	{
	}

	/// <summary>Paints the control over its element.</summary>
	public virtual void Paint()
	{
	}

	public virtual bool 岺勘密騥坿踞枿窰()
	{
		return true;
	}

	/// <summary>Whether a click on the element may run its action.</summary>
	public virtual bool HandleClick()
	{
		return true;
	}

	/// <summary>Whether the element can be dragged (a control says no where it must not be).</summary>
	public virtual bool 餳鉑榬鐜坢鲓蟣嫃()
	{
		return true;
	}

	/// <summary>A drag starts; true when the control takes it.</summary>
	public virtual bool BeginDrag()
	{
		return false;
	}

	/// <summary>The pointer moved by delta while dragging.</summary>
	public virtual void 懑癓糅煺膥检喙溊(Vector2 delta)
	{
	}

	/// <summary>The drag ended.</summary>
	public virtual void EndDrag()
	{
	}

	/// <summary>The wheel turned by amount over the element.</summary>
	public virtual void 漖濹驛委杯邿児聬(float amount)
	{
	}

	public static string 崳啟雑谡郠姾讖嫵()
	{
		return "";
	}

	public static string 缝珫拇忐棜踞葢讛()
	{
		return "";
	}

	public static string 襝煁暡齼愝慫澳彃()
	{
		return "";
	}
}

public partial class DialogShownListener
{
	/// <summary>Called when the dialog it listens to has been shown.</summary>
	public virtual void 戼環芪搫寣槀胛鯒()
	{
	}

	public static string 稡潌阻嫄嘬虆忴釽()
	{
		return "";
	}

	public static string 翌殉恔牗胋帨馥饼()
	{
		return "";
	}
}

/// <summary>One piece of laid-out rich text: a word, a tag or a break, with its place and look.</summary>
public partial class RichTextToken
{
	public RichTextTokenKind tokenKind;

	public string tokenText;

	public float tokenWidth;

	public int 荏梩嫐脟显黆鑵帻;

	public float tokenX;

	public int LineY;

	public ulong tokenFlags;

	public uint TextColor;

	public ConsoleVar 繭榖鉋鴑蹎蚬藆擁;

	public string 媸鳆岂浱嶃兆汫譥;

	public uint 諱唛濺愎铝劫膛鋬;

	public int 褬趜绤蟀桼竹觳芐;

	/// <summary>The word's text laid out, kept by the view that draws it.</summary>
	public UiLayoutItem 杙窖鹯毴齔醣怱績;

	/// <summary>The manager's press count when the pointer went down over the word.</summary>
	public int 袗骆褳詷盝琧耺娋;

	public RichTextToken(RichTextTokenKind kind)
	{
		tokenKind = kind;
	}

	public RichTextToken(string word)
	{
		tokenKind = RichTextTokenKind.盲哚岾灷瘟孝豛邭;
		tokenText = word;
	}
}

/// <summary>
/// A fixed-pitch font: every character advances the same width and every line has the same height (the host has
/// no font assets). It measures text, lays it out and draws it as one quad a character.
/// </summary>
public partial class GUIFont
{
	/// <summary>Space between words.</summary>
	public int SpaceWidth;

	/// <summary>Width of a tab stop.</summary>
	public int 硇抶鼱郲槮沕吕磨;

	/// <summary>The name of the font asset it stands for.</summary>
	public string name;

	private int advance = 8;

	private int lineHeight = 16;

	public GUIFont(string name)
	{
		this.name = name;
		SpaceWidth = advance;
		硇抶鼱郲槮沕吕磨 = advance * 4;
	}

	public int 緟醬鵗暶鼙紩罀虛()
	{
		return lineHeight;
	}

	/// <summary>The size of the text: the widest line by the number of lines.</summary>
	public Vector2 MeasureString(string text)
	{
		if (string.IsNullOrEmpty(text))
		{
			return new Vector2(0f, lineHeight);
		}
		string[] lines = text.Split('\n');
		int widest = 0;
		foreach (string line in lines)
		{
			widest = Mathf.Max(widest, line.Length);
		}
		return new Vector2(widest * advance, lines.Length * lineHeight);
	}

	/// <summary>Extra space between two neighbouring words; a fixed-pitch font needs none.</summary>
	public int 縄垱霼炻紥兗焰匆(string first, string second)
	{
		return 0;
	}

	public UiLayoutItem 鼋竝龁诈腷償黰帆(string text, ulong flags)
	{
		Vector2 size = MeasureString(text);
		UiLayoutItem layout = new UiLayoutItem();
		layout.layoutText = text;
		layout.戅庲辻峓禤墧鞂葺 = flags;
		layout.measuredWidth = (int)size.x;
		layout.measuredHeight = (int)size.y;
		layout.data = this;
		return layout;
	}

	/// <summary>Draws a laid-out text at the corner of area.</summary>
	public void Draw(Rect area, UiLayoutItem layout, Color color, ulong flags)
	{
		DrawLine(area.x, area.y, layout.layoutText, color);
	}

	/// <summary>Draws text centred in area; returns its width.</summary>
	public int PrintCentered(Rect area, string text, Color color, ulong flags)
	{
		Vector2 size = MeasureString(text);
		DrawLine(area.x + (area.width - size.x) / 2f, area.y + (area.height - size.y) / 2f, text, color);
		return (int)size.x;
	}

	/// <summary>Draws a link: in the hover colour while the pointer is over it; true when it is clicked.</summary>
	public bool 绵硿礋鹧逖杖谞再(Rect area, string text, Color color, Color hoverColor, ulong flags)
	{
		Vector2 size = MeasureString(text);
		Rect textRect = new Rect(area.x, area.y, size.x, size.y);
		bool over = textRect.Contains(UiCamera.GetMousePosition(false));
		DrawLine(area.x, area.y, text, over ? hoverColor : color);
		return over && KeyInput.IsMouseButtonUp(0);
	}

	private void DrawLine(float x, float y, string text, Color color)
	{
		if (string.IsNullOrEmpty(text))
		{
			return;
		}
		GL.Begin(GL.QUADS);
		GL.Color(color);
		float left = x;
		foreach (char c in text)
		{
			if (c == '\n')
			{
				x = left;
				y += lineHeight;
				continue;
			}
			if (c != ' ')
			{
				GL.Vertex3(x, y, 0f);
				GL.Vertex3(x + advance, y, 0f);
				GL.Vertex3(x + advance, y + lineHeight, 0f);
				GL.Vertex3(x, y + lineHeight, 0f);
			}
			x += advance;
		}
		GL.End();
	}

	public static string 叏繌咮氭嘟枙茞驛()
	{
		return "";
	}

	public static string 埩製礵春楱掷冽囘()
	{
		return "";
	}

	public static string 欎譲枰颽肄罄厃玾()
	{
		return "";
	}

	public static string 螽泉哒鬋诧勅晹奰()
	{
		return "";
	}

	public static string 谀翊戮薅詃嬺缯鋥()
	{
		return "";
	}
}

/// <summary>The control of a button element.</summary>
public class 鏖螻啥儙匿徲沶町 : GUIWindow
{
	public static string 怲藆鰬犦躋掛讅曐()
	{
		return "";
	}

	public static string 衣鷕飁楓謞溎吣酈()
	{
		return "";
	}

	public static string 嘯蛱毵峓絏合黍嗟()
	{
		return "";
	}

	public static string 燛襗加蠤瑬踄脢阪()
	{
		return "";
	}
}

/// <summary>The control of a text field element.</summary>
public class 屇干汝騕礨鐒掸禡 : GUIWindow
{
	public static string 栬蕌眛繄呲帨滧雘()
	{
		return "";
	}
}

/// <summary>The control of a window element.</summary>
public class 旴衴剁砉呉夼箋醵 : GUIWindow
{
	public static string 狚檅轘嗙疤玊漽妒()
	{
		return "";
	}

	public static string 儖驡洂磉巁钻甜倘()
	{
		return "";
	}

	public static string 挲馪敍巁纼綞禢薕()
	{
		return "";
	}
}

/// <summary>
/// An icon an element may carry.
/// </summary>
public class GUIIcon
{
}

/// <summary>
/// An item waiting in the manager's queue.
/// </summary>
public class QueuedItem
{
}

/// <summary>A control that lists text lines and entries inside its element.</summary>
public partial class TextListControl : GUIWindow
{
	public List<string> 鸄凙蔍賨駆鯪鍏嶤;

	public List<諃扵瓻塽捩炠珜聱> 嚮蒮繾鐍儏畢鴩輭;

	public ulong 糂毮譭銕覿戊鴆劣;

	public TextListControl(List<string> lines, List<諃扵瓻塽捩炠珜聱> entries, ulong flags)
	{
		鸄凙蔍賨駆鯪鍏嶤 = lines;
		嚮蒮繾鐍儏畢鴩輭 = entries;
		糂毮譭銕覿戊鴆劣 = flags;
	}
}

/// <summary>An entry of that list.</summary>
public class 諃扵瓻塽捩炠珜聱
{
}

public partial class 荈緉酺火螟櫠蔶棠
{
	public static string 蔢揦愷炢磙岥淬埗()
	{
		return "";
	}
}

/// <summary>A control that holds the word elements of a long dialog text, drawn as one batch.</summary>
public partial class 柭嵞鹴铱瞅葈敔铃 : GUIWindow
{
	public List<UiControl> 菐鳳鱃瑥煚驀鼌紘 = new List<UiControl>();
}

/// <summary>A payload the UI manager keeps: a value, an index and two switches.</summary>
public partial class 邗鳠碭祭泩睞埌塒 : 霸目嚔轤焀騋彜门
{
	public int 絏駐莖鼻蕿撣蟿睹;

	public bool 鏤塁焀薌耹畯楚蔬;

	public bool 餍縨瀂悷蘡鰗尳僼;

	public 邗鳠碭祭泩睞埌塒(int value, int index, bool first, bool second) : base(value)
	{
		絏駐莖鼻蕿撣蟿睹 = index;
		鏤塁焀薌耹畯楚蔬 = first;
		餍縨瀂悷蘡鰗尳僼 = second;
	}
}

/// <summary>The payload of a popup opened on an element's owner: the popup's text.</summary>
public class PopupContent : 霸目嚔轤焀騋彜门
{
	public string text;

	public PopupContent(string text)
	{
		this.text = text;
	}
}

/// <summary>Switches of the UI's debug logging, off unless set.</summary>
public static class DebugFlags
{
	public static bool Hover;

	public static bool LogHover()
	{
		return Hover;
	}
}

public partial class DeveloperConsole
{

	/// <summary>Prints the message after its tag.</summary>
	public static void Log(string tag, string message)
	{
		Print(tag + message, 0UL, 0u);
	}
	/// <summary>Plays the UI sound of that name.</summary>
	public static void PlaySound(string name, ulong flags, uint color)
	{
		UiManager.Instance.PlayUiSound(name, false);
	}
}
