/*
 * Sorts items of one type by one field, using a second field only to break ties. The ordering goes
 * through the IComparer interface, so it can be passed to standard sort calls. A static helper
 * XORs a string against a repeating key, and each of the other static methods passes a literal to
 * it.
 */
using System.Collections.Generic;

public class 牚蟹谦鐠欄彩煖齰 : IComparer<蠅镃廧奾鴇豇徶畽>
{
    public const int 絝暭巭耳矈铋柩癇 = 2364;
    public const int 围劦籿欸鈷鑭玺崪 = 5055;
    public const int 砫蕘沽嫣稙攔吜鯺 = 56;
    public const char 驍瓶綡摜殊流啂蹨 = 'f';
    public const int 澚貫痴囝痙鄊瀿挌 = 5068;
    public const int 簮覜裰邟褥鏊篃閎 = 1911;
    public const int 很糁繚茾鎹縃稍梮 = 436;

    public static string 磋毪腯梳巾穗僛矪(string input)
    {
        string key = "咍薍孀飮酁沐毘枏糹對徰舫负苟跊押涸麺钗勼煔橧搷化";
        char[] result = new char[input.Length];
        for (int i = 0; i < input.Length; i++)
        {
            // Output char i is input[i] XOR key[i % key.Length], so the key repeats for inputs
            // longer than the key. Applying the method twice returns the original input.
            char decoded = (char)(input[i] ^ key[i % key.Length]);
            result[i] = decoded;
        }
        return new string(result);
    }

    public static string 覊熕袜謋凟骠遵疜()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 磨铸萹溰逯醽昆豖()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 羗逦开鍤慭蘮洅拔()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 鹙餭建充齇拉矋勶()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 紒饫軖驰冸嬤辴嵃()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 漜瘿姯帜岽臤草娽()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 砪氀虯衬埅喬銦蛄()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 僸隢夤滔髌蘺鵩辢()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 穫錤茗妌垪剾臾癹()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 籀氊馥椭蜘笸潵忬()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 騺龍灓籝怍巌頦糵()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 縑喫屚駋釅痐傊羊()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 篠澥瀹旭絝帚訁钿()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 跢焠贅啑蝀怸槓禇()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 脮麹僥葤啣幒湾琄()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 扼殷騡摿臡蠢晹釻()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 榥霅廪倶珓茊烰喀()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 蘩摘痊跼阇儁碼秋()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 呆廑鞷犥蓱樂鴳暇()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 疕策缷诮饖雭沇栠()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 跏懧兞瞵詃肨從钮()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 笍鶖爽猋嘲涒褩蛶()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 旄猲緧魥榽竹胅梎()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 裷鎽嬄嫧検皽齀鐶()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 媸顷熉汔管犸漨基()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 求岉慷睬鮥珁柕箅()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    public static string 畗弴濊峳億匏辏濩()
    {
        return 磋毪腯梳巾穗僛矪("");
    }

    /// <summary>
    /// The method returns -1 or 1 as soon as the first field differs, and compares the second field
    /// only when the first fields are equal. For example, x = (1, 5) and y = (1, 3) tie on the
    /// first field, and 5 &gt; 3 makes it return 1. It returns 0 only when both fields are equal by
    /// these comparisons.
    /// </summary>
    public int Compare(蠅镃廧奾鴇豇徶畽 x, 蠅镃廧奾鴇豇徶畽 y)
    {
        if (x.陹摔勜棤褘碋纻瘎 < y.陹摔勜棤褘碋纻瘎)
        {
            return -1;
        }
        if (x.陹摔勜棤褘碋纻瘎 > y.陹摔勜棤褘碋纻瘎)
        {
            return 1;
        }
        if (x.檋閧噷浫束蹡嘐雥 < y.檋閧噷浫束蹡嘐雥)
        {
            return -1;
        }
        if (x.檋閧噷浫束蹡嘐雥 > y.檋閧噷浫束蹡嘐雥)
        {
            return 1;
        }
        return 0;
    }
}
