using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's services the app's dispatcher hands work to: the queued actions, the popup it shows last, the
/// tooltip, the selected control and the skin drawn over buttons.
/// </summary>
public static partial class GameServices
{
    public static List<QueuedAction> 紿嵭檪鯜蝞钚縉媢 = new List<QueuedAction>();

    public static object 贑去榉團謐蜙櫆錨;

    public static string 唟恎挧峉倗假狱閧 = "";

    public static string 禦纘偹雅垠栣檏嫳 = "";

    public static int 襌葕呔寳剥鏣黊玏;

    // The popup shown last: title, text, the line under it, its picture and tint.
    public static string 鴏舺暯蕓氏戭隝棿 = "";

    public static string 嘨拚岂撢蒽蚼鋈嘐 = "";

    public static string 鷸溏蒢蔾佫泂旸萍 = "";

    public static UiAtlas 溶篳瘈鱓鑦縯鲺遪;

    public static int 惣竲渕矮唫嬈獾矔;

    public static Color 蹓嬁霒燐憙偰驃哦;

    public static Material 譟蚭嵥蜹廜贕濽猤;

    public static string 鱯鏋缊蜲韽荤嗑嫟 = "";

    public static string 縂搙揼錣懓磈濸絹 = "";

    public static bool 碜斸獕肬銒絳瑅驔;

    /// <summary>Shows a popup with a title, a text, a line under it and a picture of an atlas.</summary>
    public static void 椺霻幰銧鄃匓雮蕩(string title, string text, string line, UiAtlas atlas, int spriteIndex, Color color, Material material)
    {
        鴏舺暯蕓氏戭隝棿 = title;
        嘨拚岂撢蒽蚼鋈嘐 = text;
        鷸溏蒢蔾佫泂旸萍 = line;
        溶篳瘈鱓鑦縯鲺遪 = atlas;
        惣竲渕矮唫嬈獾矔 = spriteIndex;
        蹓嬁霒燐憙偰驃哦 = color;
        譟蚭嵥蜹廜贕濽猤 = material;
        Debug.Log(title + " " + text + " " + line);
    }

    /// <summary>Takes the address of a picture to show (the store entry's icon and screenshots) and its title.</summary>
    public static void 匂譀擀霙租燉盎鲐(string text, GameDefinitions.EventChannel channel, string title)
    {
        鱯鏋缊蜲韽荤嗑嫟 = text;
        縂搙揼錣懓磈濸絹 = title;
    }

    /// <summary>The first queued action, or null when none waits.</summary>
    public static QueuedAction 醭寜橱旺歝毻塣聦()
    {
        return 紿嵭檪鯜蝞钚縉媢.Count > 0 ? 紿嵭檪鯜蝞钚縉媢[0] : null;
    }

    /// <summary>Takes an action off the queue.</summary>
    public static void 嘼幏鷾踝曀粧芼蓵(QueuedAction action, bool keep)
    {
        if (!keep)
        {
            紿嵭檪鯜蝞钚縉媢.Remove(action);
        }
    }

    /// <summary>Hands workers to the job of the given name.</summary>
    public static void 鴮裔檋邧煍襽毃呼(string job, List<GameDefinitions.茏歉狔夷嚩偰浌秝> workers)
    {
        Debug.Log(job + " " + workers.Count);
    }

    public static void 矽顅境红陘鹶厞溷(bool on)
    {
        碜斸獕肬銒絳瑅驔 = on;
    }

    public static void 薽谦瓛庝枡崓狍豉(string title, string text, string address)
    {
        Debug.Log(title + " " + text + " " + address);
    }

    public static void 頯芠嶮如呜恖軘埤(int value)
    {
        襌葕呔寳剥鏣黊玏 = value;
    }

    public static void 鳁嚸籄塴洅蕡肹湔()
    {
    }

    public static void 粖睚鮆怼櫿魾醫觺()
    {
    }

    public static void 謷岿猫鮉谪馆湞酽()
    {
    }

    public static void 邍潁苧孷滸妻鱟拁()
    {
    }

    public static void 匰蜵鑞雜淭嬦篋鳻()
    {
    }

    public static void 糝坦鶡躦犝缟针锯()
    {
    }

    public static void 杙涹娳跬葔靅駇尶()
    {
    }

    public static void 诀耓斺焥萛昒鋐觢()
    {
    }

    public static void 瘖傮桯餌槭翋彭賄()
    {
    }

    public static string 呟逐灘薂剚邼骛呎()
    {
        return "";
    }

    public static string 鑮櫙跍祥迴码裂鵤()
    {
        return "";
    }

    public static string 詌绡姊吁邊另茠匙()
    {
        return "";
    }

    public static string 銀彀谯穲褗葒鰈燕()
    {
        return "";
    }
}
