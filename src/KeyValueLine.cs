/*
 * Parses one configuration-style line into a key and an optional value, stores each as an integer
 * id from two lookup tables, and rebuilds the line text from those ids. ParseLine fills the two id
 * fields, and KeyText, ValueText and FormatLine read them back. A static helper XORs a string
 * against a fixed key string and backs a set of parameterless string getters.
 */
using UnityEngine;

public class KeyValueLine
{
    /// <summary>
    /// Returns the stored key id, which is -1 until ParseLine has run.
    /// </summary>
    public int 洁枍羲荾咭戊皧鍝()
    {
        return this.堌屑摔恳虖炕她衴;
    }

    public string KeyText()
    {
        // The key id is turned back into text through the same table that ParseLine used to get
        // it.
        return 鲂紁枣刊忨岀捁冷.鯁鮳髎褊沛艱藢遗.狓冂暟菻閒鶦秇元(堌屑摔恳虖炕她衴);
    }

    public string ValueText()
    {
        return 鲂紁枣刊忨岀捁冷.誯鸝蛂遑戨恱矌毃.狓冂暟菻閒鶦秇元(谐輽錧陚鏢鶮榨杗);
    }

    public string FormatLine()
    {
        // Puts the separator string from DamageGroupSet between the key and value texts, so the
        // output need not match the input's spacing.
        return this.KeyText() + DamageGroupSet.砌哗紥危菃艄唪蚁() + this.ValueText();
    }

    /// <summary>
    /// Always returns true. The prefix goes before the key before the lookup, so the same key can
    /// be stored under different namespaces.
    /// </summary>
    public bool ParseLine(string line, string prefix = "")
    {
        // Both ids are reset first, so a line with no value leaves the value id at -1 and no id is
        // kept from an earlier parse.
        this.堌屑摔恳虖炕她衴 = (this.谐輽錧陚鏢鶮榨杗 = -1);
        int equalsIndex = line.IndexOf('=');
        if (equalsIndex < 0)
        {
            // 9999 means "not found", so taking the minimum below ignores separators that are
            // absent.
            equalsIndex = 9999;
        }
        int spaceIndex = line.IndexOf(' ');
        if (spaceIndex < 0)
        {
            spaceIndex = 9999;
        }
        int tabIndex = line.IndexOf('\t');
        if (tabIndex < 0)
        {
            tabIndex = 9999;
        }
        Util.螯蜖疕篷籒昰裎建(ref spaceIndex, tabIndex);
        int keyEnd = Mathf.Min(equalsIndex, spaceIndex);
        // If the line has no separator at all, the whole line plus the prefix becomes the key and
        // no value is stored.
        if (keyEnd == 9999)
        {
            this.堌屑摔恳虖炕她衴 = 鲂紁枣刊忨岀捁冷.鯁鮳髎褊沛艱藢遗.赡鶅崞靓媶璜筜菶(prefix + line);
            return true;
        }
        // For "speed=10", if the '=' at index 5 ends the key, the key is "speed".
        string key = line.Substring(0, keyEnd);
        int valueStart;
        // Skips every space, tab and '=' after the key, so "a = b", "a\tb" and "a==b" all give the
        // value "b".
        for (valueStart = keyEnd; valueStart < line.Length; valueStart++)
        {
            if (line[valueStart] != ' ' && line[valueStart] != '\t' && line[valueStart] != '=')
            {
                break;
            }
        }
        // A key followed only by separators, such as "speed = ", gets a key id but no value id.
        if (valueStart == line.Length)
        {
            this.堌屑摔恳虖炕她衴 = 鲂紁枣刊忨岀捁冷.鯁鮳髎褊沛艱藢遗.赡鶅崞靓媶璜筜菶(prefix + key);
            return true;
        }
        string value = line.Substring(valueStart);
        // Strips double quotes from both ends, so "\"hi\"" becomes "hi". Quotes inside the value
        // are kept.
        value = value.Trim(new char[]
        {
            '"'
        });
        this.堌屑摔恳虖炕她衴 = 鲂紁枣刊忨岀捁冷.鯁鮳髎褊沛艱藢遗.赡鶅崞靓媶璜筜菶(prefix + key);
        this.谐輽錧陚鏢鶮榨杗 = 鲂紁枣刊忨岀捁冷.誯鸝蛂遑戨恱矌毃.赡鶅崞靓媶璜筜菶(value);
        return true;
    }

