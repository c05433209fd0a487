/*
 * Builds a modal message box with a title bar, a body and a row of buttons, or a two-column grid
 * of them. CreateDialog must run first: it translates the title and labels, picks fonts, measures
 * text to get the minimum width and bar heights, and opens a UI group. SetBodyText can then wrap
 * translated body text into runs and size the body from them. ShowDialog runs last: it gathers
 * controls already in the current group, centres the dialog, creates backgrounds, text and
 * buttons, and shifts the gathered controls into the body. All three calls share layout state
 * through the instance fields.
 */
using UnityEngine;

public partial class MessageBoxLayout
{
	public const int TopOffset = 65;
	public string[] buttonLabels;
	public UiControl titleBackground;
	public UiControl bodyBackground;
	/// <summary>
	/// Bit in options that switches the buttons to a grid of two per row, each half the dialog
	/// width, and raises the dialog by two button bars.
	/// </summary>
	public const uint OptionGridButtons = 1u;
	public int textHeight;
	public int maxButtonWidth;
	public int textOffsetX;
	public int textOffsetY;
	public int contentWidth;
	public int bodyHeight;
	public int textBlockHeight;
	public int textBlockWidth;
	/// <summary>
	/// OR-ed into every font flag set and into both background flag sets, so one value styles the
	/// whole dialog.
	/// </summary>
	private ulong styleFlags;
	private ulong options;
	private int windowId;
	private int windowArg;
	public const int DefaultButtonSpacing = 2;
	private int buttonSpacing;
	private int sectionSpacing;
	private int horizontalPadding;
	private int verticalPadding;
	/// <summary>
	/// When null, every button gets id -1; when set, ShowDialog indexes it once per label, so it
	/// needs at least as many entries as buttonLabels.
	/// </summary>
	public GameDefinitions.UiElementId[] buttonKinds;
	public const int LayoutId = 2410;
	/// <summary>
	/// Filled by SetBodyText; while null, ShowDialog draws no body text.
	/// </summary>
	private RichTextToken[] textRuns;
	public GUIFont titleFont;
	public GUIFont buttonFont;
	public GUIFont bodyFont;
	public const int StyleId = 14017;
	public const int EffectId = 901;
	public Vector2 titleCharSize;
	public Vector2 buttonCharSize;
	public Vector2 bodyLineSize;
	public Vector2 titleSize;
	public Vector2 buttonsSize;
	public const int DefaultHorizontalPadding = 9;
	public const int DefaultWidth = 210;
	public ulong titleFontFlags;
	public ulong buttonFontFlags;
	public ulong bodyFontFlags;
	private ItemHandlerBase buttonProvider;
	private int titleBarHeight;
	private int titleTextHeight;
	private int buttonBarHeight;
	private int buttonTextHeight;
	public int minContentWidth;
	public int dialogWidth;
	public int dialogHeight;
	private string title;
	public const int DefaultSectionSpacing = 2;
	public Color dialogTextColor;
	public const int DefaultVerticalPadding = 5;
	public int offsetX;
	public int offsetY;

	public MessageBoxLayout()
	{
	}

