using UnityEngine;

public class UiControl
{
	public const int ReservedValueA = 13232;

	public const int ReservedValueB = 14508;

	private Color normalColor;

	public 卦馺鷺遱矸椐獼薐 handler;

	public Color hoverColor;

	public Color pressedColor;

	public const int ReservedValueC = 77;

	public const float ReservedFactor = 0.85f;

	public const uint AnimationStateMask = 32u;

	public bool marked;

	public 簛鍏鰿阎挱绛奪嗛 textLayout;

	public const int ReservedValueD = 9002;

	public 個鱜沈蠥鐤沊醳蕶 definition;

	public 軸渭诟原塤嚙闈脣 extraData;

	public Rect rect;

	public Rect secondaryRect;

	public Material material;

	public Texture2D texture;

	public ValueTween primaryAnimation;

	public ValueTween secondaryAnimation;

	public ValueTween tertiaryAnimation;

	public ulong flags;

	public const int ReservedValueE = 11488;

	public const char ReservedChar = '5';

	public const int ReservedValueF = 1;

	public uint extraId;

	public uint customValue1;

	public uint customValue2;

	public 滬陟趁魨磄賳祐鴃 ownerTable;

	public int lockCount;

	public 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 id;

	public const int ReservedValueG = 402;

	public 藐鼁粟僡姒菚竤筀 normalColorSource;

	public 藐鼁粟僡姒菚竤筀 hoverColorSource;

	public 藐鼁粟僡姒菚竤筀 pressedColorSource;

	public float textSize;

	public const int ReservedValueH = 16;

	public 逽邖龀剾赘儒劁騂 controlType;

	public 镳譁扙凖樧槮魬麤 style;

	public int paddingX;

	public int paddingY;

	public int spacing;

	public object userData;

	public string text;

	public string secondaryText;

	private bool enabled = true;

	public int groupIndex = -1;

	public int rowIndex = -1;

	public int columnIndex = -1;

	public 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 linkedId = 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.砶雱烷袮穗髍騴寳;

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

