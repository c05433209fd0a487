/// <summary>
/// Holds one request as public fields: a kind, four counts, two float values, two strings, options,
/// a target, an id and two flag words. Static getters each pass a fixed string through DecodeText
/// and share no state, so they can be called in any order. The two constructors set only the kind,
/// or the kind Text with its string, and every other field keeps its default until a caller assigns
/// it.
/// </summary>
public class RequestItem
{
    public const int CodeA = 1571;
    public const float Factor = 2.159f;
    public const uint Flag = 1u;
    public int CountA;
    public int CountB;
    public int CountC;
    public int CountD;
    public const int Limit = 20000;
    public const int CodeB = 61;
    public const int CodeC = 636;
    public const int CodeD = 211;
    public const int CodeE = 6090;
    public RequestKind Kind;
    public float ValueA;
    public float ValueB;
    public string Text;
    public string Extra;
    public RequestOptions Options;
    public RequestTarget Target;
    public ulong Id;
    public const uint Mask = 3506438143u;
    public uint FlagsA;
    public uint FlagsB;

    public static string GetTextA()
    {
        return DecodeText("");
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

    /// <summary>
    /// Builds a string of the same length as encoded by XOR-ing each character with the key
    /// character at its position modulo the key length, so the key repeats. With this 24-character
    /// key, position 25 uses key[1]. XOR undoes itself, so passing the output through again gives
    /// back the input.
    /// </summary>
    public static string DecodeText(string encoded)
    {
        string key = "掗揔扼杤檈惴買鍞嗺褣箿柆葁蘽輧颣臿兦编轩鵰鍒魩巂";
        char[] result = new char[encoded.Length];
        for (int i = 0; i < encoded.Length; i++)
        {
            // XOR of two chars yields an int, so the cast back to char is required, and the result
            // still fits in 16 bits.
            char b = (char)(encoded[i] ^ key[i % key.Length]);
            result[i] = b;
        }
        return new string(result);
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

    public RequestItem(RequestKind kind)
    {
        Kind = kind;
    }

    /// <summary>
    /// Sets Kind to Text so the stored string always comes with a matching kind. The string is kept
    /// as passed, without checks.
    /// </summary>
    public RequestItem(string text)
    {
        Kind = RequestKind.Text;
        Text = text;
    }

    public static string GetTextK()
    {
        return DecodeText("");
    }

    public static string GetTextL()
    {
        return DecodeText("");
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

    public static string GetTextP()
    {
        return DecodeText("");
    }
}
