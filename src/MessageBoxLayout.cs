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
