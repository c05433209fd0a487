/*
 * Orders BoardEntry objects by their EntryName for sorting or sorted collections, and separately
 * offers a static routine that XORs each character of a string against a fixed key. It also
 * exposes public constants and static text accessors. The comparer and the routine share no state,
 * so either can be called on its own, in any order.
 */
using System.Collections.Generic;


public class KeyComparer : IComparer<BoardEntry>
{
    public const int Number1 = 13703;
    public const char Symbol = '%';
    public const int Number2 = 91;
    public const int Number3 = 813;
    public const int Number4 = 183;
    public const int Number5 = 7119;
    public const int Number6 = 11520;
    public const int Number7 = 588;
    public const int Number8 = 7058;
    public const int Number9 = 12347;
    public const int Number10 = 7210;
    public const int Number11 = 3161;
    public const float Ratio = 0.1f;
    public const int Number12 = 41;
    public const int Number13 = 201;

    public static string Text1()
    {
        return "";
    }

    public static string Text2()
    {
        return "";
    }

    public static string Text3()
    {
        return "";
    }

    public static string Text4()
    {
        return "";
    }

    public static string Text5()
    {
        return "";
    }

    public static string Text6()
    {
        return "";
    }

    public static string Text7()
    {
        return "";
    }

    public static string Text8()
    {
        return "";
    }

    public static string Text9()
    {
        return "";
    }

    /// <summary>
    /// Uses string.CompareTo, which is culture-sensitive rather than ordinal. A null x or a null
    /// x.EntryName throws, while a null y.EntryName makes x sort after y.
    /// </summary>
    public int Compare(BoardEntry x, BoardEntry y)
    {
        return x.EntryName.CompareTo(y.EntryName);
    }

    public static string Text10()
    {
        return "";
    }

    public static string Text11()
    {
        return "";
    }

    public static string Text12()
    {
        return "";
    }

    public static string Text13()
    {
        return "";
    }

    public static string Text14()
    {
        return "";
    }

    public static string Text15()
    {
        return "";
    }

    public static string Text16()
    {
        return "";
    }

    public static string Text17()
    {
        return "";
    }

    public static string Text18()
    {
        return "";
    }

    public static string Text19()
    {
        return "";
    }

    public static string Text20()
    {
        return "";
    }

    public static string Text21()
    {
        return "";
    }

    public static string DecodeText(string input)
    {
        string key = "有賫酬糋貆唠駩鈵珆鄫楾觪杴鼖郎模匤蘠妜吕歲瀂祉嘾";
        // The output has the same length as the input, so empty input returns an empty string.
        char[] result = new char[input.Length];
        for (int i = 0; i < input.Length; i++)
        {
            // The key index wraps with modulo, so inputs longer than the key reuse it from the
            // start. XOR undoes itself, so running an output back through this method restores the
            // input.
            char c = (char)(input[i] ^ key[i % key.Length]);
            result[i] = c;
        }
        return new string(result);
    }

    public static string Text22()
    {
        return "";
    }

    public KeyComparer()
    {
    }
}
