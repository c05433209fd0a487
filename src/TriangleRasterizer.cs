/*
 * Scan-converts screen-space triangles row by row in three drawing variants (flat, per-vertex
 * color and per-vertex depth), plus a depth query that reports whether any covered pixel passes a
 * per-pixel test. Each triangle method first asks the abstract acceptance check, sorts the
 * vertices by y, finds which side of the v0–v2 edge v1 lies on, and walks rows from the top vertex
 * to the bottom one. Each row goes to a private scanline helper that interpolates the edge x
 * positions and attributes and calls a virtual per-pixel hook. Subclasses supply the row and
 * column clamps, the acceptance check and the hooks, whose base bodies do nothing. The
 * parameterless static string methods each pass a literal through the XOR routine at the end of
 * the class.
 */
using System;
using UnityEngine;

public abstract class TriangleRasterizer
{
    public const int 确锅鱄阮牽弑瞜鉄 = 3525;
    
    // 已绘制的三角形数量
    public uint 蚬狂畖閿袲莈鳻歅;
    
    // 已绘制的像素数量
    public uint 避餠抇鍩炥謏埠擏;

    /// <summary>
    /// Applied to the rounded first and last row of every triangle; the upper loop bound is
    /// re-evaluated on each iteration, so an override should be cheap and deterministic.
    /// </summary>
    public abstract int ClampRow(int y);

    /// <summary>
    /// Applied to both span ends in the drawing scanlines, but not in the depth scanline test,
    /// which walks the raw span.
    /// </summary>
    public abstract int 鵮篥矉風趓黸钅唳(int x);

    /// <summary>
    /// When this returns false, every triangle method returns before sorting: drawing does nothing,
    /// the counter is unchanged and the depth query returns false.
    /// </summary>
    public abstract bool 刈榇颒艀铲緗睄餆(Vector2 v0, Vector2 v1, Vector2 v2);

    /// <summary>
    /// Passes its literal through the XOR routine below; the other parameterless static string
    /// methods follow the same pattern.
    /// </summary>
    public static string 浄脂兘绳燈卂妷洋()
    {
        return 柖铫嘝扃啺謐嚒痂("");
    }

    /// <summary>
    /// Fills one row between a left and a right edge, interpolating a color along each edge and
    /// then across the span before calling the color pixel hook.
    /// </summary>
    private void DrawColoredScanline(
    int y,
    Vector2 leftStart, Vector2 leftEnd,
    Vector2 rightStart, Vector2 rightEnd,
    Vector3 leftStartColor, Vector3 leftEndColor,
    Vector3 rightStartColor, Vector3 rightEndColor)
        {
            // The fraction of the way down an edge for this row, clamped to 0..1; for example, an
            // edge from y=0 to y=10 at row 4 gives 0.4. A horizontal edge gives 1, so its end
            // point is used.
            float interpolant1 = Clamp(
                leftStart.y != leftEnd.y ? (y - leftStart.y) / (leftEnd.y - leftStart.y) : 1f,
                0f, 1f
            );
            
            float interpolant2 = Clamp(
                rightStart.y != rightEnd.y ? (y - rightStart.y) / (rightEnd.y - rightStart.y) : 1f,
                0f, 1f
            );
            
            // The cast truncates toward zero, so an edge from x=0 to x=20 at 0.4 gives 8, and 8.9
            // would also give 8.
            int newStartX = (int)Lerp(leftStart.x, leftEnd.x, interpolant1);
            int newEndX = (int)Lerp(rightStart.x, rightEnd.x, interpolant2);

            // Edge colors use the same interpolants as the x positions, so each span end carries
            // the color of the edge point it lies on.
            Vector3 leftColor = LerpVector(leftStartColor, leftEndColor, interpolant1);
            Vector3 rightColor = LerpVector(rightStartColor, rightEndColor, interpolant2);

            // A one-pixel span would divide by zero; replacing 0 with 1 gives t=0 at that pixel,
            // so it takes the left color.
            float divisor = newEndX - newStartX;
            if (divisor == 0f) divisor = 1f;

            // Spans whose start lies right of their end draw nothing, because the loop runs no
            // times.
            for (int j = 鵮篥矉風趓黸钅唳(newStartX); j <= 鵮篥矉風趓黸钅唳(newEndX); j++)
            {
                // t is measured from the unclamped start, so a span cut short by the column clamp
                // keeps the same gradient it would have unclipped.
                Vector3 interpolatedColor = LerpVector(leftColor, rightColor, (j - newStartX) / divisor);
                鳒窭圛腏蹁窔轨葱(j,
                    y, interpolatedColor);
                避餠抇鍩炥謏埠擏++;
            }
        }

