using System.Text;

public class 傉酻骋寣詐嚊砥鲯
{
    public const float 颷蕝犼媼巬詇觇祝 = 0.0001f;
    public const int 詰膈讐愗豥鵀縳銊 = 9999;
    public const int 輐腉向嚗销设燵趙 = 3821;
    public const int 骯嶠囼糦嶞蝻庿涴 = 11141;
    public const float 嬅餗觤薒螹拀辻话 = 7f;
    public const int 湣熯栗蔐杻舠唽捆 = 141;
    public const int 劅盭绑薺覛缽脏妙 = 1867;

    private 艰竹璭扛罭讕鰖讂[] characters;

    public string 繑滭砕銅厎鹭翾價()
    {
        if (characters == null)
        {
            return "";
        }
        StringBuilder builder = new StringBuilder();
        for (int i = 0; i < characters.Length; i++)
        {
            char character = (char)characters[i].钛彈鐁竏莕僘藊緔();
            builder.Append(character);
        }
        return builder.ToString();
    }

    public static string 钻絽琮櫩贽袱弼餖()
    {
        return 衯猗廲焍諂颕髡纶("");
    }

    public 傉酻骋寣詐嚊砥鲯(string text)
    {
        唜製袎嬟懟殏籦癿(text);
    }

    public static string 衯猗廲焍諂颕髡纶(string input)
    {
        string key = "淣萖鳯唱浟搞队赒艉粙恚攻杢孠橬辌唯甘煺捍喯邓郸潄";
        char[] result = new char[input.Length];
        for (int i = 0; i < input.Length; i++)
        {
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

    public 傉酻骋寣詐嚊砥鲯()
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

    public void 唜製袎嬟懟殏籦癿(string text)
    {
        characters = new 艰竹璭扛罭讕鰖讂[text.Length];

        for (int i = 0; i < text.Length; i++)
        {
            characters[i] = new 艰竹璭扛罭讕鰖讂(text[i]);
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
