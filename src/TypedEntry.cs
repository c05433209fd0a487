/*
 * Holds fixed numeric and character constants, sets one member from the shared
 * GameDefinitions.Defs object on construction, and exposes numbered static accessors that each
 * return a stored string passed through Decode. Decode applies a repeating-key XOR, so applying it
 * twice with the same key gives back the input.
 */
using System;

public class TypedEntry: 鰳妯巟癚舛嬭岉靿 {
    public const int FirstCode = 2195;
    public const int SecondCode = 1537;
    public const char Marker = (char)57;
    public const int ThirdCode = 12370;
    public const int FourthCode = 9423;
    public const float Factor = 0.8f;
    public const int FifthCode = 1015;
    public const int SixthCode = 4267;
    public static string GetText1() {
        return Decode("");
    }
    /// <summary>
    /// The value is read when the instance is built, so it reflects GameDefinitions.Defs at that
    /// moment.
    /// </summary>
    public TypedEntry() {
        隄齟枛珂潌偶痸谦 = GameDefinitions.Defs.喂篏缛名頩暩娗咭;
    }
    public static string GetText2() {
        return Decode("");
    }
    public static string GetText3() {
        return Decode("");
    }
    public static string GetText4() {
        return Decode("");
    }
    public static string GetText5() {
        return Decode("");
    }
    /// <summary>
    /// Builds an output the same length as the input, one character per position.
    /// </summary>
    public static string Decode(String input)
    {
        String key = "";
        char[] result = new char[input.Length];
        for (int index = 0; index < input.Length; ++index)
        {
            // The key repeats cyclically; with a three-character key, index 4 uses key[1], since 4
            // % 3 is 1.
            char decoded = (char)(input[index] ^ key[index % key.Length]);
            result[index] = decoded;
        }
        return new String(result);
    }
    public static string GetText6() {
        return Decode("");
    }
    public static string GetText7() {
        return Decode("");
    }
    public static string GetText8() {
        return Decode("");
    }
    public static string GetText9() {
        return Decode("");
    }
    public static string GetText10() {
        return Decode("");
    }
    public static string GetText11() {
        return Decode("");
    }
    public static string GetText12() {
        return Decode("");
    }
    public static string GetText13() {
        return Decode("");
    }
    public static string GetText14() {
        return Decode("");
    }
    public static string GetText15() {
        return Decode("");
    }
}