	/// <summary>
	/// Returns false and changes nothing when a nonzero dialogHandle already names an existing
	/// group element; otherwise resets the layout state, measures everything and opens the group,
	/// returning true.
	/// </summary>
	public bool CreateDialog(int windowId, int windowArg, string titleKey, string[] buttonKeys, int initialWidth, int initialHeight, ulong styleFlags, uint dialogHandle, int minWidth, ulong options = 0UL, ItemHandlerBase buttonProvider = null)
	{
		bool result;
		if (dialogHandle > 0u && UiManager.Instance.FindGroupElement(dialogHandle) != null)
		{
			result = false;
		}
		else
		{
			UiManager.Instance.粆筧臘膚稿翇蹊狝(true);
			this.buttonProvider = buttonProvider;
			this.windowId = windowId;
			this.windowArg = windowArg;
			this.textOffsetX = 0;
			this.textOffsetY = 0;
			// Spacing and padding are reset to defaults here, so SetPadding values set before this
			// call are lost; call SetPadding afterwards instead.
			this.buttonSpacing = DefaultButtonSpacing;
			this.sectionSpacing = DefaultSectionSpacing;
			this.horizontalPadding = DefaultHorizontalPadding;
			this.verticalPadding = DefaultVerticalPadding;
			this.contentWidth = initialWidth;
			this.bodyHeight = initialHeight;
			this.textRuns = null;
			this.dialogTextColor = Util.UIntToColor(UiManager.Instance.禐镻鍩吆冱歜漏折);
			this.buttonKinds = null;
			this.options = options;
			this.styleFlags = styleFlags;
			this.title = UiManager.Instance.TranslateText(titleKey, false);
			if (buttonKeys != null)
			{
				this.buttonLabels = new string[buttonKeys.Length];
				for (int i = 0; i < this.buttonLabels.Length; i++)
				{
					this.buttonLabels[i] = UiManager.Instance.TranslateText(buttonKeys[i], false);
				}
			}
			else
			{
				this.buttonLabels = null;
			}
			// Title and buttons share one flag set; the body set lacks the 4096 bit, since 528384
			// is 524288 plus 4096.
			this.titleFontFlags = 528384ul | this.styleFlags;
			this.bodyFontFlags = 524288ul | this.styleFlags;
			this.buttonFontFlags = 528384ul | this.styleFlags;
			this.titleFont = UiManager.Instance.GetFont(this.titleFontFlags);
			this.bodyFont = UiManager.Instance.GetFont(this.bodyFontFlags);
			this.buttonFont = UiManager.Instance.GetFont(this.buttonFontFlags);
			this.titleCharSize = this.titleFont.MeasureString(BatchMesh.罂蚗騼制宪鳤鼷檿());
			this.bodyLineSize = this.bodyFont.MeasureString(DialogSprite.蚸缰醁茧躁纩馸欤());
			this.buttonCharSize = this.buttonFont.MeasureString(BatchMesh.罂蚗騼制宪鳤鼷檿());
			this.titleSize = this.titleFont.MeasureString(this.title);
			// Pads the title by one measured character width on each side.
			this.titleSize.x = this.titleSize.x + 2f * this.titleCharSize.x;
			this.buttonsSize = Vector2.zero;
			this.maxButtonWidth = 0;
			if (this.buttonLabels != null)
			{
				for (int i = 0; i < this.buttonLabels.Length; i++)
				{
					Vector2 labelSize = this.buttonFont.MeasureString(this.buttonLabels[i]);
					// Each button's width is its label plus one character width per side plus the
					// gap, e.g. 40 + 2*6 + 2 = 54. The row width is the sum, the row height the
					// tallest label, and maxButtonWidth the widest rounded entry.
					float width = labelSize.x + 2f * this.buttonCharSize.x + (float)this.buttonSpacing;
					if (this.buttonProvider != null)
					{
						width += this.buttonProvider.GetButtonExtraWidth(i);
					}
					this.buttonsSize.x = this.buttonsSize.x + width;
					Util.ClampMin(ref this.buttonsSize.y, labelSize.y);
					Util.ClampMin(ref this.maxButtonWidth, Mathf.RoundToInt(width));
				}
			}
			if ((this.options & OptionGridButtons) != 0ul)
			{
				// In grid mode the measured row width is replaced by minWidth, since buttons no
				// longer sit in one row.
				this.buttonsSize.x = (float)minWidth;
			}
			this.minContentWidth = (int)Mathf.Max(this.titleSize.x, this.buttonsSize.x);
			this.dialogWidth = Mathf.Max(minWidth, this.minContentWidth);
			this.dialogHeight = 0;
			this.titleTextHeight = (int)this.titleSize.y;
			this.buttonTextHeight = (int)this.buttonsSize.y;
			Util.鳣項葩箶廍狶欳匚(ref this.dialogWidth, this.GetMaxDialogWidth());
			// Bar heights are the text height plus vertical padding above and below, e.g. 14 + 2*5
			// = 24; they are fixed here, so later vertical padding changes do not resize the bars.
			this.titleBarHeight = this.titleTextHeight + 2 * this.verticalPadding;
			this.buttonBarHeight = this.buttonTextHeight + 2 * this.verticalPadding;
			// All arguments are negative, so this call leaves every spacing value as set above.
			this.SetPadding(-1, -1, -1, -1);
			uint handle;
			// A zero handle takes the current value of a UiManager counter, which is then
			// incremented.
			if (dialogHandle <= 0u)
			{
				handle = UiManager.Instance.竢戧鶦萗藪浿咟眩++;
			}
			else
			{
				handle = dialogHandle;
			}
			UiManager.Instance.OpenGroup(handle, true);
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Any negative argument keeps the current value, so -1 means unchanged.
	/// </summary>
	public void SetPadding(int horizontal, int vertical, int buttonGap, int sectionGap)
	{
		if (horizontal >= 0)
		{
			this.horizontalPadding = horizontal;
		}
		if (vertical >= 0)
		{
			this.verticalPadding = vertical;
		}
		if (buttonGap >= 0)
		{
			this.buttonSpacing = buttonGap;
		}
		if (sectionGap >= 0)
		{
			this.sectionSpacing = sectionGap;
		}
	}

	public int GetHorizontalPadding()
	{
		return this.horizontalPadding;
	}

	/// <summary>
	/// Wraps the translated text at dialogWidth + extraWidth. The call updates contentWidth by
	/// reference and returns the text height. The returned size is taken before textOffsetX is
	/// added to contentWidth.
	/// </summary>
	public Vector2 SetBodyText(string textKey, int extraWidth = 0)
	{
		string text = UiManager.Instance.TranslateText(textKey, false);
		this.textHeight = 0;
		this.textRuns = UiManager.Instance.盈幔舥鑫簢艦昻讧(this.bodyFontFlags, text, this.dialogWidth + extraWidth, ref this.contentWidth, out this.textHeight, null, false);
		Vector2 size = new Vector2((float)this.contentWidth, (float)this.textHeight);
		this.contentWidth += this.textOffsetX;
		// The dialog becomes padding on both sides plus the larger of content and minimum width,
		// e.g. 2*9 + max(150, 120) = 168.
		this.dialogWidth = Mathf.Max(2 * this.horizontalPadding + this.contentWidth, 2 * this.horizontalPadding + this.minContentWidth);
		this.textOffsetY = 0;
		// Text shorter than ten lines gets one blank line above and below: with 16-pixel lines, 48
		// becomes 80 and the text starts 16 lower.
		if (size.y < 10f * this.bodyLineSize.y)
		{
			this.textOffsetY = (int)this.bodyLineSize.y;
			size.y += 2f * this.bodyLineSize.y;
		}
		this.textBlockWidth = (int)size.x;
		this.textBlockHeight = (int)size.y;
		this.bodyHeight = 2 * this.verticalPadding + this.textBlockHeight;
		return size;
	}

	/// <summary>
	/// Must follow CreateDialog, and SetBodyText if body text is wanted. Only if both indices are
	/// the same does the primary skin win.
	/// </summary>
	public void ShowDialog(DialogShownListener listener = null, int primaryButtonIndex = -1, int secondaryButtonIndex = -1)
	{
		// Taken before any dialog controls are added, so it holds only what the caller already put
		// in the group.
		UiControl[] elements = UiManager.Instance.涫堖劖貒籱陂員猨(UiManager.Instance.GetCurrentGroup());
		// The bounds start from a 1x1 rect at the origin, so the measured size always reaches from
		// 0,0 to the farthest control.
		Rect rect = new Rect(0f, 0f, 1f, 1f);
		if (elements != null)
		{
			foreach (UiControl element in elements)
			{
				Util.GrowToInclude(ref rect, element.controlRect);
			}
			rect.height += (float)(2 * this.verticalPadding);
			Util.ClampMin(ref this.contentWidth, (int)rect.width);
			Util.ClampMin(ref this.bodyHeight, (int)rect.height);
		}
		Util.ClampMin(ref this.dialogWidth, this.contentWidth + 2 * this.horizontalPadding);
		// dialogHeight was zeroed in CreateDialog, so this normally sets it to the stacked
		// sections, e.g. 24 + 2 + 80 + 2 + 24 = 132.
		Util.ClampMin(ref this.dialogHeight, this.titleBarHeight + this.sectionSpacing + this.bodyHeight + this.sectionSpacing + this.buttonBarHeight);
		// Centred on the view plus the caller's offset, e.g. (800 - 300) / 2 = 250.
		int left = (UiCamera.GetViewWidth() - this.dialogWidth) / 2 + this.offsetX;
		int top = (UiCamera.GetViewHeight() - this.dialogHeight) / 2 + this.offsetY;
		if ((this.options & OptionGridButtons) != 0ul)
		{
			top -= 2 * this.buttonBarHeight;
		}
		// When the dialog cannot fit, the title bar is pushed off-screen so the body starts at y
		// 0. The top >= 0 test below then skips the title entirely.
		if (top < 0)
		{
			top = -(this.titleBarHeight + this.sectionSpacing);
		}
		int bodyTop = top + this.titleBarHeight + this.sectionSpacing;
		int buttonTop = bodyTop + this.bodyHeight + this.sectionSpacing;
		if (top >= 0)
		{
			this.titleBackground = UiManager.Instance.霋瀲笐鯋趣灒輪荂(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, left, top, this.dialogWidth, this.titleBarHeight, UiManager.Instance.愷撏閝蘣烄誵豥篴, 524288ul | this.styleFlags, UiManager.Instance.GetCurrentGroup());
			this.titleSize.x = (float)(this.dialogWidth - 2 * this.horizontalPadding);
			// The title label sits a fixed 5 pixels below the bar top and spans the dialog minus
			// its padding.
			UiManager.Instance.AddLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, left + this.horizontalPadding, top + 5, this.titleSize, this.title, this.dialogTextColor, this.titleFontFlags, UiManager.Instance.GetCurrentGroup());
		}
		else
		{
			this.titleBackground = null;
		}
		this.bodyBackground = UiManager.Instance.霋瀲笐鯋趣灒輪荂(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, left, bodyTop, this.dialogWidth, this.bodyHeight, UiManager.Instance.僖榊飝慀鶅森挘摺, 524288ul | this.styleFlags, UiManager.Instance.GetCurrentGroup());
		if (this.textRuns != null)
		{
			int totalLength = 0;
			foreach (RichTextToken run in this.textRuns)
			{
				if (run.tokenText != null)
				{
					// Counts each run's text plus one, so the batch threshold below depends on the
					// run count as well as the characters.
					totalLength += run.tokenText.Length + 1;
				}
			}
			// Above 100 counted characters, the run controls are collected into a zero-sized batch
			// control; otherwise each stands alone.
			柭嵞鹴铱瞅葈敔铃 batch = (totalLength > 100) ? new 柭嵞鹴铱瞅葈敔铃() : null;
			if (batch != null)
			{
				UiManager.Instance.CreateWindowControl(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, 0, 0, 0, 0, batch, 0ul, UiManager.Instance.GetCurrentGroup());
			}
			foreach (RichTextToken run in this.textRuns)
			{
				// Only runs of kind 0 are drawn. A zero TextColor falls back to the dialog colour.
				if (run.tokenKind == 0)
				{
					Color color = (run.TextColor > 0u) ? Util.UIntToColor(run.TextColor) : this.dialogTextColor;
					// Run coordinates are relative to the body, so padding, the body top and the
					// blank-line offsets are added.
					int x = Mathf.RoundToInt(run.tokenX) + left + this.horizontalPadding + this.textOffsetX;
					int y = run.LineY + bodyTop + this.verticalPadding + this.textOffsetY;
					UiControl runElement;
					// Runs whose extra member is null become plain labels; the others go through
					// the other UiManager call with one more flag bit, and the run's value is
					// assigned to the control.
					if (run.媸鳆岂浱嶃兆汫譥 == null)
					{
						runElement = UiManager.Instance.AddLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, x, y, Mathf.RoundToInt(run.tokenWidth), run.荏梩嫐脟显黆鑵帻, run.tokenText, color, run.tokenFlags | 2147483648ul, UiManager.Instance.GetCurrentGroup());
					}
					else
					{
						runElement = UiManager.Instance.泉砒急骨诗絜躃咒(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, x, y, 0, -1, run.tokenText, GameDefinitions.Defs.鷧綐萏炀匐鬌趟肅, GameDefinitions.Defs.翌砖堮喡熱犯攵慒, run.tokenFlags | 2147483648ul | 1073741824ul, UiManager.Instance.GetCurrentGroup());
						runElement.撒鴝蕶癣軟騍嚫雇 = run.媸鳆岂浱嶃兆汫譥;
					}
					if (batch != null)
					{
						runElement.駤璩錆鐅祧兲矨撈 = 0;
						batch.菐鳳鱃瑥煚驀鼌紘.Add(runElement);
					}
				}
			}
		}
		// The caller's controls were laid out from 0,0; this moves them into the body area past
		// the padding before passing each to RemoveElement.
		if (elements != null)
		{
			int elementLeft = left + this.horizontalPadding;
			int elementTop = bodyTop + this.verticalPadding;
			foreach (UiControl element in elements)
			{
				element.controlRect.x += (float)elementLeft;
				element.controlRect.y += (float)elementTop;
				UiManager.Instance.RemoveElement(element);
			}
		}
		if (this.buttonLabels != null && this.buttonLabels.Length > 0)
		{
			// evenWidth is an equal share of the dialog; extraWidth spreads the width left over by
			// the measured row, e.g. 300 / 3 = 100 and (300 - 210) / 3 = 30.
			int evenWidth = this.dialogWidth / this.buttonLabels.Length;
			int extraWidth = (int)(((float)this.dialogWidth - this.buttonsSize.x) / this.buttonLabels.Length);
			int buttonLeft = left;
			for (int k = 0; k < this.buttonLabels.Length; k++)
			{
				Vector2 size = this.buttonFont.MeasureString(this.buttonLabels[k]);
				if (this.buttonProvider != null)
				{
					size.x += this.buttonProvider.GetButtonExtraWidth(k);
				}
				if ((this.options & OptionGridButtons) != 0ul)
				{
					size.x = (float)(this.dialogWidth / 2 - 1);
				}
				else if (k < this.buttonLabels.Length - 1)
				{
					// A button that is not last takes the even share if that beats the widest
					// button. Otherwise it gets its label, the character padding and the spare
					// share.
					if (evenWidth > this.maxButtonWidth)
					{
						size.x = (float)evenWidth;
					}
					else
					{
						size.x = size.x + 2f * this.buttonCharSize.x;
						size.x = size.x + (float)extraWidth;
					}
				}
				else
				{
					// The last button takes all that is left to the right edge, so the row ends
					// flush, e.g. 250 + 300 - 454 = 96.
					size.x = (float)(left + this.dialogWidth - buttonLeft);
				}
				size.y = (float)this.buttonBarHeight;
				GameDefinitions.UiElementId kind = (this.buttonKinds != null) ? this.buttonKinds[k] : ((GameDefinitions.UiElementId)(-1));
				UiControl button = null;
				// The provider may build the button itself; a null result falls back to a standard
				// AddButton.
				if (this.buttonProvider != null)
				{
					button = this.buttonProvider.CreateButton(k, kind, buttonLeft, buttonTop, size, this.buttonLabels[k], this.buttonFontFlags | 2ul, UiManager.Instance.GetCurrentGroup());
				}
				if (button == null)
				{
					button = UiManager.Instance.AddButton(kind, buttonLeft, buttonTop, size, this.buttonLabels[k], this.buttonFontFlags | 2ul, UiManager.Instance.GetCurrentGroup());
				}
				if (k == primaryButtonIndex)
				{
					button.controlSkin = UiManager.Instance.鴝髗尓蛈齹菇穐掎;
				}
				else if (k == secondaryButtonIndex)
				{
					button.controlSkin = UiManager.Instance.幵栜徐齨裄颪鐖蜘;
				}
				else
				{
					button.controlSkin = UiManager.Instance.嵾翈娪鲉栮銪滅稘;
				}
				// Only the first button's id is passed to UiManager here.
				if (k == 0)
				{
					UiManager.Instance.隍昮幀敾轍東澵鬑(button.uiElementId);
				}
				buttonLeft += (int)size.x + this.buttonSpacing;
				// In grid mode, every second button wraps to a new row one bar height plus the
				// section gap lower.
				if ((this.options & OptionGridButtons) != 0ul && (k + 1) % 2 == 0)
				{
					buttonTop += this.buttonBarHeight + this.sectionSpacing;
					buttonLeft = left;
				}
			}
			if (this.buttonProvider != null)
			{
				this.buttonProvider.鼴婾跫騪撪迠秾奀(UiManager.Instance.鍙憅鋟樎秵籰竸潝(), this.buttonLabels.Length, UiManager.Instance.GetCurrentGroup());
			}
		}
		// The listener is called only after all controls exist.
		if (listener != null)
		{
			listener.戼環芪搫寣槀胛鯒();
		}
		if (UiManager.Instance.唲衃岵煁猬詤篬滴)
		{
			UiManager.Instance.櫎遖瞃蓬緙褽擴咎(UiManager.Instance.GetCurrentGroup(), 0.25f);
		}
		UiManager.Instance.MarkDialogButtons(this.windowId, this.windowArg);
	}