	public void SetStyle(float size, Color normal, Color hover, Color pressed, int horizontalPadding = 8, int verticalPadding = 6)
	{
		textSize = size;
		normalColor = normal;
		hoverColor = hover;
		pressedColor = pressed;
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

	public bool IsSelectable()
	{
		if (handler != null)
		{
			return handler.岺勘密騥坿踞枿窰();
		}
		if ((flags & 0x8000000) == 0L)
		{
			return false;
		}
		return true;
	}

	public string GetAnimationKey()
	{
		return ValueTween.龏挏騜虈顳窓庋鴑() + id.ToString();
	}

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
		if (!(text == newText))
		{
			text = newText;
			textLayout = 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.篑皽鐡囋瀈粭蛯稘(newText, flags, 0, 0u);
			if ((flags & 0x8000000000L) != 0L)
			{
				float width = textLayout.眇麫裇薻巜椑劸砱;
				float x = rect.x;
				switch (flags & 3)
				{
				case 1uL:
					x = rect.center.x - width;
					break;
				case 2uL:
					x = rect.center.x - width / 2f;
					break;
				}
				rect.x = x;
				rect.width = width;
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

	public bool IsActive()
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

	public Color GetColorForState(繂瞁夎躖粢閁昃鳳.障畛葊若蔲藵湥笌 state)
	{
		switch (state)
		{
		case 繂瞁夎躖粢閁昃鳳.障畛葊若蔲藵湥笌.郆洞缺把徏鲑啙筋:
			return GetHoverColor();
		case 繂瞁夎躖粢閁昃鳳.障畛葊若蔲藵湥笌.麺懮厓很珄姁妨哛:
			return GetPressedColor();
		default:
			return GetNormalColor();
		}
	}

	public bool IsVisible()
	{
		return (flags & 0x2000000) == 0;
	}

	public Color GetHoverColor()
	{
		if (hoverColorSource != null)
		{
			return hoverColorSource.憪做啠尒缫鞢餛潂();
		}
		return hoverColor;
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

	public bool IsAnimating()
	{
		if (secondaryAnimation != null && !secondaryAnimation.State.Finished)
		{
			return true;
		}
		if (primaryAnimation != null && !primaryAnimation.State.Finished)
		{
			return true;
		}
		if (tertiaryAnimation != null && !tertiaryAnimation.State.Finished)
		{
			return true;
		}
		return false;
	}

	public UiControl(逽邖龀剾赘儒劁騂 type, 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 controlId, int x, int y, int width, int height, string label, ulong options, uint extra)
	{
		controlType = type;
		uint assignedId;
		if (controlId == 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.卸倛姓峬坭膟婚娙)
		{
			繂瞁夎躖粢閁昃鳳 manager = 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭;
			uint num = manager.祜罝闝左傯晎軵圎 + 1;
			manager.祜罝闝左傯晎軵圎 = num;
			assignedId = num;
		}
		else
		{
			assignedId = (uint)(int)controlId;
		}
		id = (蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠)(int)assignedId;
		extraId = extra;
		normalColor = Color.white;
		hoverColor = Color.white;
		pressedColor = Color.white;
		flags = options;
		if (controlType != 逽邖龀剾赘儒劁騂.縏讏憁芛蘨綣潫憭 && controlType != 逽邖龀剾赘儒劁騂.玘掗岾圿槺鮊鯵遽 && controlType != 逽邖龀剾赘儒劁騂.志遂漬巋髿蝫啜李)
		{
			text = ((flags & 0x80000000L) == 0) ? 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.肢龛缽馺湉蕋濺狒(label, 譃夕賴臙喻沊簓鰒: false) : label;
		}
		else
		{
			text = label;
		}
		if (controlType != 逽邖龀剾赘儒劁騂.鞽豇龁驐做炊煵捞 && controlType != 逽邖龀剾赘儒劁騂.志遂漬巋髿蝫啜李)
		{
			if ((flags & 0x200) != 0L && width > 0)
			{
				int layoutWidth = width;
				if (type == 逽邖龀剾赘儒劁騂.嚒輌捝雫騙窫铣垉)
				{
					layoutWidth -= 25;
				}
				textLayout = 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.篑皽鐡囋瀈粭蛯稘(text, flags, layoutWidth, 0u);
			}
			else
			{
				textLayout = 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.篑皽鐡囋瀈粭蛯稘(text, flags, 0, 0u);
			}
		}
		if (width < 0)
		{
			if (textLayout != null)
			{
				width = textLayout.眇麫裇薻巜椑劸砱;
			}
			else
			{
				width = 10;
			}
			if (type == 逽邖龀剾赘儒劁騂.嚒輌捝雫騙窫铣垉)
			{
				width += 25;
			}
		}
		if (height < 0)
		{
			if (textLayout != null)
			{
				height = textLayout.冹蓔轃鏱搖焋潄痟;
			}
			else
			{
				height = 10;
			}
		}
		rect = new Rect(x, y, width, height);
		if ((flags & 0x1000000) != 0L)
		{
			texture = Resources.Load(哺甝桅撓霦胴膈喷.菢膕孌艶迤繃軩屼() + text, typeof(Texture2D)) as Texture2D;
		}
		ownerTable = 繂瞁夎躖粢閁昃鳳.凃砟麤娞袪牰眜窇;
		definition = ((controlId != 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.卸倛姓峬坭膟婚娙 && ownerTable != null) ? ownerTable.褜铞购陦楽諤刉鐺(controlId) : null);
		if (definition == null)
		{
			definition = 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.冲鬱薲緼犔揑批愕;
		}
		if (ownerTable == null)
		{
			蝠砌兙际勺鳉崰癐.鵝璴郎删软耓龊羰(烗爛貾莲嘁凍肟蠁.埀硗翨貔胵蜉峋凶());
		}
		if (controlType == 逽邖龀剾赘儒劁騂.嚒輌捝雫騙窫铣垉)
		{
			flags |= 0xC000000;
		}
		if (controlType == 逽邖龀剾赘儒劁騂.锨韷撴藁螖瓳寪臯)
		{
			flags |= 0x4000000;
			handler = new 旴衴剁砉呉夼箋醵();
			handler.殟虖进迲螸朥聚棑 = this;
		}
		if (controlType == 逽邖龀剾赘儒劁騂.款锺鼣錰刕钆崱毂)
		{
			flags |= 0xC000006;
			handler = new 鏖螻啥儙匿徲沶町();
			handler.殟虖进迲螸朥聚棑 = this;
		}
		if (controlType == 逽邖龀剾赘儒劁騂.志遂漬巋髿蝫啜李 || controlType == 逽邖龀剾赘儒劁騂.鞽豇龁驐做炊煵捞)
		{
			flags |= 0x4000000;
			handler = new 屇干汝騕礨鐒掸禡();
			handler.殟虖进迲螸朥聚棑 = this;
		}
	}

	public Color GetNormalColor()
	{
		if (normalColorSource != null)
		{
			return normalColorSource.憪做啠尒缫鞢餛潂();
		}
		return normalColor;
	}

	public void SetEnabled(bool value)
	{
		if (id == 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.銾迶崱嶘彮妘掺膺)
		{
			Debug.Log(皻娂扌鎝胘誵頞逷.悅蠱垻玃憆蕝玢洴() + value.ToString());
		}
		enabled = value;
		繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.鐸底薊鐊扭軔掣霋();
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
			return pressedColorSource.憪做啠尒缫鞢餛潂();
		}
		return pressedColor;
	}

	public virtual bool IsInteractiveType()
	{
		if (controlType != 逽邖龀剾赘儒劁騂.款锺鼣錰刕钆崱毂 && controlType != 逽邖龀剾赘儒劁騂.嚒輌捝雫騙窫铣垉 && controlType != 逽邖龀剾赘儒劁騂.廕爠嶚輾陗爂飭謪 && controlType != 逽邖龀剾赘儒劁騂.蠌哤阇蛷晜妚鲫暻 && controlType != 逽邖龀剾赘儒劁騂.锨韷撴藁螖瓳寪臯 && (flags & 0xC000000) == 0)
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
		恬竫吭鮋誘籫聥宵.奯挥塦铲儺箐砳捄(ref flags, 33554432uL, hidden);
	}

	public void SetNormalColor(Color color)
	{
		normalColor = color;
	}

	public void CopyAnimations(UiControl source)
	{
		if (source.primaryAnimation != null)
		{
			primaryAnimation = source.primaryAnimation.啚蜏鯙綑瘃螧偼諴();
		}
		if (source.secondaryAnimation != null)
		{
			secondaryAnimation = source.secondaryAnimation.啚蜏鯙綑瘃螧偼諴();
		}
		if (source.tertiaryAnimation != null)
		{
			tertiaryAnimation = source.tertiaryAnimation.啚蜏鯙綑瘃螧偼諴();
		}
	}

	public static string GetString22()
	{
		return Decode("");
	}
}
