using UnityEngine;

public partial class 瀷逹禥餇濥焾僊囁 : 個鱜沈蠥鐤沊醳蕶
{
	public const float InversePi = 0.31830987f;

	public const int Reserved1 = 9896;

	public const int Reserved2 = 13120;

	public const uint StateCount = 4u;

	public 镳譁扙凖樧槮魬麤[] StateColors;

	public const int Reserved3 = 7658;

	public const int Reserved4 = 5153;

	public const int Reserved5 = 9940;

	public virtual float GetOpacityScale()
	{
		return 1f;
	}

	public override void 硯屜暱阏掕婝疎寯(繂瞁夎躖粢閁昃鳳.障畛葊若蔲藵湥笌 state, 嘡趟辋钩紐臫蔓蓙 item)
	{
		Color color = new Color(1f, 1f, 1f, item.黊縩矔画蟾徚跮锒().a);
		DrawBackground(state, item);
		Rect rect = item.刱鏇槀幪陘鐤洒祀;
		if (item.岒芅蠰幇釄熙珍晫 != null && item.椳庁芡嚒擰蝂牛鷋 >= 0)
		{
			餉瞙蒇缏豳翯哾臶 icon = item.岒芅蠰幇釄熙珍晫.鲉驪術靳倪情癃占(item.椳庁芡嚒擰蝂牛鷋);
			int padding = item.濃欽硛菨貁橌謌鸤;
			int iconX = (int)(item.刱鏇槀幪陘鐤洒祀.x + (float)padding);
			int iconY = (int)(item.刱鏇槀幪陘鐤洒祀.y + (item.刱鏇槀幪陘鐤洒祀.height - icon.搏蒳鸮续哃尊觬轄) / 2f);
			item.岒芅蠰幇釄熙珍晫.練瘥蟳蒏麨憓厬屿(iconX, iconY, item.椳庁芡嚒擰蝂牛鷋, color, 1f, null);
			rect.x += icon.須养錎扩圿麽噐罁 + (float)padding;
			rect.width -= icon.須养錎扩圿麽噐罁 + (float)padding;
		}
		Color textColor = 恬竫吭鮋誘籫聥宵.矼髛祾貇驅溁兣噐(繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.禐镻鍩吆冱歜漏折) * color * GetOpacityScale();
		if (state == 繂瞁夎躖粢閁昃鳳.障畛葊若蔲藵湥笌.坯蕨龒陴焋脡吲荺)
		{
			textColor *= 0.75f;
		}
		if (item.缩賂壞哑貏遥藩斍.IndexOf('|') < 0)
		{
			繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.誫塡栃狌繬荛椐寸(rect, item.textLayout, textColor, item.沍醰偻忓蟻垳無枋 | 524288uL);
			return;
		}
		string[] lines = item.缩賂壞哑貏遥藩斍.Split('|');
		Rect position = rect;
		position.height /= 2f;
		繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.栳籡极妸桇覝嘷葋(position, lines[0], textColor, 528394uL);
		position.y += position.height + 2f;
		繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.栳籡极妸桇覝嘷葋(position, lines[1], textColor, 524290uL);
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

	public void DrawBackground(繂瞁夎躖粢閁昃鳳.障畛葊若蔲藵湥笌 state, 嘡趟辋钩紐臫蔓蓙 item)
	{
		Color color = new Color(1f, 1f, 1f, item.黊縩矔画蟾徚跮锒().a);
		if ((item.沍醰偻忓蟻垳無枋 & 2199023255552uL) == 0L)
		{
			繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.扸魽圓墂峣鴯雧鷁(item.刱鏇槀幪陘鐤洒祀.x + 3f, item.刱鏇槀幪陘鐤洒祀.y + 3f, item.刱鏇槀幪陘鐤洒祀.width, item.刱鏇槀幪陘鐤洒祀.height, 蓀蕂煜沪驆疱闬繨.嶝壃慆訷鶞铃谊鈜.犠踩愱石蟀罰骛鑊 * color, true);
		}
		StateColors[(int)state].隬渶糑锎赪証阾豈(item.刱鏇槀幪陘鐤洒祀, item.黊縩矔画蟾徚跮锒() * GetOpacityScale());
		繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.鼯覚剉鹒櫲殷戵楳(item.刱鏇槀幪陘鐤洒祀, 1f, 恬竫吭鮋誘籫聥宵.矼髛祾貇驅溁兣噐(繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.爈赀谮鶋箓飻蜘煮) * color);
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