    /// <summary>
    /// Flat variant, which hands each covered pixel to the two-argument hook.
    /// </summary>
    public virtual void 屖渢撛皅騨谾鎿巸(Vector2 v0, Vector2 v1, Vector2 v2)
    {
        if (!刈榇颒艀铲緗睄餆(v0, v1, v2)) return;

        // Three compare-and-swap steps sort the vertices so that v0.y <= v1.y <= v2.y.
        if (v0.y > v1.y)
        {
            Util.SwapVectors(ref v0, ref v1);
        }
        if (v1.y > v2.y)
        {
            Util.SwapVectors(ref v1, ref v2);
        }
        if (v0.y > v1.y)
        {
            Util.SwapVectors(ref v0, ref v1);
        }

        // The normal is the v0→v2 edge rotated a quarter turn. For v0=(0,0), v1=(10,5), v2=(0,10):
        // line=(0,10), normal=(10,0), normalDot=0 and Dot(v1,normal)=100, so the flag is true.
        Vector2 line = v2 - v0;
        Vector2 normal = new Vector2(line.y, -line.x);
        float normalDot = Vector2.Dot(v0, normal);
        bool rightSideLongest = Vector2.Dot(v1, normal) > normalDot;

        // When the flag is true, the v0–v2 edge is passed as the left edge and the two edges
        // through v1 as the right; otherwise the roles swap.
        if (rightSideLongest)
        {
            // Rows start and end at the rounded y of the top and bottom vertices, inclusive, after
            // ClampRow.
            for (int y = ClampRow(Mathf.RoundToInt(v0.y)); y <= ClampRow(Mathf.RoundToInt(v2.y)); y++)
            {
                // Rows above v1 use the upper short edge and the rest use the lower one; with
                // v1.y=5.5, row 5 uses v0–v1 and row 6 uses v1–v2.
                if (y < v1.y)
                {
                    DrawScanline(
                        y,
                        v0, v2,
                        v0, v1);
                }
                else
                {
                    DrawScanline(
                        y,
                        v0, v2,
                        v1, v2);
                }
            }
        }
        else
        {
            for (int y = ClampRow(Mathf.RoundToInt(v0.y)); y <= ClampRow(Mathf.RoundToInt(v2.y)); y++)
            {
                if (y < v1.y)
                {
                    DrawScanline(
                        y,
                        v0, v1,
                        v0, v2);
                }
                else
                {
                    DrawScanline(
                        y,
                        v1, v2,
                        v0, v2);
                }
            }
        }

        // Counted even if clamping left no rows or every span was empty.
        蚬狂畖閿袲莈鳻歅++;
    }

