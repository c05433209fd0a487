/*
 * Static and instance helpers on the partial Util class: packed-colour blending, duration
 * splitting and formatting, rectangle clipping, limited string splitting, tolerance comparisons,
 * clamping overloads and console diagnostics. Instance state is shared between methods.
 * SetClipping stores clippingRect and raises the clipping flag, which IsClipping and the clip
 * method 议鈑睃再腳諺庲鴺 then read. The seed method replaces the System.Random that RandomDouble draws
 * from. Static state covers the reason collection filled by 笆迃鉸嘘窤馭嚙懑 and the optional time-scale
 * value kept by SetTimeScale.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using UnityEngine;

public partial class Util
{
    public static uint LerpPackedColor(uint fromColor, uint toColor, float t)
    {
        // Both vectors start zeroed because they are passed by ref and filled from the packed
        // uints before the lerp.
        Vector4 from = new Vector4(0f, 0f, 0f, 0f), to = new Vector4(0f, 0f, 0f, 0f);
        UIntToVector4(ref from, fromColor);
        UIntToVector4(ref to, toColor);
        // Vector4.Lerp clamps t to 0..1, so t = 1.5 yields toColor exactly and t = -1 yields
        // fromColor.
        return Vector4ToUInt(Vector4.Lerp(from, to, t));
    }

    /// <summary>
    /// Does nothing while the app instance reports 练貛楦羡嚠帥湥糩() as true. Otherwise it adds the reason
    /// code, and once the collection holds 20 or more entries it calls 蚧昫迀馕囪鐤棈迸 on this and every
    /// later call, because nothing here empties the collection.
    /// </summary>
    public static void 笆迃鉸嘘窤馭嚙懑(GameDefinitions.谓瞭墝鵁妬歺缿閫 reason) {
        if (AppController.AppInstance != null && AppController.AppInstance.练貛楦羡嚠帥湥糩()) {
            return;
        }
        嬒蝵醼骫錓壶瀯熘.Add((int)reason);
        if (嬒蝵醼骫錓壶瀯熘.Count < 20) {
            return;
        }
        蚧昫迀馕囪鐤棈迸();
    }

    public static float 蠢蝇粮曅瓙葽璵潴(float angle)
    {
        // Maps an angle in -180..180 onto 0..100: -180 gives 0, 0 gives 50 and 180 gives 100.
        // Nothing is clamped, so 360 gives 150.
        return 100 * (angle + 180) / 360;
    }

    public static void SplitDuration(double totalSeconds, out int days, out int hours, out int minutes, out int seconds, out int hundredths)
    {
        // Worked case 90061.5 s: minutes = 1501, hours = 25, days = 1, seconds = 90061 - 90060 =
        // 1, then minutes = 1, hours = 1 and hundredths = 50.
        minutes = (int)(totalSeconds / 60);
        hours = (int)(minutes / 60f);
        days = (int)(hours / 24f);
        // Must run before minutes is reduced modulo 60, because it subtracts the full minute count
        // from the whole seconds.
        seconds = (int)totalSeconds - minutes * 60;
        minutes = minutes % 60;
        hours = hours % 24;
        // The fraction is truncated, not rounded, so floating-point error can make it one
        // hundredth low.
        hundredths = (int)(totalSeconds * 100 % 100);
    }

    /// <summary>
    /// The global flag pairs this pop with an earlier push. Clearing it makes a second call a
    /// no-op, so the GL matrix stack is not popped twice.
    /// </summary>
    public static void EndGL()
    {
        if (!Global.鯻犎媫隥繓鼃垢蕶)
        {
            return;
        }
        GL.PopMatrix();
        Global.鯻犎媫隥繓鼃垢蕶 = false;
    }

    /// <summary>
    /// Returns whether clipping was already active before this call; the previous rectangle is
    /// overwritten, not saved.
    /// </summary>
    public bool SetClipping(Rect clipRect)
    {
        bool result = 悄還妾絁煯閁魥蘢;
        clippingRect = clipRect;
        悄還妾絁煯閁魥蘢 = true;

        return result;
    }

    /// <summary>
    /// Leaves every ref unchanged and returns false when matchSize is not larger than fitSize.
    /// Otherwise it shrinks height by fitSize/matchSize and keeps the aspect ratio. Example:
    /// 1920x1080, scale 1, matchSize 1080, fitSize 720 gives height 720, width round(1.778*720) =
    /// 1280 and scale 1280/1920 ≈ 0.667.
    /// </summary>
    public static bool 哺勿庫彣噴頇刽獦(ref int width, ref int height, ref float scale, ref float matchSize, float fitSize, bool isFull = false)
    {
        if (matchSize <= fitSize)
        {
            DeveloperConsole.Print(壦呖椭挴呫鶸悒耉.菶瓗煨夸矣嘈涝恔() + matchSize + GlyphPaletteRow.棹睥鱙犵蠒鐝矏溃() + fitSize + 頳妃憋祃憡薃竀襻.溻姦紿蟚涟烔鱿廉(), 0u, 0u);
            return false;
        }

        float ratio = (float)width / (float)height;
        int newHeight = (int)System.Math.Round((double)(height * fitSize / matchSize));
        int newWidth = (int)System.Math.Round(ratio * newHeight);
        float newScale = scale * newWidth / width;

        try
        {
            //如果出现屏幕设置为全屏，退出全屏界面没有变回原来的大小这时判断下isFull是否true
            if (!isFull)
            {
                Screen.SetResolution(newWidth, newHeight, true);
            }

            // The refs are updated only after SetResolution returns. If it throws, they keep their
            // old values but the method still returns true.
            width = newWidth;
            height = newHeight;
            scale = newScale;
            matchSize = fitSize;
        }
        catch (System.Exception)
        {
        }
        return true;
    }

    public static int MaxOf(int a, int b)
    {
        // On ties, and whenever the comparison is false (as with NaN in a), b is returned.
        if (a > b)
        {
            return a;
        }
        return b;
    }

    public static float MaxOf(float a, float b)
    {
        if (a > b)
        {
            return a;
        }
        return b;
    }

    public double RandomDouble(double min, double max)
    {
        // NextDouble lies in [0,1), so the result lies in [min, max) when min < max. The Random
        // field must already be set, for example by the seed method.
        return min + (max - min) * 朶哚囹港褤黉憋華.NextDouble();
    }

    public static string 曈鞶鯩壖極洔荒簠(IDictionary<string, object> dict, string key)
    {
        // A present key must hold a non-null value, because ToString is called on it.
        if (dict == null || !dict.ContainsKey(key))
        {
            return null;
        }
        return dict[key].ToString();
    }

    /// <summary>
    /// Splits at no more than maxSplits separators, and the last piece keeps the rest of the text.
    /// Example: "a,b,c,d" with ',' and 2 gives "a", "b", "c,d". With no separator, or maxSplits of
    /// 0, the result is the whole text as a single piece.
    /// </summary>
    public static string[] SplitLimited(string text, char separator, int maxSplits)
    {
        List<int> splitIndices = new List<int>();
        // Scanning stops as soon as maxSplits separator positions are found, so later separators
        // stay inside the final piece.
        for (int i = 0; i < text.Length && splitIndices.Count < maxSplits; i++)
        {
            if (text[i] == separator)
            {
                splitIndices.Add(i);
            }
        }
        if (splitIndices.Count == 0)
        {
            return new string[] { text };
        }
        string[] pieces = new string[splitIndices.Count + 1];
        pieces[0] = text.Substring(0, splitIndices[0]);
        for (int j = 1; j < splitIndices.Count; j++)
        {
            // Each middle piece spans from just after the previous separator to just before the
            // current one; adjacent separators yield empty pieces.
            pieces[j] = text.Substring(splitIndices[j - 1] + 1, splitIndices[j] - splitIndices[j - 1] - 1);
        }
        pieces[splitIndices.Count] = text.Substring(splitIndices[splitIndices.Count - 1] + 1);
        return pieces;
    }

    public static string GetStoredValue(string prefKey, string fallback = "")
    {
        string key = 黨艭袅畏壭槂妐槕(prefKey);
        string defaultValue = 鸴左娒滔祌各簀蓄(fallback);
        // GetString returns the transformed default when the key is absent, so that default also
        // passes through 辡蟤凮杰繝镭嗒鐉 just as a stored value would.
        return 辡蟤凮杰繝镭嗒鐉(PlayerPrefs.GetString(key, defaultValue));
    }

    /// <summary>
    /// Clamps the box edges to clippingRect, with top smaller than bottom. Returns 0 with no change
    /// when clipping is off, -1 when the box lies wholly outside, and otherwise how many edges
    /// moved (0 to 4). Example: clip (0,0,100,50) with box left -10, top 10, right 120, bottom 40
    /// moves left to 0 and right to 100 and returns 2.
    /// </summary>
    public int 议鈑睃再腳諺庲鴺(ref float left, ref float top, ref float right, ref float bottom)
    {

        if (!IsClipping())
        {
            return 0;
        }

        // 计算重叠区域
        if (bottom < clippingRect.y || right < clippingRect.x || top > clippingRect.y + clippingRect.height || left > clippingRect.x + clippingRect.width)
        {
            // The tests are strict, so a box whose edge only touches the clip border is not
            // rejected here and is clamped below instead.
            return -1;
        }

        // 截至越界内容
        var movedEdges = 0;

        // 左
        if (left < clippingRect.x)
        {
            left = clippingRect.x;

            movedEdges += 1;
        }
        // 右
        if (right > clippingRect.x + clippingRect.width)
        {
            right = clippingRect.x + clippingRect.width;

            movedEdges += 1;
        }

        // 上
        if (top < clippingRect.y)
        {
            top = clippingRect.y;

            movedEdges += 1;
        }
        // 下
        if (bottom > clippingRect.y + clippingRect.height)
        {
            bottom = clippingRect.y + clippingRect.height;

            movedEdges += 1;
        }

        return movedEdges;
    }

    public static void 菜汘噮蔟鹭吰鴢嗦(byte[] data, string key)
    {
        // XORs each byte in place with the key characters used in turn. The cast keeps only the
        // low 8 bits, and applying the method twice with the same key restores the data.
        for (int i = 0; i < data.Length; i++)
        {
            data[i] = (byte)(data[i] ^ key[i % key.Length]);
        }
    }

    public static Vector3 皚錏骯咶盔喃沑笛(Vector3 a, Vector3 b)
    {
        // Component-wise maximum, built from the float MaxOf.
        return new Vector3(MaxOf(a.x, b.x), MaxOf(a.y, b.y), MaxOf(a.z, b.z));
    }

    public static string FormatPlaceholders(string format, params object[] args)
    {
        try
        {
            // Replaces the marker for index 0, then index 1, and so on. If an argument's text
            // contains a later index's marker, that marker is replaced as well.
            for (int i = 0; i < args.Length; i++)
            {
                string text = args[i].ToString();
                if (text != null)
                {
                    format = format.Replace(汵鸷斠箆鰘况鰱楠.柊煰憚梱铴琓刖偰() + i + 悃魢觎约鱊嵎鮖篹.闋訋魦櫬疌戴宀橝(), text);
                }
            }
        }
        catch (Exception ex)
        {
            // A null argument throws on ToString. Replacements done before the failure stay in the
            // returned string, and error 1110 is reported.
            if (AppController.AppInstance != null)
            {
                AppController.AppInstance.ReportError(1110, ex.ToString());
            }
        }
        return format;
    }

    public static void SetTimeScale(float speed)
    {
        // A speed of 1 clears the stored override to null. Any other speed creates the
        // ObscuredDouble on first use and then overwrites its value.
        if (speed == 1f)
        {
            if (艬翔銈錥懕饾啒蠦 != null)
            {
                艬翔銈錥懕饾啒蠦 = null;
                return;
            }
        }
        else
        {
            if (艬翔銈錥懕饾啒蠦 == null)
            {
                艬翔銈錥懕饾啒蠦 = new ObscuredDouble(1.0);
            }
            艬翔銈錥懕饾啒蠦.SetDoubleValue(speed);
        }
    }

    public static Dictionary<string, object> 稉賉偐漎膯濑踼隔(IDictionary<string, object> dict, string key)
    {
        if (dict == null || !dict.ContainsKey(key))
        {
            return null;
        }
        // Throws InvalidCastException when the stored value is not a Dictionary<string, object>; a
        // null value comes back as null.
        return (Dictionary<string, object>)dict[key];
    }

    public static string 趯挭齏褠矰豝鷭螶()
    {
        return 荝糝杸翺癉蘰釬赞("收绛苧囯遀娠糈腺婓燑頊轖暃粡卓郱屘");
    }

    public void 具鞒惞柺揁酙泓洚(int seed)
    {
        // The same seed reproduces the same RandomDouble sequence.
        朶哚囹港褤黉憋華 = new System.Random(seed);
    }

    public static string 峚僧蘦皏鵞潏娻冄(int value)
    {
        // Invariant culture keeps the output independent of the device locale.
        return value.ToString(虭簤锕槄沼譯箑薕.激膟坽契湫燡瑥潾(), CultureInfo.InvariantCulture);
    }

    public static bool NearlyEqual(float a, float b, float tolerance)
    {
        return IsNearZero(a - b, tolerance);
    }

    /// <summary>
    /// Toggles the mask bits as a group, but only when all of them are set. Example: flags 0101
    /// with mask 0110 becomes 0111, since only some bits were set, and a second call gives 0001.
    /// </summary>
    public static void 燡肙罟议錙闷跃謋(ref uint flags, uint mask)
    {
        if ((flags & mask) == mask)
        {
            flags = (flags & ~mask);
            return;
        }
        flags = (flags | mask);
    }


    /// <summary>
    /// Prints the bundle name, or on a null bundle prints a message and stops. It then lists the
    /// asset names and scene paths, each numbered from 0.
    /// </summary>
    public static void 萄瓭悢怠虋饼譙驌(AssetBundle bundle)
    {
        DeveloperConsole.Print(鎡帛紇悌妫累勻銮.拧豣歊潁鵛棈烩備() + (bundle != null ? bundle.name : null) + ColorPalette.舨喚谌甼聐遡鬦婳(), 0u, 0u);
        if (bundle == null)
        {
            DeveloperConsole.Print(TimedTask.笂倗呡掗烥馾癮埴(), 0u, 0u);
            return;
        }
        DeveloperConsole.Print(倏躲兜覺砙蜑硽崿.蒁燝垊枠刨脝諼藚(), 0u, 0u);
        string[] allAssetNames = bundle.GetAllAssetNames();
        int index = 0;
        foreach (string assetName in allAssetNames)
        {
            DeveloperConsole.Print(PickCandidate.徣豴力螉崫砺彘臽() + index + 鲟磕垂快蜖壗苿箠.歈妉剏旓鰰苰奘鋩() + assetName, 0u, 0u);
            index++;
        }
        DeveloperConsole.Print(昢囪菬婭迸霝穞嵒.櫻欆鱋霚弭窡瑦条(), 0u, 0u);
        string[] allScenePaths = bundle.GetAllScenePaths();
        index = 0;
        foreach (string scenePath in allScenePaths)
        {
            DeveloperConsole.Print(PickCandidate.徣豴力螉崫砺彘臽() + index + 鲟磕垂快蜖壗苿箠.歈妉剏旓鰰苰奘鋩() + scenePath, 0u, 0u);
            index++;
        }
    }

    public static bool TryParseLong(string text, out long value)
    {
        // Invariant culture fixes the number format, and NumberStyles.Integer allows surrounding
        // whitespace and a leading sign.
        return long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
    }

    /// <summary>
    /// Relative comparison. Values of different sign never match, and Mathf.Sign treats 0 as
    /// positive. When |b| is near zero the values are treated as equal. Example with tolerance
    /// 0.05: a = 98 and b = 100 give 1 - 0.98 = 0.02, which is below 0.05, so the result is true.
    /// </summary>
    public static bool 螦邕竒邁萋淼渴恥(float a, float b, float tolerance)
    {
        if (Mathf.Sign(a) != Mathf.Sign(b))
        {
            return false;
        }

        if (Mathf.Abs(a) > Mathf.Abs(b))
        {
            谲蠐梦掫哣蚅鈶曂(ref a, ref b);
        }

        if (IsNearZero(b, 1E-04f))
        {
            return true;
        }

        if (1 - a / b < tolerance)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// The largest non-zero unit chooses the layout: days, then hours, otherwise minutes and
    /// seconds. Example: 3725 s splits into 0 days, 1 hour, 2 minutes and 5 seconds, so the hours
    /// branch is used.
    /// </summary>
    public static string FormatDuration(double totalSeconds, bool showHundredths = false)
    {
        SplitDuration(totalSeconds, out var days, out var hours, out var minutes, out var seconds, out var hundredths);
        if (showHundredths)
        {
            if (days > 0)
            {
                return days + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + hours.ToString(捵嵳罾糨芮鎞飴驐.罉萅询趣賬缲甘醄()) + Theme.泭勆糋橊嘐炵硽揉() + minutes.ToString(捵嵳罾糨芮鎞飴驐.罉萅询趣賬缲甘醄()) + ColorPalette.舨喚谌甼聐遡鬦婳() + seconds.ToString(捵嵳罾糨芮鎞飴驐.罉萅询趣賬缲甘醄()) + ColorPalette.舨喚谌甼聐遡鬦婳() + hundredths.ToString(捵嵳罾糨芮鎞飴驐.罉萅询趣賬缲甘醄());
            }
            if (hours > 0)
            {
                return hours.ToString(捵嵳罾糨芮鎞飴驐.罉萅询趣賬缲甘醄()) + Theme.泭勆糋橊嘐炵硽揉() + minutes.ToString(捵嵳罾糨芮鎞飴驐.罉萅询趣賬缲甘醄()) + ColorPalette.舨喚谌甼聐遡鬦婳() + seconds.ToString(捵嵳罾糨芮鎞飴驐.罉萅询趣賬缲甘醄()) + ColorPalette.舨喚谌甼聐遡鬦婳() + hundredths.ToString(捵嵳罾糨芮鎞飴驐.罉萅询趣賬缲甘醄());
            }
            return minutes.ToString(捵嵳罾糨芮鎞飴驐.罉萅询趣賬缲甘醄()) + ColorPalette.舨喚谌甼聐遡鬦婳() + seconds.ToString(捵嵳罾糨芮鎞飴驐.罉萅询趣賬缲甘醄()) + ColorPalette.舨喚谌甼聐遡鬦婳() + hundredths.ToString(捵嵳罾糨芮鎞飴驐.罉萅询趣賬缲甘醄());
        }
        else
        {
            if (days > 0)
            {
                return days + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + hours.ToString(捵嵳罾糨芮鎞飴驐.罉萅询趣賬缲甘醄()) + Theme.泭勆糋橊嘐炵硽揉() + minutes.ToString(捵嵳罾糨芮鎞飴驐.罉萅询趣賬缲甘醄()) + ColorPalette.舨喚谌甼聐遡鬦婳() + seconds.ToString(捵嵳罾糨芮鎞飴驐.罉萅询趣賬缲甘醄());
            }
            if (hours > 0)
            {
                return hours.ToString(捵嵳罾糨芮鎞飴驐.罉萅询趣賬缲甘醄()) + Theme.泭勆糋橊嘐炵硽揉() + minutes.ToString(捵嵳罾糨芮鎞飴驐.罉萅询趣賬缲甘醄()) + ColorPalette.舨喚谌甼聐遡鬦婳() + seconds.ToString(捵嵳罾糨芮鎞飴驐.罉萅询趣賬缲甘醄());
            }
            return minutes.ToString(捵嵳罾糨芮鎞飴驐.罉萅询趣賬缲甘醄()) + ColorPalette.舨喚谌甼聐遡鬦婳() + seconds.ToString(捵嵳罾糨芮鎞飴驐.罉萅询趣賬缲甘醄());
        }
    }

    public static uint 膥栱讁蒉臾暫鷔媨(string text)
    {
        uint result = 0u;
        // On a failed parse the text is logged, and whatever TryParseUInt left in result is
        // returned.
        if (!TryParseUInt(text, out result))
        {
            GameLog.LogErrorMessage(楗覐褌汑叭溫彁襡.蟘籆罯蚑盪覽龀兽() + text);
        }
        return result;
    }

    public static bool TryParseFloat(string text, out float value)
    {
        return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
    }

    public bool IsClipping()
    {
        // Clipping needs both this instance's flag and UiManager's global flag.
        return 悄還妾絁煯閁魥蘢 && UiManager.Instance.湘鮅絠劼笗蹿剽郗;
    }

    public long RandomLong()
    {
        // The first call supplies the upper 32 bits and the second call is ORed into the lower
        // bits.
        long high = 燲濜儸吶輌廀昩脓();
        return high << 32 | 燲濜儸吶輌廀昩脓();
    }

    public static void 瞭祝蕞烤锵獲菁秢(string url, uint options)
    {
        DeveloperConsole.Print(刕紱车欥韎鄷従峭.禚骣悚鋰沏嬸燡迎() + url + 牚蟹谦鐠欄彩煖齰.紒饫軖驰冸嬤辴嵃(), 0u, 0u);
        Application.OpenURL(url);
    }

    public static bool 捔申娎哠哰瞛檡盋(Texture2D texture, string path, int quality)
    {
        // FileMode.Create creates the file or truncates an existing one; the JPG quality is passed
        // straight to EncodeToJPG.
        byte[] jpgBytes = ImageConversion.EncodeToJPG(texture, quality);
        System.IO.FileStream fileStream = System.IO.File.Open(path, System.IO.FileMode.Create);
        if (fileStream == null)
        {
            return false;
        }
        new System.IO.BinaryWriter(fileStream).Write(jpgBytes);
        fileStream.Close();
        return true;
    }

    public static void GrowToInclude(ref Rect rect, Rect other)
    {
        // A negative width or height marks the rect as empty, so it simply becomes other. Example
        // of growing: (0,0,10,10) with other (5,-5,10,10) becomes (0,-5,15,15).
        if (rect.width < 0 || rect.height < 0)
        {
            rect = other;
            return;
        }
        float xMin = MinOf(rect.x, other.x);
        float yMin = MinOf(rect.y, other.y);
        float xMax = MaxOf(rect.x + rect.width, other.x + other.width);
        float yMax = MaxOf(rect.y + rect.height, other.y + other.height);
        rect.x = xMin;
        rect.y = yMin;
        rect.width = xMax - xMin;
        rect.height = yMax - yMin;
    }

    public static void 坎疁孑僩瓱慺巩駭()
    {
        // GetTotalMemory(false) does not wait for a collection, and dividing by 1048576 truncates
        // to whole megabytes. SystemInfo.systemMemorySize is already reported in megabytes.
        long beforeCollect = GC.GetTotalMemory(false) / 1048576L;
        GC.Collect();
        long afterCollect = GC.GetTotalMemory(false) / 1048576L;
        long systemMemorySize = (long)SystemInfo.systemMemorySize;
        DeveloperConsole.Print(楗覐褌汑叭溫彁襡.櫨帄請餏愥蟂扐楘() + FormatMegabytes(beforeCollect) + 淀顷獠恚褟瀉勓护.瘟瘞淓栿崧扟惛卲() + FormatMegabytes(afterCollect) + 踺鐂怹卽幖鋨麱唟.柘鷉鯠其鸧藮鑾齣() + FormatMegabytes(systemMemorySize) + 整襤芆罖嗛颔棎姒.籭捬蒛騛玾滒喹墔(), 0u, 0u);
    }

    public static string 啨勌新鈄牦憶萋斿()
    {
        return 荝糝杸翺癉蘰釬赞("敽");
    }

    /// <summary>
    /// Clamps only from above; values below max, and NaN, are left unchanged.
    /// </summary>
    public static void 螯蜖疕篷籒昰裎建(ref float value, float max)
    {
        if (value > max)
        {
            value = max;
        }
    }


    public static string 骄饒膝屉萢刀灟旮(string path)
    {
        // Returns the text after the last separator, or the whole path when there is none. A
        // trailing separator yields an empty string.
        int separatorIndex = path.LastIndexOf(AssetBundleIndex.驱芲毤粢桬蝋楏浒());
        if (separatorIndex < 0)
        {
            return path;
        }
        return path.Substring(separatorIndex + 1);
    }

    public static bool IsPointerOver(Rect rect)
    {
        Vector3 mousePosition = UiCamera.GetMousePosition(false);
        // Only the x and y of the mouse position are tested by Rect.Contains.
        return rect.Contains(mousePosition);
    }

    public static float 姆梒隱楪馃轆展凈(float value, float min, float max)
    {
        var range = max - min;
        // A near-zero range would make the normalisation divide by almost nothing, so the value is
        // returned unchanged.
        if (IsNearZero(range, 1E-06f))
        {
            return value;
        }
        AssertTrue(IsInRange(value, min, max));
        float normalized = (value - min) / range;
        value = min + EaseInOutQuad(normalized) * range;
        return value;
    }

    public static void 螯蜖疕篷籒昰裎建(ref int value, int max)
    {
        if (value > max)
        {
            value = max;
        }
    }

    public static int 莀帓琝峸惂好闩傲(float value, int step)
    {
        // Mathf.RoundToInt rounds halves to even. For step 5: 17 gives 15, 17.5 gives 20 (3.5 → 4)
        // and 12.5 gives 10 (2.5 → 2).
        return step * Mathf.RoundToInt((value / (float)step));
    }

    public static void 鳣項葩箶廍狶欳匚(ref double value, double max)
    {
        if (value > max)
        {
            value = max;
        }
    }

    public static void 螯蜖疕篷籒昰裎建(ref double value, double max)
    {
        if (value > max)
        {
            value = max;
        }
    }
}