	public static string GetEncodedString1()
	{
		return MessageBoxLayout.DecodeText("");
	}

	public static string GetEncodedString2()
	{
		return MessageBoxLayout.DecodeText("");
	}

	/// <summary>
	/// The view width less padding on both sides and a 10-pixel margin, e.g. 800 - 18 - 10 = 772.
	/// </summary>
	public int GetMaxDialogWidth()
	{
		return UiCamera.GetViewWidth() - 2 * this.horizontalPadding - 10;
	}

	public int GetButtonBarHeight()
	{
		return this.buttonBarHeight;
	}

	public int GetVerticalPadding()
	{
		return this.verticalPadding;
	}

	public int GetTextTop()
	{
		return this.verticalPadding + this.textOffsetY;
	}

	/// <summary>
	/// Moves y down by the given number of body lines, truncated, e.g. 1.5 lines of 16 is 24. It
	/// updates y and returns it.
	/// </summary>
	public int AdvanceLine(ref int y, float lines = 1f)
	{
		y = y + (int)(lines * this.bodyLineSize.y);
		return y;
	}

	/// <summary>
	/// XORs each character with the key character at the same index, wrapping around the key. The
	/// output has the input's length, and applying it twice gives back the input.
	/// </summary>
	public static string DecodeText(string encoded)
	{
		string key = "频城瑣秮壻鬫欉瑕熈尌淕垝蕵蒡助圔陦糥卶裰醈朊羪屲";
		char[] chars = new char[encoded.Length];
		for (int i = 0; i < encoded.Length; i++)
		{
			char c = (char)(encoded[i] ^ key[i % key.Length]);
			chars[i] = c;
		}
		return new string(chars);
	}

