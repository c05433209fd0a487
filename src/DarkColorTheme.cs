/*
 * Fills the inherited colorPairs array with four fixed Theme entries, each built from two unsigned
 * 32-bit values. The static Text methods each pass a literal through Decode, which XORs it against
 * a repeating key held in that method. They share no state, so they can be called in any order.
 */
using GameCore;
using UnityEngine;

public class DarkColorTheme : ColorPalette {
    public const int Value01 = 15;
    public const int Value02 = 14040;
    public const int Value03 = 7072;
    public const float Factor = 3f;
    public const int Value04 = 13437;
    public const int Value05 = 15106;
    public const int Value06 = 25;

    public static string Text01() {
        return Decode("");
    }

    public static string Text02() {
        return Decode("");
    }

    public static string Text03() {
        return Decode("");
    }

    public static string Text04() {
        return Decode("");
    }

    public static string Text05() {
        return Decode("");
    }

    public static string Text06() {
        return Decode("");
    }

    public static string Text07() {
        return Decode("");
    }

    public static string Text08() {
        return Decode("");
    }

    public static string Text09() {
        return Decode("");
    }

    public static string Text10() {
        return Decode("");
    }

    public static string Text11() {
        return Decode("");
    }

    public static string Text12() {
        return Decode("");
    }

    public static string Text13() {
        return Decode("");
    }

    /// <summary>
    /// Runs after the ColorPalette base constructor, so this array replaces any the base set up;
    /// slots 0 to 3 are the only ones, and each Theme gets its two uint arguments in the order
    /// written.
    /// </summary>
    public DarkColorTheme() {
        colorPairs = new Theme[4];
        colorPairs[0] = new Theme(3994030128u, 3993306464u);
        colorPairs[1] = new Theme(3994359104u, 4278519152u);
        colorPairs[2] = new Theme(4279242832u, 4280295584u);
        colorPairs[3] = new Theme(3998240848u, 3995082784u);
    }

    public static string Text14() {
        return Decode("");
    }

    public static string Text15() {
        return Decode("");
    }

    public static string Text16() {
        return Decode("");
    }

    public static string Text17() {
        return Decode("");
    }

    public static string Text18() {
        return Decode("");
    }

    public static string Text19() {
        return Decode("");
    }

    public static string Text20() {
        return Decode("");
    }

    public static string Text21() {
        return Decode("");
    }

    /// <summary>
    /// Output has the input's length; position i is XORed with key[i % key.Length], so once i
    /// reaches key.Length the key restarts from its first char. Because XOR undoes itself, passing
    /// a result through Decode again yields the original text.
    /// </summary>
    public static string Decode(string input) {
        string key = "喊槗藵喂頝傴峼彳艏渵笓齰鄜猓軍鮅賯皙爺襰駬隉箘膲";
        char[] result = new char[input.Length];
        for (int i = 0; i < input.Length; i++) {
            // XOR of two 16-bit chars stays within 0 to 65535, so the cast back to char loses
            // nothing.
            char c = (char)(input[i] ^ key[i % key.Length]);
            result[i] = c;
        }
        return new string(result);
    }

    public static string Text22() {
        return Decode("");
    }
}
