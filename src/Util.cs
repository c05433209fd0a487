using System;
using System.Collections.Generic;
using UnityEngine;

public partial class Util
{
	public static Util Global = new Util();

	public static string 岻饌橶曨稂鸭鵞江 = "";

	public static int 悂賐瑞窘唑渺璆齲 = 1048576;

	private static ObscuredDouble 洷姫秀躪軄咔霉纂;

	public Rect clippingRect;

	public bool 悄還妾絁煯閁魥蘢;

	public bool 鯻犎媫隥繓鼃垢蕶;

	public float 咤寚薞膉眇槶泱馛 = 0f;

	public float 橙椁僛鞁霛劙鹯溙 = 1f;

	public float 蒍婻蹟爙逹鸸窮禫 = 0f;

	public float 嚲顤飆粞讥鬬鏟勄 = 1f;

	public static string 荝糝杸翺癉蘰釬赞(string text)
	{
		return "";
	}

	public static string 繑雞罜鲿囬攺嵶靛()
	{
		return 荝糝杸翺癉蘰釬赞("");
	}

	public static string 淰濌肋鱩餓斁蹧晓()
	{
		return 荝糝杸翺癉蘰釬赞("");
	}

	public static string 鴉靣蒫韐庿厇柯醌()
	{
		return 荝糝杸翺癉蘰釬赞("");
	}

	public int 燲濜儸吶輌廀昩脓()
	{
		return 朶哚囹港褤黉憋華.Next(32768);
	}

	public int RandomBelow(int max)
	{
		return 朶哚囹港褤黉憋華.Next(max);
	}

	/// <summary>
	/// Turns clipping off and returns the previous state, for SetClipping(bool) to restore.
	/// </summary>
	public bool SuspendClipping()
	{
		bool result = 悄還妾絁煯閁魥蘢;
		悄還妾絁煯閁魥蘢 = false;
		return result;
	}

	public void SetClipping(bool enabled)
	{
		悄還妾絁煯閁魥蘢 = enabled;
	}

	public static int ParseIntOrZero(string text)
	{
		int result;
		TryParseInt(text, out result);
		return result;
	}

	public static float ParseFloatOrZero(string text)
	{
		float result;
		TryParseFloat(text, out result);
		return result;
	}

	public static double ParseDoubleOrZero(string text)
	{
		double result;
		TryParseDouble(text, out result);
		return result;
	}

	public static bool TryParseUInt(string text, out uint result)
	{
		return uint.TryParse(text, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out result);
	}

	public static bool TryParseHexUInt(string text, out uint result)
	{
		return uint.TryParse(text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out result);
	}

	public static float LerpFloat(float from, float to, float t)
	{
		return from + (to - from) * t;
	}

	public static float EaseOutQuad(float t)
	{
		ClampToRange(ref t, 0f, 1f);
		float oneMinusT = 1f - t;
		return 1f - oneMinusT * oneMinusT;
	}

	public static double GetRealTime()
	{
		return Time.realtimeSinceStartup;
	}

	public static int ScreenWidth()
	{
		return Screen.width;
	}

	public static int ScreenHeight()
	{
		return Screen.height;
	}

	public static string 黨艭袅畏壭槂妐槕(string name)
	{
		return name;
	}

	/// <summary>
	/// Each character is XORed with the key repeated and the bytes are Base64 encoded;
	/// 欌槆獲喼犆塐痟爭 reverses it.
	/// </summary>
	public static string 已鬽鹾嬶畄恩捊噞(string value, string key)
	{
		byte[] data = new byte[value.Length];
		for (int i = 0; i < value.Length; i++)
		{
			data[i] = (byte)value[i];
		}
		菜汘噮蔟鹭吰鴢嗦(data, key);
		return Convert.ToBase64String(data);
	}

	public static bool 煗囁悥靇碞麟竑龙(string text)
	{
		if (string.IsNullOrEmpty(text))
		{
			return false;
		}
		int written;
		return Convert.TryFromBase64String(text, new byte[text.Length], out written);
	}

	/// <summary>
	/// NUL characters, which the reader cuts off again.
	/// </summary>
	public static string 枠钐籔熹篦韟韗櫟(int count)
	{
		return new string('\0', count);
	}

	public static int 碾綃焐琡翃籍角繠(string key, int defaultValue)
	{
		int result;
		if (!TryParseInt(GetStoredValue(key, ""), out result))
		{
			return defaultValue;
		}
		return result;
	}

	public static uint Vector4ToUInt(Vector4 color)
	{
		return PackColor(color.x, color.y, color.z, color.w);
	}

	/// <summary>
	/// Scales red, green and blue by the factor and keeps alpha.
	/// </summary>
	public static Color ScaleRgb(Color color, float factor)
	{
		return new Color(color.r * factor, color.g * factor, color.b * factor, color.a);
	}