	public static string GetEncodedString3()
	{
		return MessageBoxLayout.DecodeText("");
	}

	public static string GetEncodedString4()
	{
		return MessageBoxLayout.DecodeText("");
	}

	public static string GetEncodedString5()
	{
		return MessageBoxLayout.DecodeText("");
	}

	public static string GetEncodedString6()
	{
		return MessageBoxLayout.DecodeText("");
	}

	public static string GetEncodedString7()
	{
		return MessageBoxLayout.DecodeText("");
	}

	public static string GetEncodedString8()
	{
		return MessageBoxLayout.DecodeText("");
	}

	public static string GetEncodedString9()
	{
		return MessageBoxLayout.DecodeText("");
	}

	public static string GetEncodedString10()
	{
		return MessageBoxLayout.DecodeText("");
	}

	public static string GetEncodedString11()
	{
		return MessageBoxLayout.DecodeText("");
	}

	public static string GetEncodedString12()
	{
		return MessageBoxLayout.DecodeText("");
	}

	public static string GetEncodedString13()
	{
		return MessageBoxLayout.DecodeText("");
	}

	public static string GetEncodedString14()
	{
		return MessageBoxLayout.DecodeText("");
	}

	public static string GetEncodedString15()
	{
		return MessageBoxLayout.DecodeText("");
	}

	public static string 嫙狛鯻瞨哤沯琬快()
	{
		return "";
	}

	public static string 虊葦湗珆贔昱入洴()
	{
		return "";
	}

	public static string 鈹郸鄛瞰趈銥彛岺()
	{
		return "";
	}
}
