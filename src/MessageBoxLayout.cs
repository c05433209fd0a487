using UnityEngine;

public partial class 圀肂嫗铌襔嫸牧渿
{
	public const int TopOffset = 65;
	public string[] buttonLabels;
	public 嘡趟辋钩紐臫蔓蓙 titleBackground;
	public 嘡趟辋钩紐臫蔓蓙 bodyBackground;
	public const uint OptionGridButtons = 1u;
	public int textHeight;
	public int maxButtonWidth;
	public int textOffsetX;
	public int textOffsetY;
	public int contentWidth;
	public int bodyHeight;
	public int textBlockHeight;
	public int textBlockWidth;
	private ulong styleFlags;
	private ulong options;
	private int windowId;
	private int windowArg;
	public const int DefaultButtonSpacing = 2;
	private int buttonSpacing;
	private int sectionSpacing;
	private int horizontalPadding;
	private int verticalPadding;
	public 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠[] buttonKinds;
	public const int LayoutId = 2410;
	private 茑旻瑭庛眐邌藋探[] textRuns;
	public 朁郿梨霢蹕碣鋒鮇 titleFont;
	public 朁郿梨霢蹕碣鋒鮇 buttonFont;
	public 朁郿梨霢蹕碣鋒鮇 bodyFont;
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
	private 犣璼燓穫韉胅翎癇 buttonProvider;
	private int titleBarHeight;
	private int titleTextHeight;
	private int buttonBarHeight;
	private int buttonTextHeight;
	public int minContentWidth;
	public int dialogWidth;
	public int dialogHeight;
	private string title;
	public const int DefaultSectionSpacing = 2;
	public Color 岼瞼虑墶毟鄕塔姚;
	public const int DefaultVerticalPadding = 5;
	public int offsetX;
	public int offsetY;

	public 圀肂嫗铌襔嫸牧渿()
	{
	}

	public bool 鴴礛猿建战姅罯鑃(int windowId, int windowArg, string titleKey, string[] buttonKeys, int initialWidth, int initialHeight, ulong styleFlags, uint dialogHandle, int minWidth, ulong options = 0UL, 犣璼燓穫韉胅翎癇 buttonProvider = null)
	{
		bool result;
		if (dialogHandle > 0u && 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.卜巓露貐綀肂観鰎(dialogHandle) != null)
		{
			result = false;
		}
		else
		{
			繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.粆筧臘膚稿翇蹊狝(true);
			this.buttonProvider = buttonProvider;
			this.windowId = windowId;
			this.windowArg = windowArg;
			this.textOffsetX = 0;
			this.textOffsetY = 0;
			this.buttonSpacing = 2;
			this.sectionSpacing = 2;
			this.horizontalPadding = 9;
			this.verticalPadding = 5;
			this.contentWidth = initialWidth;
			this.bodyHeight = initialHeight;
			this.textRuns = null;
			this.岼瞼虑墶毟鄕塔姚 = 恬竫吭鮋誘籫聥宵.矼髛祾貇驅溁兣噐(繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.禐镻鍩吆冱歜漏折);
			this.buttonKinds = null;
			this.options = options;
			this.styleFlags = styleFlags;
			this.title = 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.肢龛缽馺湉蕋濺狒(titleKey, false);
			if (buttonKeys != null)
			{
				this.buttonLabels = new string[buttonKeys.Length];
				for (int i = 0; i < this.buttonLabels.Length; i++)
				{
					this.buttonLabels[i] = 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.肢龛缽馺湉蕋濺狒(buttonKeys[i], false);
				}
			}
			else
			{
				this.buttonLabels = null;
			}
			this.titleFontFlags = 528384ul | this.styleFlags;
			this.bodyFontFlags = 524288ul | this.styleFlags;
			this.buttonFontFlags = 528384ul | this.styleFlags;
			this.titleFont = 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.疇葯艻覄雄書柧跍(this.titleFontFlags);
			this.bodyFont = 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.疇葯艻覄雄書柧跍(this.bodyFontFlags);
			this.buttonFont = 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.疇葯艻覄雄書柧跍(this.buttonFontFlags);
			this.titleCharSize = this.titleFont.桟欬鈏善羽燊逶曌(柴奐腘闊呲鷗息渚.罂蚗騼制宪鳤鼷檿());
			this.bodyLineSize = this.bodyFont.桟欬鈏善羽燊逶曌(礞爉駆辑繷羰鯢癧.蚸缰醁茧躁纩馸欤());
			this.buttonCharSize = this.buttonFont.桟欬鈏善羽燊逶曌(柴奐腘闊呲鷗息渚.罂蚗騼制宪鳤鼷檿());
			this.titleSize = this.titleFont.桟欬鈏善羽燊逶曌(this.title);
			this.titleSize.x = this.titleSize.x + 2f * this.titleCharSize.x;
			this.buttonsSize = Vector2.zero;
			this.maxButtonWidth = 0;
			if (this.buttonLabels != null)
			{
				for (int i = 0; i < this.buttonLabels.Length; i++)
				{
					Vector2 labelSize = this.buttonFont.桟欬鈏善羽燊逶曌(this.buttonLabels[i]);
					float width = labelSize.x + 2f * this.buttonCharSize.x + (float)this.buttonSpacing;
					if (this.buttonProvider != null)
					{
						width += this.buttonProvider.蜓磞衠翲蘅棖閙嘩(i);
					}
					this.buttonsSize.x = this.buttonsSize.x + width;
					恬竫吭鮋誘籫聥宵.烈稸傕釫鼐囧屲藚(ref this.buttonsSize.y, labelSize.y);
					恬竫吭鮋誘籫聥宵.烈稸傕釫鼐囧屲藚(ref this.maxButtonWidth, Mathf.RoundToInt(width));
				}
			}
			if ((this.options & 1ul) != 0ul)
			{
				this.buttonsSize.x = (float)minWidth;
			}
			this.minContentWidth = (int)Mathf.Max(this.titleSize.x, this.buttonsSize.x);
			this.dialogWidth = Mathf.Max(minWidth, this.minContentWidth);
			this.dialogHeight = 0;
			this.titleTextHeight = (int)this.titleSize.y;
			this.buttonTextHeight = (int)this.buttonsSize.y;
			恬竫吭鮋誘籫聥宵.鳣項葩箶廍狶欳匚(ref this.dialogWidth, this.GetMaxDialogWidth());
			this.titleBarHeight = this.titleTextHeight + 2 * this.verticalPadding;
			this.buttonBarHeight = this.buttonTextHeight + 2 * this.verticalPadding;
			this.SetPadding(-1, -1, -1, -1);
			繂瞁夎躖粢閁昃鳳 manager = 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭;
			uint handle;
			if (dialogHandle <= 0u)
			{
				handle = 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.竢戧鶦萗藪浿咟眩++;
			}
			else
			{
				handle = dialogHandle;
			}
			manager.曙迮篿晈鋝鹋彏詋(handle, true);
			result = true;
		}
		return result;
	}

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

