/*
 * Wraps a Unity Texture2D in a MessageBase subtype, carrying it in a public field next to a set of
 * integer constants and a marker character. Static getters each send a fixed string through this
 * class's own DecodeText. The constructor stores the texture reference as given, so the message
 * and the caller share one texture object, and later edits to it show through the message.
 */
using UnityEngine;

public class TextureMessage : MessageBase
{
    public const int CodeA = 372;
    public const int CodeB = 7333;
    public UnityEngine.Texture2D Texture;
    public const int CodeC = 14087;
    public const int CodeD = 359;
    public const char Marker = 'p';
    public const int CodeE = 2331;
    public const int CodeF = 7202;
    public const int CodeG = 600;
    public const int CodeH = 628;
    public const int CodeI = 1515;

    public static string GetTextA()
    {
        return DecodeText("");
    }

    /// <summary>
    /// Uses the same repeating-key XOR as RequestItem.DecodeText but with the key declared here.
    /// Output length always equals input length.
    /// </summary>
    public static string DecodeText(string encoded)
    {
        string key = "";
        char[] result = new char[encoded.Length];
        for (int i = 0; i < encoded.Length; i++)
        {
            char b = (char)(encoded[i] ^ key[i % key.Length]);
            result[i] = b;
        }
        return new string(result);
    }

    public static string GetTextB()
    {
        return DecodeText("");
    }

    public static string GetTextC()
    {
        return DecodeText("");
    }

    public static string GetTextD()
    {
        return DecodeText("");
    }

    public static string GetTextE()
    {
        return DecodeText("");
    }

    public static string GetTextF()
    {
        return DecodeText("");
    }

    public static string GetTextG()
    {
        return DecodeText("");
    }

    public static string GetTextH()
    {
        return DecodeText("");
    }

    public static string GetTextI()
    {
        return DecodeText("");
    }

    public static string GetTextJ()
    {
        return DecodeText("");
    }

    public static string GetTextK()
    {
        return DecodeText("");
    }

    public static string GetTextL()
    {
        return DecodeText("");
    }

    /// <summary>
    /// Only Texture is assigned here. The base class's parameterless constructor runs first,
    /// implicitly.
    /// </summary>
    public TextureMessage(Texture2D texture)
    {
        Texture = texture;
    }

    public static string GetTextM()
    {
        return DecodeText("");
    }

    public static string GetTextN()
    {
        return DecodeText("");
    }

    public static string GetTextO()
    {
        return DecodeText("");
    }
}
