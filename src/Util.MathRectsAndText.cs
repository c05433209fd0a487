/*
 * Static helpers on the partial Util class cover clamping and minimums, colour packing and
 * unpacking, rectangle and vector maths, string casing and path trimming, query-string parsing,
 * PlayerPrefs wrappers and texture resampling. Most methods stand alone. A few build on each
 * other: PackColor relies on the ref ClampToRange overloads, which delegate to the by-value ones.
 * The instance method 眭弸匄擹竮橹簂蕧 draws its hue, saturation and value from RandomFloat.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using System.Text.RegularExpressions;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;

public partial class Util
{
	public static void 鳣項葩箶廍狶欳匚(ref float value, float max)
	{
		if (value > max)
		{
			value = max;
		}
	}

	public static void 鳣項葩箶廍狶欳匚(ref int value, int max)
	{
		if (value > max)
		{
			value = max;
		}
	}

	/// <summary>
	/// Returns null for a null dictionary or a missing key, so a key stored with a null value looks
	/// the same as an absent one.
	/// </summary>
	public static object 萗茴牢襼萕帱揮紕(IDictionary<string, object> dictionary, string key)
	{
		if (dictionary == null || !dictionary.ContainsKey(key))
		{
			return null;
		}
		return dictionary[key];
	}

	public static int MinOf(int first, int second)
	{
		if (first < second)
		{
			return first;
		}
		return second;
	}

	/// <summary>
	/// The default second of 1 makes a one-argument call cap the value at 1.
	/// </summary>
	public static float MinOf(float first, float second = 1f)
	{
		if (first < second)
		{
			return first;
		}
		return second;
	}

	public static int 虂睻騥琗铒凘藱蕴()
	{
		// Starts at 100 and adds a bonus for each helper string the session value equals. The
		// checks are independent, so several can add up, to at most 380.
		int score = 100;
		string current = UserSession.懝搛勒剡賳藮甀怀();
		if (current == 脍频骧馮飭硅吖浩.椊瑏爾膫猭塿傜甀())
		{
			score += 10;
		}
		if (current == ListRow.磤虖桷埽绷簤嗩朶())
		{
			score += 20;
		}
		if (current == 斅忻錠翼岖銾涐銑.峸磼狥缇牐聑潖实())
		{
			score += 30;
		}
		if (current == 穮籪襠頣緧竉麎斖.倕碜洬儕囏薗咿插())
		{
			score += 40;
		}
		if (current == 鰜姉鷃憗栬枣龘欇.藦鲷銚幮庆狊騉嫼())
		{
			score += 50;
		}
		if (current == Modal.腍臿饺褳窖甹筳趕())
		{
			score += 60;
		}
		if (current == ListRow.蹙蹱迳鏧蜉爠蓹兀())
		{
			score += 70;
		}
		return score;
	}

	public static string 黙鄗攑鼢烥韹楁咤(string path)
	{
		// Empty segments are dropped, so "/a/b/c" gives "b", and a single segment such as "a" is
		// returned as is.
		string[] parts = path.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
		if (parts.Length < 2)
		{
			return parts[0];
		}
		return parts[1];
	}

	public static Color ScaleAlpha(Color color, float alpha)
	{
		// An alpha of 1 returns the colour unchanged without copying or multiplying.
		if (alpha == 1f)
		{
			return color;
		}
		Color result = color;
		result.a *= alpha;
		return result;
	}

	public static void ClampMin(ref float value, float min)
	{
		if (value < min)
		{
			value = min;
		}
	}



	public static float GetTimeScale()
	{
		// With no console variable set, time runs at normal speed (1).
		if (艬翔銈錥懕饾啒蠦 == null)
		{
			return 1f;
		}
		return 艬翔銈錥懕饾啒蠦.GetValueAsFloat();
	}

	public static ulong 銯枮嘻笓訙篕柊垣(string text)
	{
		ulong result = 0UL;
		if (!TryParseULong(text, out result))
		{
			// Logs the text and still returns whatever TryParseULong left in result.
			GameLog.LogErrorMessage(烗爛貾莲嘁凍肟蠁.灥磙恣谸煺殮坫勾() + text);
		}
		return result;
	}

	public static void StripExtension(ref string path)
	{
		int dotIndex = path.LastIndexOf('.');
		// A dot at index 0 is not treated as an extension, so ".hidden" stays whole.
		if (dotIndex > 0)
		{
			path = path.Substring(0, dotIndex);
		}
	}

	public static string 詽蓴啋足沥鑖爊甇(string text, bool force)
	{
		if (text == null)
		{
			GameLog.LogMessage(邭鶴東鋚榫繄弞鏮.泭鏴阯歷硚縯讀棖());
			return null;
		}
		if (text == "")
		{
			return "";
		}
		// Unless forced, text that already has capitals, whitespace or angle brackets is returned
		// untouched.
		if (!force)
		{
			foreach (char c in text)
			{
				if (char.IsUpper(c) || char.IsWhiteSpace(c) || c == '<' || c == '>')
				{
					return text;
				}
			}
		}
		// Underscores become spaces before trimming. Each character after a space, '.', ',', '-',
		// '(' or ')' is upper-cased, so "my_file(x)" becomes "My File(X)".
		text = text.Replace('_', ' ');
		text = text.Trim();
		if (text == "")
		{
			return "";
		}
		StringBuilder stringBuilder = new StringBuilder(text.Length);
		stringBuilder.Append(char.ToUpper(text[0]));
		for (int i = 1; i < text.Length; i++)
		{
			char previous = text[i - 1];
			if (previous == ' ' || previous == '.' || previous == ',' || previous == '-' || previous == '(' || previous == ')')
			{
				stringBuilder.Append(char.ToUpper(text[i]));
			}
			else
			{
				stringBuilder.Append(text[i]);
			}
		}
		return stringBuilder.ToString();
	}

	public static string 眰犛釃蔅骖烊傔摱(Rect rect)
	{
		// The float ToString calls use the current culture, so the decimal separator can differ by
		// locale.
		return rect.x.ToString() + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + rect.y.ToString() + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + rect.width.ToString() + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + rect.height.ToString();
	}

	public static bool TryParseHexInt(string text, out int result)
	{
		// HexNumber does not accept a "0x" prefix, and "FFFFFFFF" parses to -1.
		return int.TryParse(text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out result);
	}

	public static int FrameCount()
	{
		return Time.frameCount;
	}

	public static string 馞刘攅垘黦甸羧鹉(string basePath, string path)
	{
		// basePath is prefixed only for that one classification, and no separator is inserted
		// between the two.
		if (愈痙叇倖詈猊霦驯(path) != GameDefinitions.礊樣遲虯庒鲌颎恄.可曼敪曌崕鎷搻菊)
		{
			return path;
		}
		return basePath + path;
	}

	public static Vector4 UIntToVector4(ref Vector4 color, uint packed)
	{
		// Red sits in the low byte and alpha in the high byte, the same layout PackColor writes.
		// For example, packed 255 gives x = 1 and y = z = w = 0.
		color.x = (float)(packed & 255U) / 255f;
		color.y = (float)((packed & 65280U) >> 8) / 255f;
		color.z = (float)((packed & 16711680U) >> 16) / 255f;
		color.w = (float)((packed & 4278190080U) >> 24) / 255f;
		return color;
	}

	public int RandomInt(int min, int max)
	{
		return 朶哚囹港褤黉憋華.Next(min, max);
	}

	public static Texture2D 尅岆疯觩谳蠿枤綢(Texture2D source, int width, int height, float zoom = 1f)
	{
		// Centre-crops and resamples the source. For a 400x200 source and a 100x100 target, scale
		// = min(4, 2) = 2, so a 200x200 region starting at offset (100, 0) is sampled. A zoom
		// below 1 samples a smaller region, which magnifies the image.
		Texture2D result = new Texture2D(width, height, TextureFormat.ARGB32, true);
		float scaleX = (float)source.width / (float)width;
		float scaleY = (float)source.height / (float)height;
		float scale = Mathf.Min(scaleX, scaleY);
		scale *= zoom;
		float sampledWidth = width * scale;
		float sampledHeight = height * scale;
		float offsetX = ((float)source.width - sampledWidth) * 0.5f;
		float offsetY = ((float)source.height - sampledHeight) * 0.5f;
		for (int y = 0; y < height; y++)
		{
			float v = (offsetY + (float)y * scale) / (float)source.height;
			for (int x = 0; x < width; x++)
			{
				float u = (offsetX + (float)x * scale) / (float)source.width;
				// GetPixelBilinear needs a source texture readable on the CPU.
				Color pixel = source.GetPixelBilinear(u, v);
				result.SetPixel(x, y, pixel);
			}
		}
		result.Apply();
		return result;
	}

	public static bool 礶蔽輺桙胎梎购駈(string query, out List<string> keys, out List<string> values)
	{
		string[] pairs = query.Split(new char[] { '&' });
		keys = new List<string>();
		values = new List<string>();
		for (int i = 0; i < pairs.Length; i++)
		{
			// Pairs without '=' are skipped, and for "a=b=c" only "b" is kept as the value.
			string[] parts = pairs[i].Split(new char[] { '=' });
			if (parts.Length >= 2)
			{
				keys.Add(parts[0]);
				values.Add(parts[1]);
			}
		}
		if (keys.Count == 0)
		{
			// Finding no valid pair nulls both lists and returns false.
			keys = null;
			values = null;
			return false;
		}
		return true;
	}

	public static double 煅閭龊鐱薆嶆欙覺(ConsoleVar owner, string key, double defaultValue)
	{
		// A false owner gives 0, not defaultValue.
		if (!owner.GetBool())
		{
			return 0.0;
		}
		return 煅閭龊鐱薆嶆欙覺(key, defaultValue);
	}

	public static void SetPrefInt(string key, int value)
	{
		StoreValue(key, value.ToString());
	}

	public static bool HasStoredValue(string key)
	{
		// Looks up PlayerPrefs under the key returned by 黨艭袅畏壭槂妐槕, not the raw key. The delete
		// below uses the same mapping.
		return PlayerPrefs.HasKey(黨艭袅畏壭槂妐槕(key));
	}

	public static void 鋓爴躟珍宝螆黆馟(string key)
	{
		PlayerPrefs.DeleteKey(黨艭袅畏壭槂妐槕(key));
	}

	public static long 鰞鶆栈狦窫嶆杈履(int high, int low)
	{
		// Casting low to uint stops sign extension from filling the high half. For example, high 1
		// with low -1 gives 8589934591.
		return (long)high << 32 | (uint)low;
	}

	public static string 抙桟遠蝻袈镨墶櫬()
	{
		return 荝糝杸翺癉蘰釬赞("攨绊苭嚺逕");
	}

	public static string DeviceId()
	{
		return SystemInfo.deviceUniqueIdentifier;
	}

	public float RandomFloat(float min, float max)
	{
		// The value from 燲濜儸吶輌廀昩脓 is divided by 32767, so a return of 32767 yields max.
		return min + (max - min) * 燲濜儸吶輌廀昩脓() / 32767f;
	}

	public static int ClampToRange(int value, int min, int max)
	{
		if (value < min)
		{
			value = min;
		}
		else if (value > max)
		{
			value = max;
		}
		return value;
	}

	public static float ClampToRange(float value, float min, float max)
	{
		if (value < min)
		{
			value = min;
		}
		else if (value > max)
		{
			value = max;
		}
		return value;
	}

	public static void ClampToRange(ref int value, int min, int max)
	{
		value = ClampToRange(value, min, max);
	}

	public static void ClampToRange(ref float value, float min, float max)
	{
		value = ClampToRange(value, min, max);
	}

	public static float 翖喽谘玓銨榊啷凃(float start, float middle, float end, float t)
	{
		// The first half of t interpolates start to middle and the second half middle to end. t =
		// 0.75 becomes LerpFloat(middle, end, 0.5).
		if (t < 0.5f)
		{
			return LerpFloat(start, middle, t * 2f);
		}
		return LerpFloat(middle, end, t * 2f - 1f);
	}

	public static void 諞歴蓹隵椹簶渴娨(ref int flags, int flag)
	{
		// Clears every bit of flag only when all of them are set. Otherwise it sets all of them,
		// so a partly set multi-bit flag becomes fully set.
		if ((flags & flag) == flag)
		{
			flags &= ~flag;
			return;
		}
		flags |= flag;
	}

	public static Rect 瑻栵抈詆册暞彺御(Rect rect, float fraction)
	{
		// Drops the left fraction of the width and keeps the right part: fraction 0.25 on a
		// 100-wide rect gives x + 25, width 75.
		return new Rect(rect.x + rect.width * fraction, rect.y, rect.width * (1f - fraction), rect.height);
	}

	public static float 炇魥睏鑨觿霫粂悺(float angle)
	{
		// Brings the angle into [-360, 360] without wrapping it to 0..360. 725 becomes 5, and 360
		// stays 360.
		while (angle > 360f)
		{
			angle -= 360f;
		}
		while (angle < -360f)
		{
			angle += 360f;
		}
		return angle;
	}

	public static uint PackColor(float r, float g, float b, float a)
	{
		// Each channel is scaled to 0..255 by truncation and clamped, so g = 0.5 gives 127 and
		// values above 1 give 255.
		int red = (int)(r * 255f);
		ClampToRange(ref red, 0, 255);
		int green = (int)(g * 255f);
		ClampToRange(ref green, 0, 255);
		int blue = (int)(b * 255f);
		ClampToRange(ref blue, 0, 255);
		int alpha = (int)(a * 255f);
		ClampToRange(ref alpha, 0, 255);
		return (uint)(alpha << 24 | blue << 16 | green << 8 | red);
	}

	public static Dictionary<string, string> 癶劒黵棹趁灐矧懝(string query)
	{
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		foreach (string entry in query.Split(new char[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
		{
			// Splits at the first '=', so "a=b=c" gives key "a" and value "b=c". An entry without
			// '=' becomes a key with an empty value and is not trimmed.
			int separatorIndex = entry.IndexOf('=');
			string key = "";
			string value = "";
			if (separatorIndex < 0)
			{
				key = entry;
			}
			else
			{
				key = entry.Substring(0, separatorIndex).Trim();
				value = entry.Substring(separatorIndex + 1).Trim();
			}
			string existing;
			// On a duplicate key the first value is kept and the duplicate is printed to the
			// console with the query.
			if (dictionary.TryGetValue(key, out existing))
			{
				DeveloperConsole.Print(卂鏱症嗞嵳蓽澍軫.韘艝圗鹼齆儌谕陋() + key + ColorPalette.臿欌紋况棕藭嗮鍊() + query, 0UL, 0U);
			}
			else
			{
				dictionary.Add(key, value);
			}
		}
		return dictionary;
	}

	private static string 辡蟤凮杰繝镭嗒鐉(string data)
	{
		// The helper is given the data and a string that ends with the device identifier. Its
		// result is cut at the first NUL character.
		string text = 欌槆獲喼犆塐痟爭(data, 婸鳏軂告耯弦醆唨.榞猝觛滴懠淵坁鮊() + SystemInfo.deviceUniqueIdentifier);
		int terminatorIndex = text.IndexOf('\0');
		if (terminatorIndex >= 0)
		{
			text = text.Substring(0, terminatorIndex);
		}
		return text;
	}

	public static void 燡肙罟议錙闷跃謋(ref ulong flags, ulong flag)
	{
		if ((flags & flag) == flag)
		{
			flags &= ~flag;
			return;
		}
		flags |= flag;
	}

	public static void 淞镰廻膃耄霖颎娤(Transform root, string prefix, List<Transform> results)
	{
		// Depth-first, with the node itself checked before its children. StartsWith here uses a
		// culture-sensitive comparison.
		if (root.name.StartsWith(prefix))
		{
			results.Add(root);
		}
		foreach (Transform child in root)
		{
			淞镰廻膃耄霖颎娤(child, prefix, results);
		}
	}

	public static bool 儍崐灴擀瀒銁躵瘩(ref int width, ref int height, ref float offsetX, ref float offsetY, int newWidth, int newHeight)
	{
		// Offsets are rescaled in proportion to the new size and rounded: width 800 to 1600 turns
		// offsetX 10 into 20.
		int scaledX = (int)Math.Round(offsetX * newWidth / width);
		int scaledY = (int)Math.Round(offsetY * newHeight / height);
		try
		{
			// The ref values change only if SetResolution does not throw; the method returns true
			// either way.
			Screen.SetResolution(newWidth, newHeight, true);
			width = newWidth;
			height = newHeight;
			offsetX = scaledX;
			offsetY = scaledY;
		}
		catch (Exception)
		{
		}
		return true;
	}

	public Color 眭弸匄擹竮橹簂蕧()
	{
		// Hue spans the full 0..1 range, while saturation and value stay between the two field
		// pairs.
		return Color.HSVToRGB(RandomFloat(0f, 1f), RandomFloat(咤寚薞膉眇槶泱馛, 橙椁僛鞁霛劙鹯溙), RandomFloat(蒍婻蹟爙逹鸸窮禫, 嚲顤飆粞讥鬬鏟勄));
	}

	public static double UnixSeconds()
	{
		// Going through milliseconds keeps the fractional part of the seconds.
		return (DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds * 0.001;
	}

	public static bool TryParseInt(string text, out int result)
	{
		return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out result);
	}

	public static void InflateRect(ref Rect rect, float amount)
	{
		InflateRect(ref rect, amount, amount);
	}

	public static string 睈瓉崢飒嬵赮覞郚()
	{
		return 荝糝杸翺癉蘰釬赞("收绎苺囔遇娧糉腳婘燐顖载暒粶卸郯尖飅");
	}

	public static bool 涾崱紴氟搸曭橺齋(ref string text)
	{
		if (text == null)
		{
			return false;
		}
		// Lower-cases the caller's string through the ref parameter before the regex match.
		text = text.ToLower();
		return Regex.IsMatch(text, 筙貾夑吙睃楨讁泴.砢埤莯缵羲魅骂樰());
	}

	public static Rect FitAspect(Rect area, float aspect, float alignment = 0.5f, float pixelAspect = 1f)
	{
		// For a 200x100 area with aspect 1, areaAspect is 2, so the width shrinks to 100. The
		// default alignment centres the result at x + 50, and alignment 0 pushes it to x + 100.
		// Only the height branch uses pixelAspect.
		float areaAspect = pixelAspect * area.width / area.height;
		float width = area.width;
		float height = area.height;
		if (aspect > areaAspect)
		{
			height = pixelAspect * area.width / aspect;
		}
		else
		{
			width = area.height * aspect;
		}
		alignment = 1f - alignment;
		return new Rect(area.x + (area.width - width) * alignment, area.y + (area.height - height) * alignment, width, height);
	}

	public static void 谲蠐梦掫哣蚅鈶曂(ref float first, ref float second)
	{
		float temp = first;
		first = second;
		second = temp;
	}

	public static float 膐獵瓯洑杀扎壿戃(Vector2 first, Vector2 second)
	{
		// The z part of the 2D cross product is positive when second turns counterclockwise from
		// first: (1,0) with (0,1) gives 1.
		return first.x * second.y - first.y * second.x;
	}

	public static void 復晲產巆友飤又藪(ref Vector3 first, ref Vector3 second)
	{
		Vector3 temp = first;
		first = second;
		second = temp;
	}

	public static void 豙火摼霭罪鉪徨敌(ref Vector3 target, Vector3 limit)
	{
		// Applies 螯蜖疕篷籒昰裎建 to each component against the matching limit component.
		螯蜖疕篷籒昰裎建(ref target.x, limit.x);
		螯蜖疕篷籒昰裎建(ref target.y, limit.y);
		螯蜖疕篷籒昰裎建(ref target.z, limit.z);
	}

	public static bool 岕選桦鶄謇疱擓繭(string text)
	{
		if (text == "")
		{
			return false;
		}
		for (int i = 0; i < text.Length; i++)
		{
			// Returns true only for non-empty text made entirely of printable ASCII, codes 32 to
			// 126.
			if (text[i] < ' ' || text[i] > '~')
			{
				return false;
			}
		}
		return true;
	}

	public static Rect ScaleRectAboutCentre(Rect rect, float scale)
	{
		Rect result = rect;
		result.width *= scale;
		result.height *= scale;
		// Keeps the centre fixed: a 100-wide rect scaled by 0.5 becomes 50 wide with x moved right
		// by 25.
		result.x += 0.5f * (rect.width - result.width);
		result.y += 0.5f * (rect.height - result.height);
		return result;
	}

	public static string FileNameWithoutExtension(string path)
	{
		int startIndex = path.LastIndexOf('/');
		if (startIndex < 0)
		{
			startIndex = 0;
		}
		else
		{
			startIndex++;
		}
		int endIndex = path.LastIndexOf('.');
		// A dot before the last '/' is not an extension: "a/b.c/d" gives "d".
		if (endIndex < startIndex)
		{
			endIndex = path.Length;
		}
		return path.Substring(startIndex, endIndex - startIndex);
	}

	public static string Md5Hex(string text)
	{
		byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(text));
		StringBuilder stringBuilder = new StringBuilder();
		for (int i = 0; i < hash.Length; i++)
		{
			// Appends each hash byte using the format string returned by the helper.
			stringBuilder.Append(hash[i].ToString(牚蟹谦鐠欄彩煖齰.蘩摘痊跼阇儁碼秋()));
		}
		return stringBuilder.ToString();
	}

	public static Vector3 磚醌绣頴銕烠鲎槼(Vector3 first, Vector3 second)
	{
		return new Vector3(MinOf(first.x, second.x), MinOf(first.y, second.y), MinOf(first.z, second.z));
	}



	public static bool IsPointerOver(float x, float y, float width, float height)
	{
		Vector3 pointer = UiCamera.GetMousePosition(false);
		// Tests the pointer with IsInRange on each axis, against x to x+width and y to y+height.
		return IsInRange(pointer.x, x, x + width) && IsInRange(pointer.y, y, y + height);
	}

}