	/// <summary>
	/// Three 21-bit fields: the first in the top bits, the third in the low bits.
	/// </summary>
	public static ulong 迤剁掄曭義壛夜喦(uint first, uint second, uint third)
	{
		return (ulong)(first & 2097151U) << 42 | (ulong)(second & 2097151U) << 21 | (ulong)(third & 2097151U);
	}

	public static void 楛璗抲澔揨割摩覆(ref Vector3 target, Vector3 limit)
	{
		target = 皚錏骯咶盔喃沑笛(target, limit);
	}

	public static void 鶺渹莇霳阻鎡握贙(out Vector3 localPos, out Vector3 localScale, Matrix4x4 world2LocalMatrix, Vector3 worldPosition, Vector3 worldScale)
	{
		localPos = world2LocalMatrix.MultiplyPoint3x4(worldPosition);
		localScale = world2LocalMatrix.MultiplyVector(worldScale);
	}

	public static Matrix4x4 蜉厹礀塝廐禕瘕腢(float angle, Vector3 axis)
	{
		return Matrix4x4.Rotate(Quaternion.AngleAxis(angle, axis));
	}

	public static bool IsOutOfRange(int value, int min, int max)
	{
		return value < min || value > max;
	}

	/// <summary>A size its callers give in megabytes (the console's system memory, the heap in MiB) or a plain amount, with one decimal.</summary>
	public static string FormatMegabytes(long megabytes)
	{
		return megabytes.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Logs the label with the seconds since startTime (a UnixSeconds reading) and returns them.
	/// </summary>
	public static double 煅閭龊鐱薆嶆欙覺(string label, double startTime)
	{
		double elapsed = UnixSeconds() - startTime;
		GameLog.LogMessage(label + elapsed);
		return elapsed;
	}

	public static string[] 彚聹趶魁擤焝滻檃(string[] array, int index)
	{
		string[] result = new string[array.Length - 1];
		Array.Copy(array, 0, result, 0, index);
		Array.Copy(array, index + 1, result, index, array.Length - index - 1);
		return result;
	}

	/// <summary>
	/// The number of set bits.
	/// </summary>
	public static int 鶀醈旚鋺睶翅螱灦(uint flags)
	{
		int count = 0;
		for (; flags != 0U; flags &= flags - 1U)
		{
			count++;
		}
		return count;
	}

	/// <summary>
	/// A slider's 0-100 back to an angle of -180...180, the inverse of 蠢蝇粮曅瓙葽璵潴: 50 gives 0.
	/// </summary>
	public static float 陡弊茪姍妖啚惛黃(float percent)
	{
		return percent * 360 / 100 - 180;
	}

	public static float Max3(float a, float b, float c)
	{
		return Mathf.Max(a, Mathf.Max(b, c));
	}

	public static bool AnyNonZero(float[] values)
	{
		foreach (float value in values)
		{
			if (value != 0f)
			{
				return true;
			}
		}
		return false;
	}

	public static string 陊鼂蒵渍嚋蝺浨緼(string name)
	{
		return name.Trim();
	}

	public static void 謲泿洌潚页蝡窅樈(Texture2D texture, string path)
	{
		System.IO.File.WriteAllBytes(path, texture.EncodeToPNG());
	}

	/// <summary>The colour of light at a temperature in kelvin (about 1000 to 40000).</summary>
	public static Color 村鞱珳毫晿騭轐掚(float kelvin)
	{
		float t = kelvin / 100f;
		float r = t <= 66f ? 255f : 329.69873f * Mathf.Pow(t - 60f, -0.13320476f);
		float g = t <= 66f ? 99.4708f * (float)System.Math.Log(t) - 161.11957f : 288.12216f * Mathf.Pow(t - 60f, -0.075514846f);
		float b = t >= 66f ? 255f : (t <= 19f ? 0f : 138.51773f * (float)System.Math.Log(t - 10f) - 305.0448f);
		return new Color(Mathf.Clamp01(r / 255f), Mathf.Clamp01(g / 255f), Mathf.Clamp01(b / 255f), 1f);
	}

	/// <summary>
	/// Two touches from their last to their current positions: 512 when neither moved, 4 (swipe) when they moved
	/// the same way, with delta their mean movement, or 8 (pinch) otherwise, with delta.x the old distance between
	/// them over the new one.
	/// </summary>
	public static uint 酀鴏臾胃崥哔嬅揻(TouchSnapshot[] last, TouchSnapshot[] now, ref Vector2 delta)
	{
		Vector2 move0 = now[0].TouchPosition - last[0].TouchPosition;
		Vector2 move1 = now[1].TouchPosition - last[1].TouchPosition;
		if (move0 == Vector2.zero && move1 == Vector2.zero)
		{
			return 512U;
		}
		if (Vector2.Dot(move0, move1) > 0f)
		{
			delta = (move0 + move1) * 0.5f;
			return 4U;
		}
		float before = Vector2.Distance(last[0].TouchPosition, last[1].TouchPosition);
		float after = Vector2.Distance(now[0].TouchPosition, now[1].TouchPosition);
		delta = new Vector2(after > 0f ? before / after : 1f, 0f);
		return 8U;
	}

	/// <summary>
	/// The scaled frame time that UpdateDeltaTime measured; 0 before its first call.
	/// </summary>
	public static float DeltaTime()
	{
		if (洷姫秀躪軄咔霉纂 == null)
		{
			return 0f;
		}
		return 洷姫秀躪軄咔霉纂.GetValueAsFloat();
	}
	private static ObscuredDouble 艬翔銈錥懕饾啒蠦;

	private static ObscuredLong 帿薊滀謓爣霷榯惫;

	private static ObscuredLong 鋊穙蜡煜钻渆厙魤;

	public static Material 畈吚頉噏繢涼椙湫(string path)
	{
		return ItemRegistry.糳缌蕒蝘贏冶欱霸.GetOrCreate(path).GetMaterial();
	}

    public bool 岧搵鹝癰皐弹辊败(ref Rect rect0, ref Rect rect1) {

        float xMin0 = rect0.xMin;
        float yMin0 = rect0.yMin;
        float xMax0 = rect0.xMax;
        float yMax0 = rect0.yMax;

        float xMin1 = rect1.xMin;
        float yMin1 = rect1.yMin;
        float xMax1 = rect1.xMax;
        float yMax1 = rect1.yMax;

        int updateType = ClipRects(
            ref xMin0, ref yMin0, ref xMax0, ref yMax0,
            ref xMin1, ref yMin1, ref xMax1, ref yMax1
        );

        if (updateType < 0) {
            return false;
        } else if (updateType == 0) {
            return true;
        }

        // 将两个 AABB 还原为 Rect
        rect0.x = xMin0;
        rect0.y = yMin0;
        rect0.width = xMax0 - xMin0;
        rect0.height = yMax0 - yMin0;

        rect1.x = xMin1;
        rect1.y = yMin1;
        rect1.width = xMax1 - xMin1;
        rect1.height = yMax1 - yMin1;

        return true;
    }

	private static List<int> 嬒蝵醼骫錓壶瀯熘 = new List<int>();


	/// <summary>
	/// Hands the buffered reason codes to the trace log and empties the buffer.
	/// </summary>
	public static void 蚧昫迀馕囪鐤棈迸()
	{
		foreach (int code in 嬒蝵醼骫錓壶瀯熘)
		{
			GameLog.RecordCode(code);
		}
		嬒蝵醼骫錓壶瀯熘.Clear();
	}

    public static void UpdateDeltaTime()
    {
        DateTime now;
        if (洷姫秀躪軄咔霉纂 == null) {
            now = DateTime.UtcNow;
            帿薊滀謓爣霷榯惫 = new ObscuredLong(now.ToBinary());
            now = DateTime.UtcNow;
            鋊穙蜡煜钻渆厙魤 = new ObscuredLong(now.ToBinary());
            洷姫秀躪軄咔霉纂 = new ObscuredDouble(0d);
            return;
        }
        DateTime current = DateTime.UtcNow;
        DateTime last = DateTime.FromBinary(帿薊滀謓爣霷榯惫.GetValue());
        double deltaSeconds = (current - last).TotalMilliseconds * 0.001;
        float delta;
        if (deltaSeconds < 0) {
            // 时间倒退时上报
            if (AppController.AppInstance != null) {
                string extra = MainGameController.ActiveController != null ? GameDefinitions.Defs.曠鈱妌晎袺鍥爓颮(MainGameController.ActiveController.曠榐畚趌卼铐勨地) : "";
                AppController.AppInstance.熋鈃聵燳帬静蕀粚(GameDefinitions.匒醿踎拨抉圗荀瞿.庎錳襶遁渹汝桉呸, new string[]{ 虭簤锕槄沼譯箑薕.郱珃錒塚膫焸禿璈(), 褅醚镕赇窾胂骱棠.疯鷫袁樟瘄鳭嵞谧(), 瑣惦澏鸒笑茴譍牒.秏凹翾僳昝扼塲酖()}, new string[]{ deltaSeconds.ToString(), GameDefinitions.Defs.头魽灕堗蓓榕嵱暊(AppController.AppInstance.GetCurrentState()), extra});
            }

            deltaSeconds = 0.25;
        }
        deltaSeconds *= GetTimeScale();

        delta = (float)deltaSeconds;
        洷姫秀躪軄咔霉纂.SetDoubleValue(delta);
        帿薊滀謓爣霷榯惫.SetValue(current.ToBinary());
    }
}