    /// <summary>
    /// Color variant: the same sorting and edge choice as the flat overload, with each color kept
    /// paired with its vertex.
    /// </summary>
    public virtual void 屖渢撛皅騨谾鎿巸(Vector2 v0, Vector2 v1, Vector2 v2, Vector3 c0, Vector3 c1, Vector3 c2)
        {
            if (!刈榇颒艀铲緗睄餆(v0, v1, v2)) return;

            if (v0.y > v1.y)
            {
                Util.SwapVectors(ref v0, ref v1);
                // Colors are swapped in the same step as their vertices; skipping this would
                // attach colors to the wrong corners.
                Util.復晲產巆友飤又藪(ref c0, ref c1);
            }
            if (v1.y > v2.y)
            {
                Util.SwapVectors(ref v1, ref v2);
                Util.復晲產巆友飤又藪(ref c1, ref c2);
            }
            if (v0.y > v1.y)
            {
                Util.SwapVectors(ref v0, ref v1);
                Util.復晲產巆友飤又藪(ref c0, ref c1);
            }

            Vector2 line = v2 - v0;
            Vector2 normal = new Vector2(line.y, -line.x);
            float normalDot = Vector2.Dot(v0, normal);
            bool rightSideLongest = Vector2.Dot(v1, normal) > normalDot;

            if (rightSideLongest)
            {
                for (int y = ClampRow(Mathf.RoundToInt(v0.y)); y <= ClampRow(Mathf.RoundToInt(v2.y)); y++)
                {
                    if (y < v1.y)
                    {
                        DrawColoredScanline(
                            y,
                            v0, v2,
                            v0, v1,
                            c0, c2,
                            c0, c1);
                    }
                    else
                    {
                        DrawColoredScanline(
                            y,
                            v0, v2,
                            v1, v2,
                            c0, c2,
                            c1, c2);
                    }
                }
            }
            else
            {
                for (int y = ClampRow(Mathf.RoundToInt(v0.y)); y <= ClampRow(Mathf.RoundToInt(v2.y)); y++)
                {
                    if (y < v1.y)
                    {
                        DrawColoredScanline(
                            y,
                            v0, v1,
                            v0, v2,
                            c0, c1,
                            c0, c2);
                    }
                    else
                    {
                        DrawColoredScanline(
                            y,
                            v1, v2,
                            v0, v2,
                            c1, c2,
                            c0, c2);
                    }
                }
            }

            蚬狂畖閿袲莈鳻歅++;
        }

    public static string 盹翐憈债喽擈执栘()
    {
        return 柖铫嘝扃啺謐嚒痂("");
    }

    public static string 幠滺僧裱督鸙柑隬()
    {
        return 柖铫嘝扃啺謐嚒痂("");
    }

    /// <summary>
    /// Depth variant: depths travel with their vertices through the sort and are interpolated per
    /// pixel for the depth-taking hook.
    /// </summary>
    public virtual void 屖渢撛皅騨谾鎿巸(Vector2 v0, Vector2 v1, Vector2 v2, float z0, float z1, float z2)
        {
            if (!刈榇颒艀铲緗睄餆(v0, v1, v2)) return;

            if (v0.y > v1.y)
            {
                Util.SwapVectors(ref v0, ref v1);
                Util.谲蠐梦掫哣蚅鈶曂(ref z0, ref z1);
            }
            if (v1.y > v2.y)
            {
                Util.SwapVectors(ref v1, ref v2);
                Util.谲蠐梦掫哣蚅鈶曂(ref z1, ref z2);
            }
            if (v0.y > v1.y)
            {
                Util.SwapVectors(ref v0, ref v1);
                Util.谲蠐梦掫哣蚅鈶曂(ref z0, ref z1);
            }

            Vector2 line = v2 - v0;
            Vector2 normal = new Vector2(line.y, -line.x);
            float normalDot = Vector2.Dot(v0, normal);
            bool rightSideLongest = Vector2.Dot(v1, normal) > normalDot;

            if (rightSideLongest)
            {
                for (int y = ClampRow(Mathf.RoundToInt(v0.y)); y <= ClampRow(Mathf.RoundToInt(v2.y)); y++)
                {
                    if (y < v1.y)
                    {
                        DrawDepthScanline(
                            y,
                            v0, v2,
                            v0, v1,
                            z0, z2,
                            z0, z1);
                    }
                    else
                    {
                        DrawDepthScanline(
                            y,
                            v0, v2,
                            v1, v2,
                            z0, z2,
                            z1, z2);
                    }
                }
            }
            else
            {
                for (int y = ClampRow(Mathf.RoundToInt(v0.y)); y <= ClampRow(Mathf.RoundToInt(v2.y)); y++)
                {
                    if (y < v1.y)
                    {
                        DrawDepthScanline(
                            y,
                            v0, v1,
                            v0, v2,
                            z0, z1,
                            z0, z2);
                    }
                    else
                    {
                        DrawDepthScanline(
                            y,
                            v1, v2,
                            v0, v2,
                            z1, z2,
                            z0, z2);
                    }
                }
            }

            蚬狂畖閿袲莈鳻歅++;
        }