	public Vector2 罡褟蟸梦捒暺櫣譥(string textKey, int extraWidth = 0)
	{
		string text = 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.肢龛缽馺湉蕋濺狒(textKey, false);
		this.textHeight = 0;
		this.textRuns = 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.盈幔舥鑫簢艦昻讧(this.bodyFontFlags, text, this.dialogWidth + extraWidth, ref this.contentWidth, out this.textHeight, null, false);
		Vector2 size = new Vector2((float)this.contentWidth, (float)this.textHeight);
		this.contentWidth += this.textOffsetX;
		this.dialogWidth = Mathf.Max(2 * this.horizontalPadding + this.contentWidth, 2 * this.horizontalPadding + this.minContentWidth);
		this.textOffsetY = 0;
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

	public static string GetEncodedString1()
	{
		return 圀肂嫗铌襔嫸牧渿.DecodeText("");
	}

	public static string GetEncodedString2()
	{
		return 圀肂嫗铌襔嫸牧渿.DecodeText("");
	}

	public int GetMaxDialogWidth()
	{
		return 皤衹禁嘙蛌埔逭栽.鋃艭轾橌馳櫱牴金() - 2 * this.horizontalPadding - 10;
	}

	public int GetButtonBarHeight()
	{
		return this.buttonBarHeight;
	}

	public int 务暲麇吒嶩屶剹嚯()
	{
		return this.verticalPadding;
	}

	public int GetTextTop()
	{
		return this.verticalPadding + this.textOffsetY;
	}

	public int 酯穽喤滞繶町骈庥(ref int y, float lines = 1f)
	{
		y = y + (int)(lines * this.bodyLineSize.y);
		return y;
	}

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
		return 圀肂嫗铌襔嫸牧渿.DecodeText("");
	}

	public static string GetEncodedString4()
	{
		return 圀肂嫗铌襔嫸牧渿.DecodeText("");
	}

	public static string GetEncodedString5()
	{
		return 圀肂嫗铌襔嫸牧渿.DecodeText("");
	}

	public static string GetEncodedString6()
	{
		return 圀肂嫗铌襔嫸牧渿.DecodeText("");
	}

	public static string GetEncodedString7()
	{
		return 圀肂嫗铌襔嫸牧渿.DecodeText("");
	}

	public static string GetEncodedString8()
	{
		return 圀肂嫗铌襔嫸牧渿.DecodeText("");
	}

	public static string GetEncodedString9()
	{
		return 圀肂嫗铌襔嫸牧渿.DecodeText("");
	}

	public static string GetEncodedString10()
	{
		return 圀肂嫗铌襔嫸牧渿.DecodeText("");
	}

	public static string GetEncodedString11()
	{
		return 圀肂嫗铌襔嫸牧渿.DecodeText("");
	}

	public static string GetEncodedString12()
	{
		return 圀肂嫗铌襔嫸牧渿.DecodeText("");
	}

	public static string GetEncodedString13()
	{
		return 圀肂嫗铌襔嫸牧渿.DecodeText("");
	}

	public static string GetEncodedString14()
	{
		return 圀肂嫗铌襔嫸牧渿.DecodeText("");
	}

	public static string GetEncodedString15()
	{
		return 圀肂嫗铌襔嫸牧渿.DecodeText("");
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
