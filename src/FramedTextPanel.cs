/// <summary>
/// Draws a panel of rich text tokens. Paint takes the owner element's normal color, optionally
/// draws a frame around the control rect, and then renders the token array inside that rect, inset
/// by the two padding fields. The static string accessors each return the result of passing a
/// literal through the XOR routine below.
/// </summary>
public class FramedTextPanel : GUIWindow
{
    /// <summary>
    /// Each accessor has the same shape: it returns the XOR routine's output for its own literal.
    /// </summary>
    public static string 幸銌雜妎夰欏瑊諾()
    {
        return(
            陙崨响鬑垃漲吪邧(""));
    }

    public static string 篶驾茍溾虯萆坮櫤()
    {
        return(
            陙崨响鬑垃漲吪邧(""));
    }

    public static string 譓总唖旾厴靘敕曂()
    {
        return(
            陙崨响鬑垃漲吪邧(""));
    }

    public static string 贝雧庁鍫袥敯蛧槹()
    {
        return(
            陙崨响鬑垃漲吪邧(""));
    }

    public static string 髦牿袯蠦籭腗鬸蘴()
    {
        return(
            陙崨响鬑垃漲吪邧(""));
    }

    public static string 蹫隈躋搔摥瘟鹒毷()
    {
        return(
            陙崨响鬑垃漲吪邧(""));
    }

    public static string 蕺睢鰧觵鋘暇癲遵()
    {
        return(
            陙崨响鬑垃漲吪邧(""));
    }

    public static string 睻罒駕矤崥隆妓騏()
    {
        return(
            陙崨响鬑垃漲吪邧(""));
    }

    public static string 盨岕弈趺屢靰嚀莵()
    {
        return(
            陙崨响鬑垃漲吪邧(""));
    }

    /// <summary>
    /// Each output char is the input char XORed with the key char at index i modulo the key length,
    /// so the key repeats over longer input. The result is as long as the input.
    /// </summary>
    public static string 陙崨响鬑垃漲吪邧(string 鱱淇篒辆硍峛纋楄)
    {
        string key = "";
        char[] chars = new char[鱱淇篒辆硍峛纋楄.Length];
        for (int i = 0; i < 鱱淇篒辆硍峛纋楄.Length; i++)
        {
            char decoded = (char)(鱱淇篒辆硍峛纋楄[i] ^ key[i % key.Length]);
            chars[i] = decoded;
        }
        return new string(chars);
    }


    /// <summary>
    /// Used only when the frame flag below is on. Together with control flag bit 19 and the
    /// UiManager flag, it picks the highlighted frame branch.
    /// </summary>
    public bool 懅煽痗躽麿蓁桂喋 = true;
    /// <summary>
    /// Gates all frame drawing in Paint and is off by default, so only the text is drawn.
    /// </summary>
    public bool 璺鈏嗲岀句邰甊厫 = false;
    public const int 騥镄蘇钅穓鍳蒡鈽 = 10297;
    public const int 袵滥摺幡澶鯹冕粞 = 446;
    public const float 饷版偌欲抓麭挗瞍 = 0.63f;
    public const int 頭灯諉圯儆璐桌萚 = 4496;
    public const int 鳚呸弽鮇鵃叇犩谧 = 1872;
    public const int 簐猩戼瀭电憊溅砏 = 3544;
    public const float 桷衫郈鼻鳙槃紛鐲 = 0.02348f;
    public const int 費黀鞶椕嚡孞痕飌 = 8098;
    public const int 蹘鉁测菟蝪鬘嫉氊 = 148;
    public const float 躲輴鶗茐欪謈焼煌 = 0.8f;
    /// <summary>
    /// Horizontal and vertical insets, negated before being passed to InflateRect.
    /// </summary>
    public float 尭弲梵儎飔炍茀蹰;
    public float 廓少芼骖櫹梁蕀袨;
    public RichTextToken[] 綋嘗憼妸熾资鲽榻;
    public const uint 膿胈殚所摦沷飣閦 = 536871112u;

    public override void Paint()
    {
        var color = ownerElement.GetNormalColor();
        if (璺鈏嗲岀句邰甊厫)
        {
            // The frame colors are scaled by the owner color's alpha, so the frame follows the
            // element's transparency.
            var alpha = color.a;
            if (懅煽痗躽麿蓁桂喋 && (ownerElement.controlFlags & (1u << 19)) != 0 && UiManager.Instance.玴奥咏倓曵呎翼攚)
            {
                // The fill is offset 3 units in x and y with the same size: a rect at (10,20)
                // fills from (13,23). It is drawn before the white frame.
                UiManager.Instance.FillRect(ownerElement.controlRect.x + 3f, ownerElement.controlRect.y + 3f, ownerElement.controlRect.width, ownerElement.controlRect.height, Util.ScaleAlpha(GameDefinitions.Defs.犠踩愱石蟀罰骛鑊, alpha), true);
                UiManager.Instance.僖榊飝慀鶅森挘摺.DrawVertical(ownerElement.controlRect, Util.ScaleAlpha(UnityEngine.Color.white, alpha));
            }
            else
            {
                UiManager.Instance.僖榊飝慀鶅森挘摺.DrawVertical(ownerElement.controlRect, Util.ScaleAlpha(GameDefinitions.Defs.喂篏缛名頩暩娗咭, alpha));
            }
        }
        var rect = Util.InflateRect(ownerElement.controlRect, -尭弲梵儎飔炍茀蹰, -廓少芼骖櫹梁蕀袨);
        // The text uses the unscaled normal color.
        UiManager.Instance.贕霡矹锯雿鼸綕鵱(rect, 綋嘗憼妸熾资鲽榻, color, 0);
    }

    public static string 戲貶場銐邪疴缛滨()
    {
        return(
            陙崨响鬑垃漲吪邧(""));
    }

    public static string 繚盩塜篈昤捣詋荈()
    {
        return(
            陙崨响鬑垃漲吪邧(""));
    }

    public static string 抺橯瞑慂魃篧醡倌()
    {
        return(
            陙崨响鬑垃漲吪邧(""));
    }

    public static string 巫蛋鵄蜨猝笴嵸粮()
    {
        return(
            陙崨响鬑垃漲吪邧(""));
    }

    public static string 温玄洁家厚讴午电()
    {
        return(
            陙崨响鬑垃漲吪邧(""));
    }

    public static string 星柜艈鲇觲莧舕谙()
    {
        return(
            陙崨响鬑垃漲吪邧(""));
    }

    public static string 鮮庹壽魊扙鹶蘖毰()
    {
        return(
            陙崨响鬑垃漲吪邧(""));
    }

    public static string 鍺镍関嚾禘蝏剫毷()
    {
        return(
            陙崨响鬑垃漲吪邧(""));
    }

    public FramedTextPanel()
    {
    }
}