    /// <summary>
    /// Walks one row like the depth scanline helper but only queries the boolean hook, returning
    /// true at the first pixel for which it answers true.
    /// </summary>
    private bool TestDepthScanline(
    int y,
    Vector2 leftStart, Vector2 leftEnd,
    Vector2 rightStart, Vector2 rightEnd,
    float leftStartZ, float leftEndZ,
    float rightStartZ, float rightEndZ)
        {
            float leftInterpolant = Clamp(
                leftStart.y != leftEnd.y ? (y - leftStart.y) / (leftEnd.y - leftStart.y) : 1f,
                0f, 1f);
            float rightInterpolant = Clamp(
                rightStart.y != rightEnd.y ? (y - rightStart.y) / (rightEnd.y - rightStart.y) : 1f,
                0f, 1f);

            int newStartX = (int)Lerp(leftStart.x, leftEnd.x, leftInterpolant);
            int newEndX = (int)Lerp(rightStart.x, rightEnd.x, rightInterpolant);

            float leftZ = Lerp(leftStartZ, leftEndZ, leftInterpolant);
            float rightZ = Lerp(rightStartZ, rightEndZ, rightInterpolant);

            float divisor = newEndX - newStartX;
            if (divisor == 0f) divisor = 1f;

            // No column clamp here, so the hook may receive x values outside whatever range the
            // column clamp enforces.
            for (int j = newStartX; j <= newEndX; j++)
            {
                float interpolatedZ = Lerp(leftZ, rightZ, (j - newStartX) / divisor);
                // Stops at the first hit; later pixels in the row and later rows are never
                // queried.
                if (奇熁让笁箄唁夀競(j, y, interpolatedZ))
                    return true;
            }
            return false;
        }

    public static string 快头决傭艘噠賫闰()
    {
        return 柖铫嘝扃啺謐嚒痂("");
    }

    public static string 詥惊饄瑖舠餶麣屨()
    {
        return 柖铫嘝扃啺謐嚒痂("");
    }

    public static string 朞篞垉潃羔醱綅壿()
    {
        return 柖铫嘝扃啺謐嚒痂("");
    }

    public static string 廿儽誗碌腓趁怿軎()
    {
        return 柖铫嘝扃啺謐嚒痂("");
    }

    /// <summary>
    /// Base hooks do nothing; a subclass overrides the overload matching the variant it uses.
    /// </summary>
    public virtual void 鳒窭圛腏蹁窔轨葱(int x, int y) {

    }

    public static string 蒮綗杇躘堒斂鰧櫔()
    {
        return 柖铫嘝扃啺謐嚒痂("");
    }

    public static string 鵠渽狢磴兽邜诪驷()
    {
        return 柖铫嘝扃啺謐嚒痂("");
    }

    public virtual void 鳒窭圛腏蹁窔轨葱(int x, int y, float z) {

    }

    /// <summary>
    /// The base answer is false, so without an override the depth query can only return false.
    /// </summary>
    public virtual bool 奇熁让笁箄唁夀競(int x, int y, float z)
        {
            return false;
        }

