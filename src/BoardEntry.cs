using UnityEngine;

/// <summary>
/// One entry of the app's board: its name, key and id, its place, its control, its texts and the reward value
/// it carries.
/// </summary>
public partial class BoardEntry
{
    public enum 蒼坄熋幝礷蔧讲拓
    {
        脖徶塄蕃股权腃甈
    }

    /// <summary>The reward an entry carries.</summary>
    public class 豐邼糍鵐嵸嗤甈匌
    {
        public float 拼袳劶錁郤倻匉弸;
    }

    public string EntryName = "";

    public string 闇咝蔘鸴鄄齠霬醪 = "";

    public string 臛霜钒赮慓汎拦鈃 = "";

    public int 稛忲蚐唒蒓蝮瀌絽;

    public int 稩鬑瘣糽槬銢豨獏;

    public float 鬉鰝父嬣隊趠巫讂;

    public float 靛彩诓速汢秚徬马;

    public string 閡吏謌篜蛆笎蜽斒 = "";

    public string 襞孴沇瀷妻徾熨樃 = "";

    public string 瓣腄铁硿垈劒籽箘 = "";

    public string 謸跑筗瘡鉼艒鋈褃 = "";

    public string[] 鱖廰鍾郗淽鳦瀀濎 = new string[0];

    public string[] 槡紅嵑凘覇蘌罣櫿 = new string[0];

    public bool 緖黚茋鞦豹赹瞆瘷;

    public bool 漚詞貗屡塓襡鷻焴;

    public bool 跾藶鉶鯰臝睉艎憮;

    public uint 紁禫鳣浣鮠盶飁詒;

    public 豐邼糍鵐嵸嗤甈匌 讛嵺匯悜盢頃縿鴬 = new 豐邼糍鵐嵸嗤甈匌();

    public Rect 鬩烍鐤洙銆寀鶳掽;

    public float 舥獕鍱櫕韥腭貒瑘;

    public bool 晸蕖鄈黍黑虚洝咡()
    {
        return 緖黚茋鞦豹赹瞆瘷;
    }

    public bool 趠悠踝蕐瀚馉眣儘()
    {
        return 漚詞貗屡塓襡鷻焴;
    }

    public bool 鵭坡冲褗叞蚟鹠禁()
    {
        return 跾藶鉶鯰臝睉艎憮;
    }

    /// <summary>Whether the letter at the index is marked (bit index of the entry's mark bits).</summary>
    public bool 熷幒癜鷉骳鸰覧武(int index)
    {
        return index >= 0 && index < 32 && (紁禫鳣浣鮠盶飁詒 & (1u << index)) != 0u;
    }

    public 豐邼糍鵐嵸嗤甈匌 彙郔朒潿漞蠻甍邮()
    {
        return 讛嵺匯悜盢頃縿鴬;
    }

    /// <summary>The entry's file text; the file name comes out through the out argument.</summary>
    public string 焗吩嬃鈡鄾審轰滧(out string fileName)
    {
        fileName = 謸跑筗瘡鉼艒鋈褃;
        return 謸跑筗瘡鉼艒鋈褃;
    }

    /// <summary>The two texts of the entry at the index, empty where it has none.</summary>
    public void 檇懳蕮驹臭圻剜郥(int index, out string first, out string second)
    {
        first = index >= 0 && index < 鱖廰鍾郗淽鳦瀀濎.Length ? 鱖廰鍾郗淽鳦瀀濎[index] : "";
        second = index >= 0 && index < 槡紅嵑凘覇蘌罣櫿.Length ? 槡紅嵑凘覇蘌罣櫿[index] : "";
    }

    /// <summary>Opens the entry's view in the given frame at the given opacity.</summary>
    public void 汉皎葖腙滥艆讥僾(bool instant, Rect frame, int layer, 蒼坄熋幝礷蔧讲拓 kind, bool flag, float alpha, bool showTitle, bool showFrame)
    {
        鬩烍鐤洙銆寀鶳掽 = frame;
        舥獕鍱櫕韥腭貒瑘 = alpha;
    }

    public static string 鹴偷喦忊剌牤妇有()
    {
        return "";
    }

    public static string 螮骓黋奨泡杞姹隧()
    {
        return "";
    }

    public static string 礽魨驏镝鍯纱錔氝()
    {
        return "";
    }

}

public partial class 嚒芗帎尀跰偭后髢
{
    /// <summary>The entry the app's player works on, or null without an app.</summary>
    public static BoardEntry 征唿愴蓣撰澞牻銭()
    {
        return AppController.AppInstance == null ? null : AppController.AppInstance.GetCurrentEntry();
    }
}
