public partial class EntryComparer : System.Collections.Generic.IComparer<鞪倃弙瑏钩謆具瀓>
{
    public const uint ConstantA = 8192u;

    public const char ConstantB = '6';

    public const int ConstantC = 7142;

    public const int ConstantD = 5237;

    public const int ConstantE = 207;

    public const uint ConstantF = 63232U;

    public int Compare(鞪倃弙瑏钩謆具瀓 left, 鞪倃弙瑏钩謆具瀓 right)
    {
        // string.Compare(string, string) is culture-sensitive and orders null before any string;
        // this first key decides the result whenever it differs.
        int nameOrder = string.Compare(left.脞遲蝰蝇震靧湌崸, right.脞遲蝰蝇震靧湌崸);
        int result;
        if (nameOrder != 0)
        {
            result = nameOrder;
        }
        else
        {
            // Ties on the first string fall to the numeric field in ascending order. Returning -1
            // or 1 directly, rather than a difference, means no subtraction can overflow: equal
            // names with values 2 and 5 give -1.
            if (left.鄴餵懟鐈绫洤鷰枷 < right.鄴餵懟鐈绫洤鷰枷)
            {
                result = -1;
            }
            else if (left.鄴餵懟鐈绫洤鷰枷 > right.鄴餵懟鐈绫洤鷰枷)
            {
                result = 1;
            }
            else
            {
                // Only when both earlier keys match does this string decide, and 0 here means the
                // two entries are treated as equal.
                result = string.Compare(left.鐔靏鏍灦膦妏憯歘(), right.鐔靏鏍灦膦妏憯歘());
            }
        }
        return result;
    }

    public static string GetText1()
    {
        return Decode("");
    }

    public static string GetText2()
    {
        return Decode("");
    }

    public static string GetText3()
    {
        return Decode("");
    }

    public static string GetText4()
    {
        return Decode("");
    }

    public static string GetText5()
    {
        return Decode("");
    }

    public static string GetText6()
    {
        return Decode("");
    }

    public static string GetText7()
    {
        return Decode("");
    }

    public static string GetText8()
    {
        return Decode("");
    }

    public static string GetText9()
    {
        return Decode("");
    }

    public static string GetText10()
    {
        return Decode("");
    }

    public static string GetText11()
    {
        return Decode("");
    }

    public static string GetText12()
    {
        return Decode("");
    }

    /// <summary>
    /// XORs each input character with the key character at the same index, cycling through the key;
    /// since XOR undoes itself, the same routine turns text into its stored form and back.
    /// </summary>
    public static string Decode(string input)
    {
        string text = "瓢譹禝厡唄灿鼳髪悠券猗專姢匟镞蹠羀晾勴岁鰪悧浸鷲";
        char[] array = new char[input.Length];
        for (int i = 0; i < input.Length; i++)
        {
            char c = (char)(input[i] ^ text[i % text.Length]);
            array[i] = c;
        }
        return new string(array);
    }
}