    public static string 徬琐撔禓糳舴蘱够()
    {
        return KeyValueLine.凮艟儓屶擴怩毱睝("");
    }

    public static string 豤癆暼慪嶖翔邾灚()
    {
        return KeyValueLine.凮艟儓屶擴怩毱睝("");
    }

    public static string 憞騀王眕又茻殲鄞()
    {
        return KeyValueLine.凮艟儓屶擴怩毱睝("");
    }

    public static string 蒣莓濳锤跥唝璽呈()
    {
        return KeyValueLine.凮艟儓屶擴怩毱睝("");
    }

    public static string 嘥渤筅霄弈綃蕃溅()
    {
        return KeyValueLine.凮艟儓屶擴怩毱睝("");
    }

    public static string 雓盾偳餷檮鴩吝袾()
    {
        return KeyValueLine.凮艟儓屶擴怩毱睝("");
    }

    public static string 閴巁禹鋻抻噱櫄師()
    {
        return KeyValueLine.凮艟儓屶擴怩毱睝("");
    }

    public static string 柿呖屟稇嘿缿珗笭()
    {
        return KeyValueLine.凮艟儓屶擴怩毱睝("");
    }

    public static string 椀蛢嬓隆鯔輾碖舫()
    {
        return KeyValueLine.凮艟儓屶擴怩毱睝("");
    }

    public static string 摧翾向鶰鷝鵠邿刀()
    {
        return KeyValueLine.凮艟儓屶擴怩毱睝("");
    }

    public static string 屇烋蕌懋逗傌桦艛()
    {
        return KeyValueLine.凮艟儓屶擴怩毱睝("");
    }

    public static string 霝烨晚馇蠝娉挭扼()
    {
        return KeyValueLine.凮艟儓屶擴怩毱睝("");
    }

    public static string 肋螢莡鱦杻马槓絷()
    {
        return KeyValueLine.凮艟儓屶擴怩毱睝("");
    }

    public static string 坨媏鵎嗡鏨汁渥齉()
    {
        return KeyValueLine.凮艟儓屶擴怩毱睝("");
    }

    public static string 醺鞍潻徨琿稻法膡()
    {
        return KeyValueLine.凮艟儓屶擴怩毱睝("");
    }

    public static string 骾彉啬猩狄緆肩榯()
    {
        return KeyValueLine.凮艟儓屶擴怩毱睝("");
    }

    public static string 麺蔀瞢槛壚够楷挃()
    {
        return KeyValueLine.凮艟儓屶擴怩毱睝("");
    }

    public static string 闦咨胸各娕粍珖尨()
    {
        return KeyValueLine.凮艟儓屶擴怩毱睝("");
    }

    /// <summary>
    /// XORs each character with the key character at position i modulo the key length. The output
    /// has the same length as the input, and applying the function twice with the same key gives
    /// back the input.
    /// </summary>
    public static string 凮艟儓屶擴怩毱睝(string input)
    {
        string key = "蒑牫摃押譿溅菬疴鉒埾懂諏茗奀阦鈖輐痫扡菎謃鍔訞瘩";
        char[] result = new char[input.Length];
        for (int i = 0; i < input.Length; i++)
        {
            char c = (char)(input[i] ^ key[i % key.Length]);
            result[i] = c;
        }
        return new string(result);
    }

    public static string 脅躖镹忓簐耴礐襐()
    {
        return KeyValueLine.凮艟儓屶擴怩毱睝("");
    }

    /// <summary>
    /// Key id from the lookup table, where -1 means no key has been parsed.
    /// </summary>
    public int 堌屑摔恳虖炕她衴 = -1;

    /// <summary>
    /// Value id, where -1 means the line had no value.
    /// </summary>
    public int 谐輽錧陚鏢鶮榨杗 = -1;

    public const int 痙勸惩韅碹発螋菟 = 149;

    public const double 渆皯迷槠皻荾鷟擃 = 0.0;

    public const int 莩齽纊钢哅怶愼阹 = 866;

    public const uint 禎瘒絠蓙郖趶醯岎 = 4280295584U;

    public const int 櫡杸韤蠻惌斓揽蚷 = 2333;

    public const int 笰铔矍染戒籪鈼鉆 = 1796;

    public const int 諌婚堲飅债灋孥竘 = 2394;
}
