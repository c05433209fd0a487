/*
 * Stores a string as an array of ObscuredInt values, one per character, and rebuilds the plain
 * string when asked. The text constructor calls SetPlainText, which wraps each character's code in
 * its own ObscuredInt. GetPlainText reads each value back with GetIntValue and casts it to char.
 * The parameterless constructor leaves the array null, which GetPlainText returns as "". A static
 * helper XORs a string against a repeating key, and each of the other static methods passes a
 * literal to it.
 */
using System.Text;

public class ObscuredString
{
    public const float 颷蕝犼媼巬詇觇祝 = 0.0001f;
    public const int 詰膈讐愗豥鵀縳銊 = 9999;
    public const int 輐腉向嚗销设燵趙 = 3821;
    public const int 骯嶠囼糦嶞蝻庿涴 = 11141;
    public const float 嬅餗觤薒螹拀辻话 = 7f;
    public const int 湣熯栗蔐杻舠唽捆 = 141;
    public const int 劅盭绑薺覛缽脏妙 = 1867;

    private ObscuredInt[] characters;

    public string GetPlainText()
    {
        // A null array is only left by the parameterless constructor, and it is returned as text
        // instead of making the loop below throw.
        if (characters == null)
        {
            return "";
        }
        StringBuilder builder = new StringBuilder();
        for (int i = 0; i < characters.Length; i++)
        {
            // Characters come back in array order, so the result has the same length and order as
            // the text last given to SetPlainText.
            char character = (char)characters[i].GetIntValue();
            builder.Append(character);
        }
        return builder.ToString();
    }

    public static string 钻絽琮櫩贽袱弼餖()
    {
        return 衯猗廲焍諂颕髡纶("");
    }

    public ObscuredString(string text)
    {
        SetPlainText(text);
    }

    public static string 衯猗廲焍諂颕髡纶(string input)
    {
        string key = "淣萖鳯唱浟搞队赒艉粙恚攻杢孠橬辌唯甘煺捍喯邓郸潄";
        char[] result = new char[input.Length];
        for (int i = 0; i < input.Length; i++)
        {
            // Output char i is input[i] XOR key[i % key.Length], so the key repeats once the input
            // is longer than the key. For example, index key.Length + 2 uses key[2] again. Because
            // XOR is its own inverse, passing the result through this method again gives back the
            // input.
            char decoded = (char)(input[i] ^ key[i % key.Length]);
            result[i] = decoded;
        }
        return new string(result);
    }


    public static string 瞑閽嫅更蚫屗綉凶()
    {
        return 衯猗廲焍諂颕髡纶("");
    }

    public static string 淑汗貐唟謈竛绯醛()
    {
        return 衯猗廲焍諂颕髡纶("");
    }

    public static string 戕党耟訖覨楾犝蟜()
    {
        return 衯猗廲焍諂颕髡纶("");
    }

    public static string 褃阇准陟蕗坚儨朦()
    {
        return 衯猗廲焍諂颕髡纶("");
    }

    public static string 竚遇蠹蚾硻跟竽寅()
    {
        return 衯猗廲焍諂颕髡纶("");
    }

    public static string 兴尥帣埈惚株攚殷()
    {
        return 衯猗廲焍諂颕髡纶("");
    }

    public ObscuredString()
    {
        characters = null;
    }

    public static string 腤齄獫捽壴寁搨涶()
    {
        return 衯猗廲焍諂颕髡纶("");
    }

    public static string 話頀設鵷笘海祀蚼()
    {
        return 衯猗廲焍諂颕髡纶("");
    }

    public void SetPlainText(string text)
    {
        // Each call replaces the whole array, so nothing from the previous text is kept; a null
        // text throws on the Length access.
        characters = new ObscuredInt[text.Length];

        for (int i = 0; i < text.Length; i++)
        {
            // Each character is passed to ObscuredInt by its numeric code, which GetPlainText
            // later casts back to char.
            characters[i] = new ObscuredInt(text[i]);
        }
    }

    public static string 琟埋鄨级艏癄卨嶋()
    {
        return 衯猗廲焍諂颕髡纶("");
    }

    public static string 爛籫狈巻省寔杸窫()
    {
        return 衯猗廲焍諂颕髡纶("");
    }

    public static string 胲祥鯶疞灞濛塽岢()
    {
        return 衯猗廲焍諂颕髡纶("");
    }

    public static string 按顠髰斅臾矰煈嫐()
    {
        return 衯猗廲焍諂颕髡纶("");
    }

    public static string 裌猦琰玫尪蒁芝讨()
    {
        return 衯猗廲焍諂颕髡纶("");
    }
}
