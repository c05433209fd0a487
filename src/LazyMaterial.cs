/*
 * Loads a Material from Unity's Resources on first request and caches it. The constructor only
 * stores the path and registers the instance through ItemRegistry's AddMaterial. GetMaterial then
 * returns the cached material, loads it once, or returns null after a failed load. The static
 * string methods each pass a fixed literal through one XOR routine.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class LazyMaterial
{
    public const int 搢袽裲痲啞垕碇犔 = 4491;
    public const char 讈胓悺齨覕嵧彧渽 = '\t';
    public const char 旵喦绍藋嫚辶漐瑙 = 'u';
    public const int 凌抃渘贃韽訮鬔悶 = 2380;
    public const int 硛獷蛄楫郘缜爓倅 = 13706;
    public const int 稌翃板艀瑒嶷澻胑 = 13831;
    public const int 謃虍谲蹋欶眷栐儥 = 2192;
    public const char 痔須嫍囬澞窑覆联 = '8';
    public const int 鷓襌隡皔悱鴮抂糌 = 8350;
    public const char 辥迤薦苣嘈鉈兼殺 = '2';

    private Material cachedMaterial;
    private string resourcePath;
    /// <summary>
    /// Stays true after a failed load, so later calls return null without calling Resources again
    /// or logging the error again.
    /// </summary>
    private bool loadFailed;

    public Material GetMaterial()
    {
        // This check comes before the cache check so that a failed path is never retried.
        if (this.loadFailed)
        {
            return null;
        }
        if (this.cachedMaterial != null)
        {
            return this.cachedMaterial;
        }
        // The `as` cast gives null both when no asset exists at the path and when the asset is not
        // a Material.
        this.cachedMaterial = (Resources.Load(this.resourcePath, typeof(Material)) as Material);
        this.loadFailed = (this.cachedMaterial == null);
        if (this.loadFailed)
        {
            // The logged message is a prefix from another helper with the path appended.
            GameLog.LogErrorMessage(溽輯賖吖羐懶枆凳.艧崕呂崪槞愖猖麮() + this.resourcePath);
        }
        return this.cachedMaterial;
    }

    public string GetResourcePath()
    {
        return this.resourcePath;
    }

    /// <summary>
    /// Nothing is loaded here, and every construction is passed to AddMaterial, including a second
    /// instance with the same path.
    /// </summary>
    public LazyMaterial(string path)
    {
        this.cachedMaterial = null;
        this.loadFailed = false;
        this.resourcePath = path;
        ItemRegistry.糳缌蕒蝘贏冶欱霸.AddMaterial(this);
    }

    /// <summary>
    /// Each output char is the input char XORed with the key char at the same index modulo the key
    /// length, so the output has the input's length.
    /// </summary>
    public static string 婺搆擘鍬牎胲嘳蘹(string encoded)
    {
        string key = "";
        char[] result = new char[encoded.Length];
        for (int i = 0; i < encoded.Length; i++)
        {
            char c = (char)(encoded[i] ^ key[i % key.Length]);
            result[i] = c;
        }
        return new string(result);
    }

    /// <summary>
    /// Each wrapper below returns the routine's result for its own fixed literal.
    /// </summary>
    public static string 弃臑忝讜齘姻品蚡()
    {
        return 婺搆擘鍬牎胲嘳蘹("");
    }

    public static string 蘯腕属糤澥慊菀呕()
    {
        return 婺搆擘鍬牎胲嘳蘹("");
    }

    public static string 腹塎评衎鬢璡痴觠()
    {
        return 婺搆擘鍬牎胲嘳蘹("");
    }

    public static string 枬干挼觫泔腲颣蠣()
    {
        return 婺搆擘鍬牎胲嘳蘹("");
    }

    public static string 鮬岗霒謉曢楐厺鴻()
    {
        return 婺搆擘鍬牎胲嘳蘹("");
    }

    public static string 妷堻屑迊螾冱躹魙()
    {
        return 婺搆擘鍬牎胲嘳蘹("");
    }

    public static string 卾还飙髣嗥屋黲哄()
    {
        return 婺搆擘鍬牎胲嘳蘹("");
    }

    public static string 鯻阋偋浜妦睁回茈()
    {
        return 婺搆擘鍬牎胲嘳蘹("");
    }

    public static string 谨夝禲誯荜鬈思磼()
    {
        return 婺搆擘鍬牎胲嘳蘹("");
    }

    public static string 軨荕霄鞑孻甕鳈浊()
    {
        return 婺搆擘鍬牎胲嘳蘹("");
    }

    public static string 轱赹騕鐢襠珪谜况()
    {
        return 婺搆擘鍬牎胲嘳蘹("");
    }

    public static string 虶願鐔暩廜聽躗帵()
    {
        return 婺搆擘鍬牎胲嘳蘹("");
    }

    public static string 鬫桐澫驆繯節吥槠()
    {
        return 婺搆擘鍬牎胲嘳蘹("");
    }

    public static string 鼈冚線玘咯覲燑竃()
    {
        return 婺搆擘鍬牎胲嘳蘹("");
    }

    public static string 澸圩睴咥譀赁辖顿()
    {
        return 婺搆擘鍬牎胲嘳蘹("");
    }

    public static string 鈘悫雬賍聺昍懖穖()
    {
        return 婺搆擘鍬牎胲嘳蘹("");
    }

    public static string 摙昮險戁剞赤錵糂()
    {
        return 婺搆擘鍬牎胲嘳蘹("");
    }

    public static string 谕麟擢蟕媡梟榦茯()
    {
        return 婺搆擘鍬牎胲嘳蘹("");
    }

    public static string 鯸詓踅謷啟玤灪汻()
    {
        return 婺搆擘鍬牎胲嘳蘹("");
    }

    public static string 摂訏萸滠源霉鋧锨()
    {
        return 婺搆擘鍬牎胲嘳蘹("");
    }
}
