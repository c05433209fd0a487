/*
 * Holds the state of one UI element: its rectangle, text layout, colours, flag bits, tweens and
 * enabled/lock state. The constructor allocates or takes an id, resolves the label (translated
 * unless a flag bit says otherwise), and builds a text layout. It sizes the rectangle from the
 * measured text when a size is negative, picks a skin from the screen handler, and adds flag bits
 * and an input handler for some element kinds. Colour getters prefer a console-variable source
 * over the stored tint. Clickability combines the hidden bit, the enabled flag with the lock
 * count, and a check on kind and flag bits.
 */
using UnityEngine;

public partial class UiControl
{
	public const int ReservedValueA = 13232;

	public const int ReservedValueB = 14508;

	/// <summary>
	/// Read through GetNormalColor only when normalColorSource is null; the constructor starts it
	/// at white, and SetStyle and SetNormalColor overwrite it.
	/// </summary>
	private Color normalColor;

	public GUIWindow inputHandler;

	public Color hoverTint;

	public Color pressedTint;

	public const int ReservedValueC = 77;

	public const float ReservedFactor = 0.85f;

	public const uint AnimationStateMask = 32u;

	public bool 媯笤镳斻粍豜掬繸;

	public UiLayoutItem textLayout;

	public const int ReservedValueD = 9002;

	public ElementStyle controlSkin;

	public UiAtlas 岒芅蠰幇釄熙珍晫;

	public Rect controlRect;

	public Rect 譿競鈂倓瘞滀狣坼;

	public Material material;

	public Texture2D texture;

	public ValueTween primaryAnimation;

	public ValueTween colorAnimation;

	public ValueTween floatAnimation;

	/// <summary>
	/// Bit field tested across the class: bits 0x3 pick alignment in SetText, 0x200 passes the
	/// width to the constructor's layout, 0x1000000 loads a texture named by the text, 0x2000000
	/// hides, 0x80000000 skips translation, and 0x8000000000 makes SetText resize the rectangle.
	/// </summary>
	public ulong controlFlags;

	public const int ReservedValueE = 11488;

	public const char ReservedChar = '5';

	public const int ReservedValueF = 1;

	public uint controlGroup;

	public uint customValue1;

	public uint customValue2;

	public ItemActionBase eventListener;

	/// <summary>
	/// Any non-zero count makes IsInteractive false even while enabled is true.
	/// </summary>
	public int lockCount;

	public GameDefinitions.UiElementId uiElementId;

	public const int ReservedValueG = 402;

	/// <summary>
	/// When set, this and the two fields below override the matching stored tints in the colour
	/// getters.
	/// </summary>
	public ConsoleVar normalColorSource;

	public ConsoleVar hoverColorSource;

	public ConsoleVar pressedColorSource;

	public float textSize;

	public const int ReservedValueH = 16;

	public ElementKind controlType;

	public Theme style;

	public int paddingX;

	public int paddingY;

	public int spacing;

	public object 蠭聂嵵廂觨醽瀒秷;

	public string controlText;

	public string 撒鴝蕶癣軟騍嚫雇;

	private bool enabled = true;

	public int groupIndex = -1;

	public int rowIndex = -1;

	public int columnIndex = -1;

	public GameDefinitions.UiElementId linkedControlId = GameDefinitions.UiElementId.砶雱烷袮穗髍騴寳;

	/// <summary>
	/// A negative value means no binding; HasBinding tests only the sign.
	/// </summary>
	public int bindingIndex = -1;

	public float scaleX = 1f;

	public float scaleY = 1f;

	public static string GetString01()
	{
		return Decode("");
	}

	public static string GetString02()
	{
		return Decode("");
	}

	/// <summary>
	/// Changes only the stored values; the existing text layout is left as built.
	/// </summary>
	public void SetStyle(float size, Color normal, Color hover, Color pressed, int horizontalPadding = 8, int verticalPadding = 6)
	{
		textSize = size;
		normalColor = normal;
		hoverTint = hover;
		pressedTint = pressed;
		paddingX = horizontalPadding;
		paddingY = verticalPadding;
	}

	public static string GetString03()
	{
		return Decode("");
	}

	public static string GetString04()
	{
		return Decode("");
	}

	public static string GetString05()
	{
		return Decode("");
	}

	public static string GetString06()
	{
		return Decode("");
	}

	public static string GetString07()
	{
		return Decode("");
	}

