using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public partial class 恬竫吭鮋誘籫聥宵
{
	public static 蓀蕂煜沪驆疱闬繨.礊樣遲虯庒鲌颎恄 愈痙叇倖詈猊霦驯(string text)
	{
		// The first check takes priority, so text containing both markers gets the first result.
		bool flag = text.Contains(濧縌忿樹茀榵臑渴.頗蠝粌騕逕郐骬馶());
		蓀蕂煜沪驆疱闬繨.礊樣遲虯庒鲌颎恄 result;
		if (flag)
		{
			result = 蓀蕂煜沪驆疱闬繨.礊樣遲虯庒鲌颎恄.鞫譏耨菀饼魨鐇瘟;
		}
		else
		{
			bool flag2 = text.Contains(顇媟返烾淠蘫泆輊.旇鄛肴高纸忲尅糗());
			if (flag2)
			{
				result = 蓀蕂煜沪驆疱闬繨.礊樣遲虯庒鲌颎恄.雮鬛歺苊搔艹廭瞻;
			}
			else
			{
				result = 蓀蕂煜沪驆疱闬繨.礊樣遲虯庒鲌颎恄.可曼敪曌崕鎷搻菊;
			}
		}
		return result;
	}

	public static void 烈稸傕釫鼐囧屲藚(ref double value, double minimum)
	{
		bool flag = value < minimum;
		if (flag)
		{
			value = minimum;
		}
	}

	public static bool 蒇螏嫇瞽帾艙緌缷(Rect first, Rect second)
	{
		float firstRight = first.x + first.width;
		float firstBottom = first.y + first.height;
		float secondRight = second.x + second.width;
		float secondBottom = second.y + second.height;
		// Edges are inclusive, so rectangles that only touch along a side or at a corner still
		// count as overlapping.
		bool flag = firstRight < second.x || first.x > secondRight || firstBottom < second.y || first.y > secondBottom;
		bool result;
		if (flag)
		{
			result = false;
		}
		else
		{
			// This repeats the separation test from the second rectangle's side. A negative width
			// or height can make the two tests disagree, and then the result is false.
			bool flag2 = secondRight < first.x || second.x > firstRight || secondBottom < first.y || second.y > firstBottom;
			result = !flag2;
		}
		return result;
	}

	/// <summary>
	/// Whether the rectangle overlaps the one at x, y of the given size.
	/// </summary>
	public static bool 蒇螏嫇瞽帾艙緌缷(Rect first, float x, float y, float width, float height)
	{
		return 蒇螏嫇瞽帾艙緌缷(first, new Rect(x, y, width, height));
	}

	public static bool 瓁讣綕制緗鹞躽僇(string text, out double value)
	{
		return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
	}

	public static bool 騄讂成鵳雔嬹洙嘓(Exception exception)
	{
		bool flag = exception.ToString().Contains(蒎暓箕惠逘怿瞻妬.潈鐲熱輄鈒筷劻芉());
		if (flag)
		{
			壆廒葕彻馑漳搛劔.桾祮峿眾洩蛎诈撊(趴篕螯桎掤齭癦钽.擇勳籫菔惉錘燍昙(), true, 0u, 0u);
		}
		// This always returns false, even when the exception matches.
		return false;
	}

	public static string 帷鶝奚笨瓃竣潞塄(string url)
	{
		int startIndex = Application.absoluteURL.IndexOf(衸郜菠塭含聾碩扽.棖谒呋巇厹墥騚恶());
		int num = url.IndexOf(衸郜菠塭含聾碩扽.棖谒呋巇厹墥騚恶());
		// The URL is left unchanged when the marker is not in the application URL or sits at the
		// same index in both. This throws if the marker is missing from url.
		bool flag = startIndex < 0 || startIndex == num;
		string result;
		if (flag)
		{
			result = url;
		}
		else
		{
			result = Application.absoluteURL.Substring(0, startIndex) + url.Substring(num);
		}
		return result;
	}

	public static void 畓覲颲茜讜儬囡贾()
	{
		PlayerPrefs.Save();
	}

	public static string 覦鵵蒰濽觇鸯顯窩(string text, int count)
	{
		string result = "";
		for (int i = 0; i < count; i++)
		{
			result += text;
		}
		return result;
	}

	public static bool 恒巏羽坙妒笅衖疉(string text)
	{
		double num;
		return 恬竫吭鮋誘籫聥宵.瓁讣綕制緗鹞躽僇(text, out num);
	}

	public static string[] 蹯凷遺讠鮏融葘愇(string text)
	{
		List<string> list = new List<string>();
		bool flag = false;
		int num = 0;
		int num2;
		for (num2 = 0; num2 < text.Length; num2++)
		{
			char c = text[num2];
			if (c != '"')
			{
				if (c == ';')
				{
					if (!flag)
					{
						string text2 = text.Substring(num, num2 - num).Trim();
						num = num2 + 1;
						bool flag2 = text2 != "";
						if (flag2)
						{
							list.Add(text2);
						}
					}
				}
			}
			else
			{
				// A quote toggles the quoted state, and semicolons inside quotes do not split. The
				// quote characters stay in the returned pieces.
				flag = !flag;
			}
		}
		// The text after the last separator is the final piece. Empty and blank pieces are
		// dropped, so an empty input gives an empty array.
		string text3 = text.Substring(num, num2 - num).Trim();
		bool flag3 = text3 != "";
		if (flag3)
		{
			list.Add(text3);
		}
		return list.ToArray();
	}

	public static void 駔箕謣桔蠸娷铌锜(string name, string content)
	{
		string key = 恬竫吭鮋誘籫聥宵.黨艭袅畏壭槂妐槕(name);
		string value = 恬竫吭鮋誘籫聥宵.鸴左娒滔祌各簀蓄(content);
		PlayerPrefs.SetString(key, value);
	}

	public float 鄊蕌鯏峎咓罍芤稰(float percent)
	{
		// Returns a factor between (100 - percent) / 100 and (100 + percent) / 100. For example,
		// 10 gives roughly 0.9 to 1.1.
		return 0.01f * 怣鏷鎲焰迿轔髚幑(100f - percent, 100f + percent);
	}

	public static void 闇桻除髻耉沚蟅校(ref float value, float minimum)
	{
		bool flag = value < minimum;
		if (flag)
		{
			value = minimum;
		}
	}

	public static void 闇桻除髻耉沚蟅校(ref int value, int minimum)
	{
		bool flag = value < minimum;
		if (flag)
		{
			value = minimum;
		}
	}

	public static bool 勡妻瘝扟濨踗醁巁(string text, out ulong value)
	{
		return ulong.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
	}

	public static bool 涛贲澚础擺靼橖幓(Vector2 point, Vector2 cornerA, Vector2 cornerB, Vector2 cornerC)
	{
		Vector3 a = cornerA - point;
		Vector3 a2 = cornerB - point;
		Vector3 a3 = cornerC - point;
		Vector3 vector = Vector3.Cross(a, a2);
		Vector3 vector2 = Vector3.Cross(a2, a3);
		Vector3 vector3 = Vector3.Cross(a3, a);
		// The z of each cross product gives which side of an edge the point lies on. A point
		// exactly on an edge gives a zero sign, so it only counts as inside when all three signs
		// are zero.
		return Mathf.Sign(vector.z) == Mathf.Sign(vector2.z) && Mathf.Sign(vector2.z) == Mathf.Sign(vector3.z);
	}

	public static string 踑鸎僬赫鈣绢艂蔹()
	{
		return 恬竫吭鮋誘籫聥宵.荝糝杸翺癉蘰釬赞("攧维苭囧遀娳糗");
	}

	public static int 倖盅澅袞痍弽癞骻(float value)
	{
		// The cast truncates toward zero, so this rounds halves up only for positive values. For
		// example, 2.5 gives 3, but -2.5 gives -2.
		int num = (int)value;
		bool flag = value - (float)num >= 0.5f;
		if (flag)
		{
			num++;
		}
		return num;
	}

	public static string 鰩裆涗婔鋦骅羚花(string text, char delimiter, ref int index)
	{
		System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
		int num = index;
		while (num < text.Length && text[num] != delimiter)
		{
			stringBuilder.Append(text[num]);
			num++;
		}
		index = num;
		return stringBuilder.ToString();
	}

	public static void 鏕誖鬵嗯诡臡恩缉(string text)
	{
		恬竫吭鮋誘籫聥宵.岻饌橶曨稂鸭鵞江 += text;
	}

	public static List<object> 燘蝦缬尲傱钞誣縥(IDictionary<string, object> dictionary, string key)
	{
		bool flag = dictionary == null || !dictionary.ContainsKey(key);
		List<object> result;
		if (flag)
		{
			result = null;
		}
		else
		{
			// This throws if the stored value is not a List<object>.
			result = (List<object>)dictionary[key];
		}
		return result;
	}

	public static void 奯挥塦铲儺箐砳捄(ref ulong flags, ulong mask, bool set)
	{
		if (set)
		{
			flags |= mask;
		}
		else
		{
			flags &= ~mask;
		}
	}

	public static uint 痝鹱菢睮漆塐巯藁(Color color)
	{
		int red = (int)(color.r * 255f);
		硞頪镤絚瞋剸攘衤(ref red, 0, 255);
		int green = (int)(color.g * 255f);
		硞頪镤絚瞋剸攘衤(ref green, 0, 255);
		int blue = (int)(color.b * 255f);
		硞頪镤絚瞋剸攘衤(ref blue, 0, 255);
		int alpha = (int)(color.a * 255f);
		硞頪镤絚瞋剸攘衤(ref alpha, 0, 255);
		// Red goes in the low byte and alpha in the high byte. For example, opaque red packs to
		// 0xFF0000FF.
		return (uint)(red | green << 8 | blue << 16 | alpha << 24);
	}

	private static string 鸴左娒滔祌各簀蓄(string value)
	{
		// Values shorter than 16 characters are padded to at least 16 before encryption.
		bool flag = value.Length < 16;
		if (flag)
		{
			value = value + 相讇倓眦詩唏訶錋.灙恉桢綪琻銎坷焝() + 恬竫吭鮋誘籫聥宵.枠钐籔熹篦韟韗櫟(16 - value.Length);
		}
		// The key includes the device identifier, so a stored value only decrypts on the same
		// device.
		return 恬竫吭鮋誘籫聥宵.已鬽鹾嬶畄恩捊噞(value, 婸鳏軂告耯弦醆唨.榞猝觛滴懠淵坁鮊() + SystemInfo.deviceUniqueIdentifier);
	}

	public static void 奯挥塦铲儺箐砳捄(ref uint flags, uint mask, bool set)
	{
		if (set)
		{
			flags |= mask;
		}
		else
		{
			flags &= ~mask;
		}
	}

	public static void 褛硧湆鍜汈敲軏迷(bool condition)
	{
		bool flag = condition;
		if (!flag)
		{
			壆廒葕彻馑漳搛劔.桾祮峿眾洩蛎诈撊(翄绯凬幦爬鏡妦橣.鈡牴枡垛駯峽鐽粠(), true, 0u, 0u);
			壆廒葕彻馑漳搛劔.PrintStackTrace("", 0u, 0u);
		}
	}

	public System.Random 朶哚囹港褤黉憋華 = new System.Random();
}