    /// <summary>
    /// Flat scanline with no attribute to interpolate, so it needs no span divisor.
    /// </summary>
    private void DrawScanline(
    int y,
    Vector2 leftStart, Vector2 leftEnd,
    Vector2 rightStart, Vector2 rightEnd)
        {
            float leftInterpolant = Clamp(
                leftStart.y != leftEnd.y ? (y - leftStart.y) / (leftEnd.y - leftStart.y) : 1f,
                0f, 1f);
            float rightInterpolant = Clamp(
                rightStart.y != rightEnd.y ? (y - rightStart.y) / (rightEnd.y - rightStart.y) : 1f,
                0f, 1f);

            int print_start_x = (int)Lerp(leftStart.x, leftEnd.x, leftInterpolant);
            int print_end_x = (int)Lerp(rightStart.x, rightEnd.x, rightInterpolant);

            for (int printX = 鵮篥矉風趓黸钅唳(print_start_x); printX <= 鵮篥矉風趓黸钅唳(print_end_x); printX++)
            {
                鳒窭圛腏蹁窔轨葱(printX, y);
                避餠抇鍩炥謏埠擏++;
            }
        }

    public static string 炛漯倗鬫蛜誌湴葰()
    {
        return 柖铫嘝扃啺謐嚒痂("");
    }

    public static string 鋠湥疹咋瀋鐂稥钹()
    {
        return 柖铫嘝扃啺謐嚒痂("");
    }

    /// <summary>
    /// Unclamped linear blend: t=0 gives from, t=1 gives to, and t outside 0..1 extrapolates.
    /// </summary>
    private Vector3 LerpVector(Vector3 from, Vector3 to, float t)
        {
            return from + (to - from) * t;
        }

    public static string 晫笛扽瓾癙毜剿猴()
    {
        return 柖铫嘝扃啺謐嚒痂("");
    }

    /// <summary>
    /// Same span walk as the color helper, but it interpolates a single float depth and calls the
    /// depth-taking hook.
    /// </summary>
    private void DrawDepthScanline(
    int y,
    Vector2 leftStart, Vector2 leftEnd,
    Vector2 rightStart, Vector2 rightEnd,
    float leftStartZ, float leftEndZ,
    float rightStartZ, float rightEndZ)
        {
            float leftInterpolant = Clamp(
                leftStart.y != leftEnd.y ? (y - leftStart.y) / (leftEnd.y - leftStart.y) : 1f,
                0f, 1f);
            float rightInterpolant = Clamp(
                rightStart.y != rightEnd.y ? (y - rightStart.y) / (rightEnd.y - rightStart.y) : 1f,
                0f, 1f);

            int print_start_x = (int)Lerp(leftStart.x, leftEnd.x, leftInterpolant);
            int print_end_x = (int)Lerp(rightStart.x, rightEnd.x, rightInterpolant);

            float leftZ = Lerp(leftStartZ, leftEndZ, leftInterpolant);
            float rightZ = Lerp(rightStartZ, rightEndZ, rightInterpolant);

            float divisor = print_end_x - print_start_x;
            if (divisor == 0f) divisor = 1f;

            for (int printX = 鵮篥矉風趓黸钅唳(print_start_x); printX <= 鵮篥矉風趓黸钅唳(print_end_x); printX++)
            {
                float interpolatedZ = Lerp(leftZ, rightZ, (printX - print_start_x) / divisor);
                鳒窭圛腏蹁窔轨葱(printX, y, interpolatedZ);
                避餠抇鍩炥謏埠擏++;
            }
        }

    public static string 麏僢繖齩欽蕔婰趑()
    {
        return 柖铫嘝扃啺謐嚒痂("");
    }

    public static string 腼販洋集準徥鰫跳()
    {
        return 柖铫嘝扃啺謐嚒痂("");
    }

    /// <summary>
    /// Unclamped, like LerpVector; Lerp(0,20,0.4) gives 8.
    /// </summary>
    private float Lerp(float from, float to, float t)
        {
            return from + (to - from) * t;
        }

