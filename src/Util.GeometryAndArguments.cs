/*
 * Geometry, parsing and text helpers. Rect helpers inflate, crop, clip and test overlap, and
 * 嫴贷翽翏鯂帆痖蛨 measures point-to-rect distance. Text helpers parse quaternions, length-prefixed
 * headers, hex colours and quoted command-line arguments. Two members are instance methods
 * (NeedsClipping, ClipRects) that read the shared clippingRect field and only act while
 * IsClipping() is true. Everything else is static and stateless.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public partial class Util {

    public static void SetFloatValue(string key, float value) {
        // The float is stored as text produced by float.ToString(), which uses the current
        // culture's number format.
        StoreValue(key, value.ToString());
    }
    /// <summary>
    /// Accepts forms such as "(0, 0, 0, 1)". Parentheses are trimmed only from the two ends, and
    /// components past the fourth are ignored. On null or fewer than four comma-separated parts it
    /// returns false and leaves value as Quaternion.identity.
    /// </summary>
    public static bool TryParseQuaternion(string text, out Quaternion value) {
        value = Quaternion.identity;
        if (text == null) return false;

        text = text.Trim(new char[]{'(',')'});
        var components = text.Split(new char[]{','});
        if (components.Length < 4) return false;

        value = new Quaternion(ParseFloatOrZero(components[0]), ParseFloatOrZero(components[1]), ParseFloatOrZero(components[2]), ParseFloatOrZero(components[3]));

        return true;
    }

    public static string JoinWithSeparator(string[] parts) {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        // The separator is appended after every part, including the last, so the result always
        // ends with it. An empty array gives an empty string.
        foreach (var s in parts) {
            sb.Append(s + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕());
        }
        return sb.ToString();
    }

    public static string GetText1() => 荝糝杸翺癉蘰釬赞("");

    /// <summary>
    /// Grows the rect about its centre by the full padding. For example, x=10, width=100 and
    /// paddingX=20 gives x=0, width=120. Negative padding shrinks it.
    /// </summary>
    public static void InflateRect(ref Rect rect, float paddingX, float paddingY) {
        rect.x -= paddingX / 2;
        rect.y -= paddingY / 2;
        rect.width += paddingX;
        rect.height += paddingY;
    }

    public static Rect InflateRect(Rect rect, float paddingX, float paddingY) {
        // Rect is a struct, so this modifies the local copy and leaves the caller's value
        // untouched.
        InflateRect(ref rect, paddingX, paddingY);
        return rect;
    }

    /// <summary>
    /// Returns whichever argument has the smaller absolute value, keeping that argument's sign.
    /// Trace for c=-3, cMax=2: s=-1 and c0=3, c1=2. If MinOf yields 2, that is not c0, so the
    /// result is 2*sMax=2. On a tie, ret equals c0 and c's sign is used. Mathf.Sign(0) is 1, so
    /// zero stays zero.
    /// </summary>
    public static float MinByMagnitude(float c, float cMax) {
        float s = Mathf.Sign(c), sMax = Mathf.Sign(cMax);
        float c0 = s * c, c1 = sMax * cMax;
        float ret = MinOf(c0, c1);
        if (ret == c0) ret *= s;
        else ret *= sMax;
        return ret;
    }

    public bool NeedsClipping(float absX, float absY, float screenWidth, float screenHeight) {

        // When clipping is inactive, nothing is clipped. Otherwise it returns true for any rect
        // not fully inside clippingRect, including one lying entirely outside it.
        if (!IsClipping()) return false;

        // 检查是否完全在区域内
        if (absX >= clippingRect.x
            && absX + screenWidth <= clippingRect.x + clippingRect.width
            && absY >= clippingRect.y
            && absY + screenHeight <= clippingRect.y + clippingRect.height) return false;

        // 进行碰撞检测
        return true;
    }

    public static void 帏凋椸鯑輟禾逾襾(Camera camera, CameraClearFlags clearFlags) {
        camera.clearFlags = clearFlags;
    }

    /*
    * @brief 获取两个string开始公共的长度
    * @param string0 输入的源字符串
    * @param string1 输入的目标字符串
    * @return string0和string1的公共部分的长度
    */
    public static int CommonPrefixLength(string string0, string string1) {
        int count = 0;
        int length = Math.Min(string0.Length, string1.Length);
        // The loop stops at the first mismatch or at the shorter length. For example, "abcd" and
        // "abxy" give 2. A null argument throws at the Length access.
        for (int i = 0; i < length && string0[i] == string1[i]; ++i) ++count;
        return count;
    }

    /**********************************************************************
     * 【检查浮点数是否接近 0】
     *
     * 功 能：判断一个浮点数是否处于以 0 为中心的小范围内。
     *         当值非常接近 0 时返回 `true`，否则返回 `false`。
     *
     * 参 数：
     *     value float 需要检查的数值。
     *     max   float 允许的偏差（默认值 1e-6）。
     *
     * 返回值：
     *     bool  若 `value` 位于范围 `-max` ～ `max` 内，则返回 `true`，否则返回 `false`。
     *
     * 备 注：
     *     - 适用于判断浮点数是否可被视为 **"等于 0"** 进行优化。
     *
     **********************************************************************/
    public static bool IsNearZero(float value, float max = 1e-6f) {
        // Both bounds are inclusive. A negative max makes the range empty, so the result is then
        // always false.
        return IsInRange(value, -max, max);
    }

    public static ulong PackKey(int index, int x, int y) {
        // 将坐标偏移到非负范围
        uint ux = (uint)(x + 悂賐瑞窘唑渺璆齲);
        uint uy = (uint)(y + 悂賐瑞窘唑渺璆齲);
        // All three coordinates are shifted by the same offset before the uint cast. Values whose
        // sum with the offset is negative wrap around in the cast.
        uint uindex = (uint)(index + 悂賐瑞窘唑渺璆齲);
    
        return 迤剁掄曭義壛夜喦(uindex, ux, uy);
    }

    public static string GetParentPath(string path) {
        // "a/b/c" gives "a/b" and "a/b/" gives "a/b". "/x" gives an empty string, and a path
        // without '/' is returned unchanged.
        int lastSlashIndex = path.LastIndexOf('/');
        if (lastSlashIndex < 0) return path; // 没有斜杠返回原字符串
        return path.Substring(0, lastSlashIndex);
    }

    public static string 欌槆獲喼犆塐痟爭(string base64, string key) {

        // Returns an empty string when the check on base64 fails, before FromBase64String is
        // called.
        if (!煗囁悥靇碞麟竑龙(base64)) return "";
        byte[] bytes = System.Convert.FromBase64String(base64);
        char[] result = new char[bytes.Length];
    
        // Each decoded byte is XORed with the key character at the same position modulo the key
        // length. The key is reused cyclically, and an empty key would divide by zero in the
        // modulo.
        for (int i = 0; i < result.Length; i++) {
            int b1 = bytes[i];
            int b2 = key[i % key.Length];
            result[i] = (char)(b1 ^ b2);  // 直接生成 char，无需中间变量
        }
        return new string(result);
    }

    public static void LogDebug(string message) {
    }

    public static float EaseInOutQuad(float t) {
        ClampToRange(ref t, 0f, 1f);
        float result;
        // Each half maps onto half of the output range. t=0.25 gives 0.5*0.5²=0.125, and t=0.75
        // gives 0.5+0.5*(1-0.25)=0.875. Both halves give 0.5 at t=0.5, so the curve is continuous.
        if (t < 0.5f) {
            t = t * 2f;
            result = 0.5f * t * t;
        } else {
            t = (t - 0.5f) * 2f;
            float oneMinusT = 1f - t;
            result = 1f - oneMinusT * oneMinusT;
            result = 0.5f + result * 0.5f;
        }

        return result;
    }

    /**********************************************************************
     * 【检查数值是否在指定范围内】
     *
     * 功 能：判断一个数是否在 `min` 和 `max` 之间。
     *         若数值在范围内，则返回 `true`，否则返回 `false`。
     *
     * 参 数：
     *     toCheck   float  需要检查的数值。
     *     min       float  允许的最小范围。
     *     max       float  允许的最大范围。
     *
     * 返回值：
     *     bool  若 `toCheck` 在 `min` 和 `max` 之间，则返回 `true`，否则返回 `false`。
     *
     * 备 注：
     *     - 适用于检测某个数值是否在合理范围内（如时间、坐标等）。
     *
     **********************************************************************/
    public static bool IsInRange(float toCheck, float min, float max) {
        return min <= toCheck && toCheck <= max;
    }

    public static string GetText2() {
        return 荝糝杸翺癉蘰釬赞("");
    }

    public static string GetPersistentDataPath() {
        return Application.persistentDataPath;
    }

    public static string GetDeviceVariantText() { 
        // The whole candidate array is built before matching, so every one of these calls runs on
        // each invocation, whichever index is finally chosen.
        string[] all = new string[] {脍频骧馮飭硅吖浩.葝敥曻糅闟提旟刈(), PickCandidate.廇湉谪蘹莎蘱茌纁(), 唐潤愬釾骶岉巨箱.稢戝怞笝婍某晵陱(), UiLayoutItem.禷無秠坥奤穏种鳗(), 穮籪襠頣緧竉麎斖.霻钪蠤湖迿毰湻办() , 褦洭蓋砪噢厇褊項.諛鴪鉏醬劯掵鼽貜()};
        // 获取设备信息
        string deviceModel = UnityEngine.SystemInfo.deviceModel.ToLower();
        int index = -1;
        // Only the first matching substring in this chain sets the index. The model string was
        // lowercased first, so matching is against the lowercase model name.
        if (deviceModel.Contains(泥蹒變毫羠槟蝤爱.讳栘繣譪戵算瑺緍())) index = 0;
        else if (deviceModel.Contains(軤犗贖萙垼糣痃騲.褻匬遍鎟盕艈舄唛())) index = 1;
        else if (deviceModel.Contains(聀谝恱炆淢餟嶵偅.欿炈鱕衻鐴濄鞁牗())) index = 2;
        else if (deviceModel.Contains(簠葬脵夸瀑鳦胷鶩.剤沦熷钣怐僁詙郦())) index = 3;
        else if (deviceModel.Contains(ObscuredInt.鷮白鮣僡吘麹榘渁())) index = 5;
        DeveloperConsole.Print($"{ForwardingCommandHandler.柲曎璙捞冮獓漌纣()}{deviceModel}{鮵蚞矿瘄獿喰鈊劉.鱫秜愣原候凵膤蚋()}{index}", 0ul, 0u);
        // No match leaves index at -1, and the method returns an empty string instead of indexing
        // the array.
        if (index < 0) return "";
        return all[index];
    }

    public static void SetLocalFromWorld(ref Vector3 refLocalPos, ref Vector3 refLocalScale, Matrix4x4 world2LocalMatrix, Vector3 worldPosition, Vector3 worldScale) {
        // The computed local position and scale are written back to the caller's ref arguments
        // only through the two calls that follow.
        鶺渹莇霳阻鎡握贙(out var localPos, out var localScale, world2LocalMatrix, worldPosition, worldScale);
        豙火摼霭罪鉪徨敌(ref  refLocalPos, localPos);
        楛璗抲澔揨割摩覆(ref  refLocalScale, localScale);
    }

    public static string GetText3() {
        return 荝糝杸翺癉蘰釬赞("");
    }

    public static bool OverlapsViewport(Rect fatherRelativeRect, float x, float y, float screenWidth, float screenHeight) {
        // 计算Rect的右下角坐标
        float fatherMax_x = fatherRelativeRect.x + fatherRelativeRect.width;
        float fatherMax_y = fatherRelativeRect.y + fatherRelativeRect.height;
        float viewMax_x = x + screenWidth;
        float viewMax_y = y + screenHeight;

        // 检查Rect是否与视口不相交
        if (fatherMax_x < x
            || fatherRelativeRect.x > viewMax_x
            || fatherMax_y < y
            || fatherRelativeRect.y > viewMax_y) return false;

        if (viewMax_x < fatherRelativeRect.x || x > fatherMax_x || viewMax_y < fatherRelativeRect.y || y > fatherMax_y)
        {
            return false;
        }

        return true;
    }

    public static int ReadLengthPrefix(string text, ref int cursor, string pattern) {
        // 检查标签的头
        if (text.Substring(cursor, pattern.Length) != pattern) throw new Exception($"{羧鎈桿鮪擲墥跐踪.尠泿廠搠朇麣衂逳()}{pattern}{AssetBounds.玣隓閔垚鸳嗕匂瘏()}{cursor}");
        // Cursor is advanced before the later checks. If one of the following throws, the caller's
        // cursor is left just past the pattern.
        cursor = cursor + pattern.Length;

        // 获取其后八个字符
        string hexText = text.Substring(cursor, 8);
        if (!TryParseInt(hexText, out int length)) throw new Exception($"{AssetBounds.荎匃囶祄娌盧莵蛰()}{pattern}{邀挪驻拦递搗赀鰸.懹珻醛銲銝嫑癲蘴()}{hexText}{陹诃濍瞓鐦匓謷嫗.魩槤磌饋煰鞍脀掹()}{cursor}");
        // The limit is measured from the start of the eight-character field, so those eight
        // characters count toward the available length.
        if (length > text.Length - cursor) throw new Exception($"{羧鎈桿鮪擲墥跐踪.尠泿廠搠朇麣衂逳()}{pattern}{邀挪驻拦递搗赀鰸.懹珻醛銲銝嫑癲蘴()}{hexText}{陹诃濍瞓鐦匓謷嫗.魩槤磌饋煰鞍脀掹()}{cursor}");

        cursor = cursor + 8;

        return length;
    }

    public static string GetText4() => 荝糝杸翺癉蘰釬赞("");

    public static Color UIntToColor(uint rgba) {
        // Each channel occupies one byte, in bits 0–7, 8–15, 16–23 and 24–31. Each is scaled to
        // 0–1 by dividing by 255.
        uint intB =  rgba & 0xFF;
        uint intG = (rgba & 0xFF00) >> 8;
        uint intR = (rgba & 0xFF0000) >> 16;
        uint intA = (rgba & 0xFF000000) >> 24;

        return new Color(intB / 255.0f, intG / 255.0f, intR / 255.0f, intA / 255.0f);
    }

    public static Rect CropTop(Rect rect, float proportion) {
        // 计算上方禁区的高度，proportion 的比例部分被裁剪掉
        float height = rect.height * proportion;
        // With y=10, height=100 and proportion=0.25, this gives y=35 and height=75. The proportion
        // is not clamped, so values outside 0–1 produce negative heights.
        return new Rect(rect.x, rect.y + height, rect.width, rect.height * (1 - proportion));
    }

    public static void UnpackKey(long hash, out int x, out int y) {

        // The upper 32 bits become x and the lower 32 bits become y. Both casts keep the bit
        // pattern, so a set top bit in either half yields a negative int.
        x = (int)(hash >> 32);
        y = (int)(hash & 0xFFFFFFFF);
    }

    public static void ClampMin(ref int target, int min) {
        if (target<min) target = min;
    }
    
    public static void SwapVectors(ref Vector2 a, ref Vector2 b) {
        Vector2 temp = a;
        a = b;
        b = temp;
    }

    public static string[] SplitArguments(string input) {
        // 使用多种空白字符分割
        string[] rawSegments = input.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
        List<string> segments = new List<string>();
        string temp = "";  // 用于拼接以引号开始的片段

        for (int i = 0; i < rawSegments.Length; i++) {
            string seg = rawSegments[i];
            int firstQuotePos = seg.IndexOf('\"');

            // 如果当前不处于拼接状态
            if (temp == "") {
                // 如果当前片段中没有引号，则直接加入结果
                if (firstQuotePos < 0) {
                    segments.Add(seg);
                }
                else {
                    // 如果引号不在最前面，认为格式错误
                    if (firstQuotePos != 0) {
                        GameLog.LogWarningMessage(憤贙篊嬝槁弰蛉脤.茈勤硝虡爍秄趁镺() + input + DamageGroup.僌課鹋捙炖镃荁僵());
                    }
                    // 去掉引号后，启动拼接过程
                    temp = seg.Substring(1);
                    int endQuotePos = temp.IndexOf('\"');
                    if (endQuotePos >= 0)
                    {
                        // 如果结束引号在当前片段中，直接截取引号内的内容
                        segments.Add(temp.Substring(0, endQuotePos));
                        temp = "";
                    }
                }
            } 
            else {
                // 处于拼接状态时，首先检查当前片段中是否有结束引号
                int endQuotePos = seg.IndexOf('\"');
                if (endQuotePos < 0)
                {
                    // 没有结束引号，继续拼接
                    temp = temp + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + seg;
                }
                else {
                    // 找到结束引号
                    if (endQuotePos != seg.Length - 1) {
                        GameLog.LogWarningMessage(憤贙篊嬝槁弰蛉脤.茈勤硝虡爍秄趁镺() + input + 櫼豝铰蟹糐讌肊灴.罴粄踕鶀嫈枋麭虈());
                    }
                    // 将当前片段中引号前的内容拼接到 temp 中，并加入到结果列表中
                    temp = temp + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + seg.Substring(0, endQuotePos);
                    segments.Add(temp);
                    temp = "";
                }
            }
        }

        // 如果 temp 不为空，则说明最后一个片段没有找到对应的结束引号
        if (temp != "")
        {
            // An unterminated quoted argument is only reported. The text collected in temp is not
            // added to the result.
            GameLog.LogWarningMessage(憤贙篊嬝槁弰蛉脤.茈勤硝虡爍秄趁镺() + input + UiLayoutItem.剦榋莠簹拐邆脫洸());
        }

        return segments.ToArray();
    }

    /// <summary>
    /// 返回被裁剪的边数；与区域不相交时返回-1，无需处理时返回0
    /// </summary>
    public int ClipRects(ref float refRectMinX0, ref float refRectMinY0, ref float refRectMaxX0, ref float refRectMaxY0, ref float refRectMinX1, ref float refRectMinY1, ref float refRectMaxX1, ref float refRectMaxY1) {
        // Rect 0 is cut to clippingRect, and rect 1 is moved by the same fractions. When clipping
        // is inactive, nothing changes and 0 is returned.
        if (!IsClipping()) return 0;

        // 完全在区域外部
        if (refRectMaxY0 < clippingRect.y ||
            refRectMaxX0 < clippingRect.x ||
            refRectMinY0 > clippingRect.y + clippingRect.height ||
            refRectMinX0 > clippingRect.x + clippingRect.width) return -1;

        int clipCount = 0;

        // 从左侧碰撞
        if (refRectMinX0 < clippingRect.x) {
            // Left clip: with x0 from 0 to 100 and clip.x=20, t=0.2, so minX1 moves 20% of the way
            // from minX1 to maxX1.
            refRectMinX1 = LerpFloat(refRectMinX1, refRectMaxX1, ((clippingRect.x - refRectMinX0) / (refRectMaxX0 - refRectMinX0)));
            refRectMinX0 = clippingRect.x;
            ++clipCount;
        }
        // 从右侧碰撞
        if (refRectMaxX0 > clippingRect.x + clippingRect.width) {
            // This uses the min values possibly already updated by the left clip, so the fraction
            // stays consistent. With x0 from 20 to 100 and minX1=0.2, maxX1=1, a right edge at 80
            // gives t=0.75 and maxX1=0.8.
            refRectMaxX1 = LerpFloat(refRectMinX1, refRectMaxX1, ((clippingRect.x + clippingRect.width - refRectMinX0) / (refRectMaxX0 - refRectMinX0)));
            refRectMaxX0 = clippingRect.x + clippingRect.width;
            ++clipCount;
        }
        // 从顶部碰撞
        if (refRectMinY0 < clippingRect.y) {
            // Rect 1's Y axis runs opposite to rect 0's. Cutting rect 0's top therefore moves rect
            // 1's max, at 1-t. For y0 from 0 to 100 clipped at 20, maxY1 becomes lerp(minY1,
            // maxY1, 0.8).
            refRectMaxY1 = LerpFloat(refRectMinY1, refRectMaxY1, 1 - ((clippingRect.y - refRectMinY0) / (refRectMaxY0 - refRectMinY0)));
            refRectMinY0 = clippingRect.y;
            ++clipCount;
        }
        // 从底部碰撞
        if (refRectMaxY0 > clippingRect.y + clippingRect.height) {
            // Clipping from the bottom likewise moves rect 1's min, using the already clipped
            // minY0 and maxY1.
            refRectMinY1 = LerpFloat(refRectMinY1, refRectMaxY1, 1 - ((clippingRect.y + clippingRect.height - refRectMinY0) / (refRectMaxY0 - refRectMinY0)));
            refRectMaxY0 = clippingRect.y + clippingRect.height;
            ++clipCount;
        }

        return clipCount;
    }

    public static float 嫴贷翽翏鯂帆痖蛨(Rect rect, Vector3 point) {
        // Only x and y are used. Rect.Contains treats the max edges as exclusive, but a point on
        // those edges still gets dx=dy=0 below, so the result is 0.
        if (rect.Contains(point)) return 0f;

        float dx = 0f;
        float dy = 0f;

        // X轴方向
        if (point.x < rect.xMin)
            dx = rect.xMin - point.x;
        else if (point.x > rect.xMax)
            dx = point.x - rect.xMax;

        // Y轴方向
        if (point.y < rect.yMin)
            dy = rect.yMin - point.y;
        else if (point.y > rect.yMax)
            dy = point.y - rect.yMax;

        // Euclidean distance to the nearest rect point. For a rect spanning x 0–3 and y 0–2, the
        // point (5,1) gives dx=2, dy=0, so the distance is 2.
        return Mathf.Sqrt(dx * dx + dy * dy);
    }

    public static uint ParseHexColor(string text)
    {
        uint color = 0;
        // On failure it only logs the error and returns whatever TryParseHexUInt wrote to color.
        if (!TryParseHexUInt(text, out color)) GameLog.LogErrorMessage(楗覐褌汑叭溫彁襡.蟘籆罯蚑盪覽龀兽() + text);
        return color;
    }

    public static void SetMaskBits(ref int mask, int valueMask, bool value)
    {
        // With mask=0b1010 and valueMask=0b0011, true gives 0b1011 and false gives 0b1000.
        if (value) mask = mask | valueMask;
        else mask = mask & ~valueMask;
    }

    public static void Swap(ref bool a, ref bool b) {
        bool temp = a;
        a = b;
        b = temp;
    }

    public static Matrix4x4 誷哰沑滟桸进让嬴(float posX, float posY, float posZ) {
        // 创建平移矩阵
        Matrix4x4 translationMatrix = Matrix4x4.identity;
        // The offsets go in column 3, so MultiplyPoint adds (posX, posY, posZ) to a point while
        // MultiplyVector leaves directions unchanged.
        translationMatrix.m03 = posX; // X轴平移
        translationMatrix.m13 = posY; // Y轴平移
        translationMatrix.m23 = posZ; // Z轴平移
        return translationMatrix;
    }
}
