/*
 * Static shared state: counters starting at zero, defaults of 3, 1 and 10, and two float arrays.
 * There is also a 27-entry settings array built at type initialization, a record list, two slots
 * and an unset lock. A list of layer names is read by count, emptiness and index, and a separate
 * shiny counter sits beside it.
 */
using System.Collections.Generic;

public static class 癔剱蜽雁颎欋呖塜
{
    public class Slot
    {
        public string 柊婗烿勥剚惄雍弢;
    }

    public class Lock
    {
        public bool 蚷暉騟菮盝韹榨誆;
    }

    public static uint 儅憨錅剁訋憤旘娞;

    public static int 閎隶屡梕諜徟瓣偤;

    public static int 繘纄窍氾脳驽橁蟼;

    public static int 处麗幭勾譪舍鹋鴊;

    public static int 漱毉垟峡惺闦覲瀬;

    public static int 耝渶怸潒翤鼥镯夭;

    public static int 寏縠魺申磬巸訆晔;

    public static int 阷物舠獳呙熝劖擛 = 3;

    public static float 诃燞珅櫳紮鍷偠蝘 = 1f;

    public static float 鮫蠼洹淃雃淿闇攍 = 10f;

    public static float[] 召醓烔潁儂韎准馸 = new float[10];

    public static float[] 磾銪魳朇挆榙錌蛬 = new float[] { 1f };

    public static 嵟汈顠傘鱲藿荗嘥[] 閏閻欢迗致鷋鞁穱 = New27();

    public static List<鞪倃弙瑏钩謆具瀓> 鏏縸疨溍蹖愸蒩勩 = new List<鞪倃弙瑏钩謆具瀓>();

    public static Slot 衞簢嵱喁卟骀筋鼕 = new Slot();

    public static Slot 橁鱌鴄崔雈鄝妧楑 = new Slot();

    public static Lock 啞壋箆敒椐蹀餖繂;

    public static List<string> layers = new List<string>();

    public static int shinyCount;

    static 嵟汈顠傘鱲藿荗嘥[] New27()
    {
        嵟汈顠傘鱲藿荗嘥[] settings = new 嵟汈顠傘鱲藿荗嘥[27];
        // Gives each of the 27 entries its own new instance instead of the array's default.
        for (int i = 0; i < settings.Length; i++)
        {
            settings[i] = new 嵟汈顠傘鱲藿荗嘥();
        }
        return settings;
    }

    public static bool 詳琩量檌稀祦橞蓆()
    {
        return layers.Count == 0;
    }

    public static int 椨琈靀幯嵛疐晕犣()
    {
        return layers.Count;
    }

    /// <summary>
    /// An index outside 0 to Count-1 throws ArgumentOutOfRangeException from the list indexer.
    /// </summary>
    public static string 峟轐筷帣無疋钌馄(int index)
    {
        return layers[index];
    }

    public static int 紾飸尞鼑臥峜线男()
    {
        return shinyCount;
    }
}