    /// <summary>
    /// Every caller passes 0 and 1 explicitly, matching the defaults; a value below min gives min
    /// and above max gives max.
    /// </summary>
    private float Clamp(float value, float min = 0f, float max = 1f)
        {
            return Math.Max(min, Math.Min(value, max));
        }

    public virtual void 鳒窭圛腏蹁窔轨葱(int x, int y, Vector3 color) {

    }

    public static string 糨蝑漙匑蕭鸱骻缼()
    {
        return 柖铫嘝扃啺謐嚒痂("");
    }

    /// <summary>
    /// Uses the same sort and edge choice as the depth drawing overload, but returns true as soon
    /// as any row reports a hit; it never counts triangles or pixels.
    /// </summary>
    public virtual bool 霄覝殘妾嗯椈膗訂(
    Vector2 v0, Vector2 v1, Vector2 v2,
    float z0, float z1, float z2)
        {
            if (!刈榇颒艀铲緗睄餆(v0, v1, v2)) return false;

            if (v0.y > v1.y)
            {
                Util.SwapVectors(ref v0, ref v1);
                Util.谲蠐梦掫哣蚅鈶曂(ref z0, ref z1);
            }
            if (v1.y > v2.y)
            {
                Util.SwapVectors(ref v1, ref v2);
                Util.谲蠐梦掫哣蚅鈶曂(ref z1, ref z2);
            }
            if (v0.y > v1.y)
            {
                Util.SwapVectors(ref v0, ref v1);
                Util.谲蠐梦掫哣蚅鈶曂(ref z0, ref z1);
            }

            Vector2 line = v2 - v0;
            Vector2 normal = new Vector2(line.y, -line.x);
            float normalDot = Vector2.Dot(v0, normal);
            bool rightSideLongest = Vector2.Dot(v1, normal) > normalDot;

            if (rightSideLongest)
            {
                for (int y = ClampRow(Mathf.RoundToInt(v0.y)); y <= ClampRow(Mathf.RoundToInt(v2.y)); y++)
                {
                    if (y < v1.y)
                    {
                        if (TestDepthScanline(
                            y,
                            v0, v2,
                            v0, v1,
                            z0, z2,
                            z0, z1))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        if (TestDepthScanline(
                            y,
                            v0, v2,
                            v1, v2,
                            z0, z2,
                            z1, z2))
                        {
                            return true;
                        }
                    }
                }
            }
            else
            {
                for (int y = ClampRow(Mathf.RoundToInt(v0.y)); y <= ClampRow(Mathf.RoundToInt(v2.y)); y++)
                {
                    if (y < v1.y)
                    {
                        if (TestDepthScanline(
                            y,
                            v0, v1,
                            v0, v2,
                            z0, z1,
                            z0, z2))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        if (TestDepthScanline(
                            y,
                            v1, v2,
                            v0, v2,
                            z1, z2,
                            z0, z2))
                        {
                            return true;
                        }
                    }
                }
            }

            // Reached when every row was tested without a hit, including when clamping left no
            // rows.
            return false;
        }

    /// <summary>
    /// XORs each input character with the key character at the same index modulo the key length.
    /// The output has the input's length, and running the result through again restores the input;
    /// a null input throws on the Length access.
    /// </summary>
    public static string 柖铫嘝扃啺謐嚒痂(string input)
    {
        string fixedKey = "艺飯貗慖廎箇鄟蟜囟勘祬羛硁簛鷳溃揱蠻氡趱舤暣驅鼱";
        char[] resultChars = new char[input.Length];
        for (int i = 0; i < input.Length; i++)
        {
            // The XOR of two UTF-16 code units fits in a char, so the cast never loses bits.
            char decoded = (char)(input[i] ^ fixedKey[i % fixedKey.Length]);
            resultChars[i] = decoded;
        }
        return new string(resultChars);
    }
}