	/// <summary>
	/// Defers to the input handler when there is one; otherwise the answer is whether bit 0x8000000
	/// is set in controlFlags.
	/// </summary>
	public bool 藐斷嘌媢刼畍牺淯()
	{
		if (inputHandler != null)
		{
			return inputHandler.岺勘密騥坿踞枿窰();
		}
		if ((controlFlags & 0x8000000) == 0L)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// The key is a prefix from ValueTween followed by the enum name of this element's id.
	/// </summary>
	public string GetAnimationKey()
	{
		return ValueTween.龏挏騜虈顳窓庋鴑() + uiElementId.ToString();
	}

	/// <summary>
	/// Copies only the enabled flag and lock count, so colours, flags and tweens stay as they were.
	/// </summary>
	public void CopyState(UiControl other)
	{
		enabled = other.enabled;
		lockCount = other.lockCount;
	}

	public static string GetString08()
	{
		return Decode("");
	}

	public void SetText(string newText)
	{
		// Setting the same text again does nothing, so the layout is not rebuilt.
		if (!(controlText == newText))
		{
			controlText = newText;
			textLayout = UiManager.Instance.CreateTextLayout(newText, controlFlags, 0, 0u);
			// The rectangle is refitted to the measured width, keeping the aligned edge: for x
			// 100, width 200 and measured 80, alignment 1 gives x 220 and alignment 2 gives x 160
			// (old centre 200 minus 40). Other alignment values keep x at 100.
			if ((controlFlags & 0x8000000000L) != 0L)
			{
				float width = textLayout.measuredWidth;
				float x = controlRect.x;
				switch (controlFlags & 3)
				{
				case 1uL:
					x = controlRect.xMax - width;
					break;
				case 2uL:
					x = controlRect.center.x - width / 2f;
					break;
				}
				controlRect.x = x;
				controlRect.width = width;
			}
		}
	}

	public static string GetString09()
	{
		return Decode("");
	}

	public bool HasBinding()
	{
		return bindingIndex >= 0;
	}

	/// <summary>
	/// True only while a tween is still running, its target's w component is 0, and bit 0x20 of its
	/// flags is clear.
	/// </summary>
	public bool IsPrimaryAnimationIdle()
	{
		if (primaryAnimation != null && !primaryAnimation.State.Finished && primaryAnimation.State.To.Vector4Value.w == 0f)
		{
			return (primaryAnimation.State.Flags & 0x20) == 0;
		}
		return false;
	}

	public static string GetString10()
	{
		return Decode("");
	}

	public static string GetString11()
	{
		return Decode("");
	}

	public static string Decode(string input)
	{
		string text = "";
		char[] array = new char[input.Length];
		for (int i = 0; i < input.Length; i++)
		{
			char c = (char)(input[i] ^ text[i % text.Length]);
			array[i] = c;
		}
		return new string(array);
	}

	public static string GetString12()
	{
		return Decode("");
	}

	/// <summary>
	/// Needs both the enabled flag and a lock count of zero.
	/// </summary>
	public bool IsInteractive()
	{
		if (enabled)
		{
			return lockCount == 0;
		}
		return false;
	}

	public static string GetString13()
	{
		return Decode("");
	}

	public static string GetString14()
	{
		return Decode("");
	}

	/// <summary>
	/// Scales the given tint's alpha by the normal colour's alpha: a tint alpha of 0.5 with a
	/// normal alpha of 0.8 gives 0.4.
	/// </summary>
	public Color ApplyAlpha(Color tint)
	{
		Color color = GetNormalColor();
		tint.a *= color.a;
		return tint;
	}

	public static string GetString15()
	{
		return Decode("");
	}

	public static string GetString16()
	{
		return Decode("");
	}

	public Color GetColorForState(UiManager.ControlVisualState state)
	{
		// Only two states choose hover and pressed; every other state falls back to the normal
		// colour.
		switch (state)
		{
		case UiManager.ControlVisualState.郆洞缺把徏鲑啙筋:
			return GetHoverColor();
		case UiManager.ControlVisualState.麺懮厓很珄姁妨哛:
			return GetPressedColor();
		default:
			return GetNormalColor();
		}
	}

	public bool IsVisible()
	{
		// Bit 0x2000000 (33554432) marks the element hidden; SetHidden passes the same mask.
		return (controlFlags & 0x2000000) == 0;
	}

	public Color GetHoverColor()
	{
		if (hoverColorSource != null)
		{
			return hoverColorSource.GetColorValue();
		}
		return hoverTint;
	}

	public static string GetString17()
	{
		return Decode("");
	}

	public bool IsEnabled()
	{
		return enabled;
	}

	public static string GetString18()
	{
		return Decode("");
	}

	/// <summary>
	/// True while any of the three tweens exists and has not finished.
	/// </summary>
	public bool IsAnimating()
	{
		if (colorAnimation != null && !colorAnimation.State.Finished)
		{
			return true;
		}
		if (primaryAnimation != null && !primaryAnimation.State.Finished)
		{
			return true;
		}
		if (floatAnimation != null && !floatAnimation.State.Finished)
		{
			return true;
		}
		return false;
	}

	public UiControl(ElementKind type, GameDefinitions.UiElementId controlId, int x, int y, int width, int height, string label, ulong options, uint extra)
	{
		controlType = type;
		uint assignedId;
		// This id value asks for a fresh id: the manager's counter is incremented first and stored
		// back, so the first allocated id is the counter's old value plus one.
		if (controlId == GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙)
		{
			UiManager manager = UiManager.Instance;
			uint nextId = manager.祜罝闝左傯晎軵圎 + 1;
			manager.祜罝闝左傯晎軵圎 = nextId;
			assignedId = nextId;
		}
		else
		{
			assignedId = (uint)(int)controlId;
		}
		uiElementId = (GameDefinitions.UiElementId)(int)assignedId;
		controlGroup = extra;
		normalColor = Color.white;
		hoverTint = Color.white;
		pressedTint = Color.white;
		controlFlags = options;
		// Three kinds keep the label as given; the rest are translated unless bit 0x80000000 is
		// set.
		if (controlType != ElementKind.縏讏憁芛蘨綣潫憭 && controlType != ElementKind.玘掗岾圿槺鮊鯵遽 && controlType != ElementKind.志遂漬巋髿蝫啜李)
		{
			controlText = ((controlFlags & 0x80000000L) == 0) ? UiManager.Instance.TranslateText(label, 譃夕賴臙喻沊簓鰒: false) : label;
		}
		else
		{
			controlText = label;
		}
		// Two kinds get no text layout, so textLayout stays null and a negative size later falls
		// back to 10.
		if (controlType != ElementKind.鞽豇龁驐做炊煵捞 && controlType != ElementKind.志遂漬巋髿蝫啜李)
		{
			if ((controlFlags & 0x200) != 0L && width > 0)
			{
				int layoutWidth = width;
				// This kind lays out its text 25 pixels narrower, so a width of 200 gives a layout
				// width of 175.
				if (type == ElementKind.嚒輌捝雫騙窫铣垉)
				{
					layoutWidth -= 25;
				}
				textLayout = UiManager.Instance.CreateTextLayout(controlText, controlFlags, layoutWidth, 0u);
			}
			else
			{
				textLayout = UiManager.Instance.CreateTextLayout(controlText, controlFlags, 0, 0u);
			}
		}
		// A negative width means fit the text: a measured width of 60 becomes 85 for the kind that
		// reserves 25 pixels.
		if (width < 0)
		{
			if (textLayout != null)
			{
				width = textLayout.measuredWidth;
			}
			else
			{
				width = 10;
			}
			if (type == ElementKind.嚒輌捝雫騙窫铣垉)
			{
				width += 25;
			}
		}
		if (height < 0)
		{
			if (textLayout != null)
			{
				height = textLayout.measuredHeight;
			}
			else
			{
				height = 10;
			}
		}
		controlRect = new Rect(x, y, width, height);
		// Runs after the text is resolved, so the texture name uses the translated label.
		if ((controlFlags & 0x1000000) != 0L)
		{
			texture = Resources.Load(RichTextView.菢膕孌艶迤繃軩屼() + controlText, typeof(Texture2D)) as Texture2D;
		}
		eventListener = UiManager.ScreenHandler;
		// Only an explicit id is looked up in the screen handler's skins; an allocated id or a
		// failed lookup gets the manager's default skin.
		controlSkin = ((controlId != GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙 && eventListener != null) ? eventListener.GetControlSkin(controlId) : null);
		if (controlSkin == null)
		{
			controlSkin = UiManager.Instance.冲鬱薲緼犔揑批愕;
		}
		// A missing handler is logged, but construction goes on with a null eventListener.
		if (eventListener == null)
		{
			GameLog.LogErrorMessage(烗爛貾莲嘁凍肟蠁.埀硗翨貔胵蜉峋凶());
		}
		// These bits are added after the text layout is built, so they do not affect it; each
		// handler gets a back reference to this element.
		if (controlType == ElementKind.嚒輌捝雫騙窫铣垉)
		{
			controlFlags |= 0xC000000;
		}
		if (controlType == ElementKind.锨韷撴藁螖瓳寪臯)
		{
			controlFlags |= 0x4000000;
			inputHandler = new 旴衴剁砉呉夼箋醵();
			inputHandler.ownerElement = this;
		}
		if (controlType == ElementKind.款锺鼣錰刕钆崱毂)
		{
			controlFlags |= 0xC000006;
			inputHandler = new 鏖螻啥儙匿徲沶町();
			inputHandler.ownerElement = this;
		}
		if (controlType == ElementKind.志遂漬巋髿蝫啜李 || controlType == ElementKind.鞽豇龁驐做炊煵捞)
		{
			controlFlags |= 0x4000000;
			inputHandler = new 屇干汝騕礨鐒掸禡();
			inputHandler.ownerElement = this;
		}
	}

	public Color GetNormalColor()
	{
		if (normalColorSource != null)
		{
			return normalColorSource.GetColorValue();
		}
		return normalColor;
	}

	public void SetControlEnabled(bool value)
	{
		// One particular id logs every change of its enabled state.
		if (uiElementId == GameDefinitions.UiElementId.銾迶崱嶘彮妘掺膺)
		{
			Debug.Log(皻娂扌鎝胘誵頞逷.悅蠱垻玃憆蕝玢洴() + value.ToString());
		}
		enabled = value;
		// Clears the manager's hover state so it is worked out again under the new enabled state.
		UiManager.Instance.ResetHover();
	}

	public static string GetString19()
	{
		return Decode("");
	}

	public static string GetString20()
	{
		return Decode("");
	}

	public Color GetPressedColor()
	{
		if (pressedColorSource != null)
		{
			return pressedColorSource.GetColorValue();
		}
		return pressedTint;
	}

	public virtual bool IsInteractiveType()
	{
		// Five kinds always count, and so does any element with bit 0x4000000 or 0x8000000 set,
		// which the constructor adds for the input kinds.
		if (controlType != ElementKind.款锺鼣錰刕钆崱毂 && controlType != ElementKind.嚒輌捝雫騙窫铣垉 && controlType != ElementKind.廕爠嶚輾陗爂飭謪 && controlType != ElementKind.蠌哤阇蛷晜妚鲫暻 && controlType != ElementKind.锨韷撴藁螖瓳寪臯 && (controlFlags & 0xC000000) == 0)
		{
			return false;
		}
		return true;
	}

	public static string GetString21()
	{
		return Decode("");
	}

	public void SetHidden(bool hidden)
	{
		Util.奯挥塦铲儺箐砳捄(ref controlFlags, 33554432uL, hidden);
	}

	public void SetNormalColor(Color color)
	{
		normalColor = color;
	}

	public void CopyAnimations(UiControl source)
	{
		// Each tween present on the source is cloned; a null one there leaves this element's tween
		// unchanged.
		if (source.primaryAnimation != null)
		{
			primaryAnimation = source.primaryAnimation.CloneTween();
		}
		if (source.colorAnimation != null)
		{
			colorAnimation = source.colorAnimation.CloneTween();
		}
		if (source.floatAnimation != null)
		{
			floatAnimation = source.floatAnimation.CloneTween();
		}
	}

	public static string GetString22()
	{
		return Decode("");
	}

	/// <summary>
	/// The index of the element's sprite in its atlas 岒芅蠰幇釄熙珍晫.
	/// </summary>
	public int atlasSpriteIndex;

	/// <summary>
	/// The value the value tween floatAnimation last gave.
	/// </summary>
	public float floatTweenValue;

	/// <summary>
	/// The line width of a line element.
	/// </summary>
	public int 濃欽硛菨貁橌謌鸤;

	/// <summary>
	/// The draw order inside a batch.
	/// </summary>
	public int 駤璩錆鐅祧兲矨撈;

	/// <summary>
	/// The place of the element among those under the pointer, nearest first; -1 when it is not under it.
	/// </summary>
	public int HoverOrder = -1;

	/// <summary>
	/// How many pixels around its rectangle still count as on the element.
	/// </summary>
	public int HitPadding;

	public GUIIcon m_icon;

	public int m_padding;

	/// <summary>
	/// Whether a press lands on the element: a visible, active element of a kind that takes clicks.
	/// </summary>
	public bool IsClickable()
	{
		return IsVisible() && IsInteractive() && IsInteractiveType();
	}

	/// <summary>
	/// The alpha a colour fade saved (flag 2097152) for a later fade that restores it (flag 1048576).
	/// </summary>
	public float savedFadeAlpha;

	/// <summary>
	/// The value of a slider element, 0 to 100.
	/// </summary>
	public float sliderPercent;

	/// <summary>
	/// The width of a slider element's knob.
	/// </summary>
	public int knobWidth;

	/// <summary>
	/// The height of a slider element's knob.
	/// </summary>
	public int 馐薄霈韡禐斌弧晝;

	/// <summary>
	/// Bits the button skin reads: 1 and 2 mark the button, 4 swaps its look.
	/// </summary>
	public uint skinFlags;

	/// <summary>
	/// The popup shown for the element: its style and the slot it shows.
	/// </summary>
	public PopupState Popup = new PopupState();

	/// <summary>
	/// Each PopupState creates its own PopupStyle, so elements never share one through the default
	/// initialiser.
	/// </summary>
	public class PopupState
	{
		public PopupStyle Style = new PopupStyle();

		public int Slot;
	}

	public class PopupStyle
	{
		/// <summary>
		/// A flag field of the popup's own, separate from the element's controlFlags.
		/// </summary>
		public ulong controlFlags;

		public GameDefinitions.EventChannel Transition;
	}
}
