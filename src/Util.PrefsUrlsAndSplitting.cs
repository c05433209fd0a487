/*
 * Static helpers for parsing numbers, clamping, rectangle and triangle hit tests, bit-flag
 * updates, color packing, delimiter-based string splitting and storing values in PlayerPrefs.
 * StoreValue transforms both the key and the value through other Util helpers before
 * PlayerPrefs.SetString, and SavePrefs flushes what has been set so far to storage. Only 鄊蕌鯏峎咓罍芤稰
 * and the System.Random field need a Util instance; the rest are static.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public partial class Util
{
	public static GameDefinitions.礊樣遲虯庒鲌颎恄 愈痙叇倖詈猊霦驯(string text)
	{
		GameDefinitions.礊樣遲虯庒鲌颎恄 result;
		// The first marker is tested first, so text containing both markers yields 鞫譏耨菀饼魨鐇瘟.
		if (text.Contains(濧縌忿樹茀榵臑渴.頗蠝粌騕逕郐骬馶()))
		{
			result = GameDefinitions.礊樣遲虯庒鲌颎恄.鞫譏耨菀饼魨鐇瘟;
		}
		else
		{
			if (text.Contains(顇媟返烾淠蘫泆輊.旇鄛肴高纸忲尅糗()))
			{
				result = GameDefinitions.礊樣遲虯庒鲌颎恄.雮鬛歺苊搔艹廭瞻;
			}
			else
			{
				result = GameDefinitions.礊樣遲虯庒鲌颎恄.可曼敪曌崕鎷搻菊;
			}
		}
		return result;
	}

	public static void ClampMin(ref double value, double minimum)
	{
		if (value < minimum)
		{
			value = minimum;
		}
	}

	public static bool RectsOverlap(Rect first, Rect second)
	{
		float firstRight = first.x + first.width;
		float firstBottom = first.y + first.height;
		float secondRight = second.x + second.width;
		float secondBottom = second.y + second.height;
		bool result;
		// Touching edges count as overlapping because only strict comparisons reject.
		if (firstRight < second.x || first.x > secondRight || firstBottom < second.y || first.y > secondBottom)
		{
			result = false;
		}
		else
		{
			bool apartFromSecond = secondRight < first.x || second.x > firstRight || secondBottom < first.y || second.y > firstBottom;
			result = !apartFromSecond;
		}
		return result;
	}

	/// <summary>
	/// Whether the rectangle overlaps the one at x, y of the given size.
	/// </summary>
	public static bool RectsOverlap(Rect first, float x, float y, float width, float height)
	{
		return RectsOverlap(first, new Rect(x, y, width, height));
	}

	public static bool TryParseDouble(string text, out double value)
	{
		// The invariant culture makes "1.5" parse the same on every locale; NumberStyles.Float
		// rejects thousands separators, so "1,5" fails.
		return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
	}

	public static bool 騄讂成鵳雔嬹洙嘓(Exception exception)
	{
		// ToString includes the message and stack trace, so the marker may match in either; the
		// result is false whether or not it matches.
		if (exception.ToString().Contains(PartSizeComparer.潈鐲熱輄鈒筷劻芉()))
		{
			DeveloperConsole.PrintNotification(TimerEntry.擇勳籫菔惉錘燍昙(), true, 0u, 0u);
		}
		return false;
	}

	public static string 帷鶝奚笨瓃竣潞塄(string url)
	{
		int startIndex = Application.absoluteURL.IndexOf(衸郜菠塭含聾碩扽.棖谒呋巇厹墥騚恶());
		int urlIndex = url.IndexOf(衸郜菠塭含聾碩扽.棖谒呋巇厹墥騚恶());
		// The URL is left unchanged when the marker is not in either URL or sits at the same index
		// in both.
		string result;
		if (startIndex < 0 || urlIndex < 0 || startIndex == urlIndex)
		{
			result = url;
		}
		else
		{
			// Keeps this page's own prefix up to its marker and appends the rest of url from its
			// marker, so the marker text comes from url.
			result = Application.absoluteURL.Substring(0, startIndex) + url.Substring(urlIndex);
		}
		return result;
	}

	public static void SavePrefs()
	{
		PlayerPrefs.Save();
	}

	public static string 覦鵵蒰濽觇鸯顯窩(string text, int count)
	{
		string result = "";
		// A count of zero or less returns an empty string.
		for (int i = 0; i < count; i++)
		{
			result += text;
		}
		return result;
	}

	public static bool 恒巏羽坙妒笅衖疉(string text)
	{
		double parsed;
		return Util.TryParseDouble(text, out parsed);
	}

	public static string[] SplitOnSemicolons(string text)
	{
		List<string> pieces = new List<string>();
		bool inQuotes = false;
		int start = 0;
		int index;
		for (index = 0; index < text.Length; index++)
		{
			char c = text[index];
			// Quote characters only toggle inQuotes and stay in the piece, so 'a; "b;c" ;;d'
			// yields a, "b;c" and d, with empty pieces dropped and each piece trimmed.
			if (c != '"')
			{
				if (c == ';')
				{
					if (!inQuotes)
					{
						string piece = text.Substring(start, index - start).Trim();
						start = index + 1;
						if (piece != "")
						{
							pieces.Add(piece);
						}
					}
				}
			}
			else
			{
				inQuotes = !inQuotes;
			}
		}
		// Takes whatever follows the last unquoted semicolon, including an unclosed quoted tail.
		string lastPiece = text.Substring(start, index - start).Trim();
		if (lastPiece != "")
		{
			pieces.Add(lastPiece);
		}
		return pieces.ToArray();
	}

	public static void StoreValue(string name, string content)
	{
		string key = Util.黨艭袅畏壭槂妐槕(name);
		string value = Util.鸴左娒滔祌各簀蓄(content);
		PlayerPrefs.SetString(key, value);
	}

	public float 鄊蕌鯏峎咓罍芤稰(float percent)
	{
		// With percent 10, RandomFloat gets 90 and 110 and its result is scaled by 0.01.
		return 0.01f * RandomFloat(100f - percent, 100f + percent);
	}

	public static void 闇桻除髻耉沚蟅校(ref float value, float minimum)
	{
		if (value < minimum)
		{
			value = minimum;
		}
	}

	public static void 闇桻除髻耉沚蟅校(ref int value, int minimum)
	{
		if (value < minimum)
		{
			value = minimum;
		}
	}

	public static bool TryParseULong(string text, out ulong value)
	{
		return ulong.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
	}

	public static bool 涛贲澚础擺靼橖幓(Vector2 point, Vector2 cornerA, Vector2 cornerB, Vector2 cornerC)
	{
		// The Vector2 values convert to Vector3 with z of zero, so each cross product has only a z
		// part; matching signs for all three mean the point is on the same side of every edge.
		Vector3 toA = cornerA - point;
		Vector3 toB = cornerB - point;
		Vector3 toC = cornerC - point;
		Vector3 crossAB = Vector3.Cross(toA, toB);
		Vector3 crossBC = Vector3.Cross(toB, toC);
		Vector3 crossCA = Vector3.Cross(toC, toA);
		return Mathf.Sign(crossAB.z) == Mathf.Sign(crossBC.z) && Mathf.Sign(crossBC.z) == Mathf.Sign(crossCA.z);
	}

	public static string 踑鸎僬赫鈣绢艂蔹()
	{
		return Util.荝糝杸翺癉蘰釬赞("攧维苭囧遀娳糗");
	}

	public static int 倖盅澅袞痍弽癞骻(float value)
	{
		int rounded = (int)value;
		// Rounds half up for positive values: 2.5 truncates to 2, the remainder 0.5 makes it 3.
		if (value - (float)rounded >= 0.5f)
		{
			rounded++;
		}
		return rounded;
	}

	public static string 鰩裆涗婔鋦骅羚花(string text, char delimiter, ref int index)
	{
		System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
		int position = index;
		// Stops at the delimiter without consuming it, so "ab,cd" from index 0 with ',' returns
		// "ab" and leaves index at 2; the caller must step past the delimiter.
		while (position < text.Length && text[position] != delimiter)
		{
			stringBuilder.Append(text[position]);
			position++;
		}
		index = position;
		return stringBuilder.ToString();
	}

	public static void 鏕誖鬵嗯诡臡恩缉(string text)
	{
		Util.岻饌橶曨稂鸭鵞江 += text;
	}

	public static List<object> 燘蝦缬尲傱钞誣縥(IDictionary<string, object> dictionary, string key)
	{
		List<object> result;
		if (dictionary == null || !dictionary.ContainsKey(key))
		{
			result = null;
		}
		else
		{
			// A stored value of another type makes this cast throw InvalidCastException.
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
			// For example flags 1010 with mask 0010 and set false become 1000.
			flags &= ~mask;
		}
	}

	public static uint ColorToUInt(Color color)
	{
		int red = (int)(color.r * 255f);
		ClampToRange(ref red, 0, 255);
		int green = (int)(color.g * 255f);
		ClampToRange(ref green, 0, 255);
		int blue = (int)(color.b * 255f);
		ClampToRange(ref blue, 0, 255);
		int alpha = (int)(color.a * 255f);
		ClampToRange(ref alpha, 0, 255);
		// Red lands in the low byte and alpha in the high byte: opaque red packs to 0xFF0000FF.
		return (uint)(red | green << 8 | blue << 16 | alpha << 24);
	}

	private static string 鸴左娒滔祌各簀蓄(string value)
	{
		// Values shorter than 16 characters are padded up to that length before the transform; the
		// device identifier in the second argument makes the result differ between devices.
		if (value.Length < 16)
		{
			value = value + 相讇倓眦詩唏訶錋.灙恉桢綪琻銎坷焝() + Util.枠钐籔熹篦韟韗櫟(16 - value.Length);
		}
		return Util.已鬽鹾嬶畄恩捊噞(value, 婸鳏軂告耯弦醆唨.榞猝觛滴懠淵坁鮊() + SystemInfo.deviceUniqueIdentifier);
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

	public static void AssertTrue(bool condition)
	{
		if (!condition)
		{
			// Execution continues after reporting; nothing is thrown.
			DeveloperConsole.PrintNotification(翄绯凬幦爬鏡妦橣.鈡牴枡垛駯峽鐽粠(), true, 0u, 0u);
			DeveloperConsole.PrintStackTrace("", 0u, 0u);
		}
	}

	/// <summary>
	/// Each Util instance has its own generator.
	/// </summary>
	public System.Random 朶哚囹港褤黉憋華 = new System.Random();
}
