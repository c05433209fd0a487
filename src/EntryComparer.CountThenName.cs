public partial class EntryComparer : System.Collections.Generic.IComparer<憤贙篊嬝槁弰蛉脤>
{
    public static string EmptyText01()
    {
        return DecodeText("");
    }

    public static string EmptyText02()
    {
        return DecodeText("");
    }

    public static string EmptyText03()
    {
        return DecodeText("");
    }

    public static string EmptyText04()
    {
        return DecodeText("");
    }

    public static string EmptyText05()
    {
        return DecodeText("");
    }

    public static string EmptyText06()
    {
        return DecodeText("");
    }

    public static string EmptyText07()
    {
        return DecodeText("");
    }

    public static string EmptyText08()
    {
        return DecodeText("");
    }

    public static string EmptyText09()
    {
        return DecodeText("");
    }

    public static string EmptyText10()
    {
        return DecodeText("");
    }

    public static string EmptyText11()
    {
        return DecodeText("");
    }

    public static string EmptyText12()
    {
        return DecodeText("");
    }

    /// <summary>
    /// Sorts entries by the Count of their 逈品邃狪斬艌啦兎 collection from largest to smallest, then by
    /// 蓫瞛八讷凍艚沅蔭. Both arguments must be non-null, since each is dereferenced without a check.
    /// </summary>
    public int Compare(憤贙篊嬝槁弰蛉脤 first, 憤贙篊嬝槁弰蛉脤 second)
    {
        int result;
        // Returning -1 when the first count is larger puts bigger collections earlier. For
        // example, counts 5 and 3 give -1, so the entry with 5 sorts first.
        if (first.逈品邃狪斬艌啦兎.Count > second.逈品邃狪斬艌啦兎.Count)
        {
            result = -1;
        }
        else
        {
            if (first.逈品邃狪斬艌啦兎.Count < second.逈品邃狪斬艌啦兎.Count)
            {
                result = 1;
            }
            else
            {
                // Only equal counts reach this tie-break. string.Compare is culture-sensitive and
                // puts a null string before any non-null one, so names sort in ascending order.
                result = string.Compare(first.蓫瞛八讷凍艚沅蔭, second.蓫瞛八讷凍艚沅蔭);
            }
        }
        return result;
    }

    public static string EmptyText13()
    {
        return DecodeText("");
    }

    public static string EmptyText14()
    {
        return DecodeText("");
    }

    public static string EmptyText15()
    {
        return DecodeText("");
    }

    public static string EmptyText16()
    {
        return DecodeText("");
    }

    public static string EmptyText17()
    {
        return DecodeText("");
    }

    public static string EmptyText18()
    {
        return DecodeText("");
    }

    public static string EmptyText19()
    {
        return DecodeText("");
    }

    public static string EmptyText20()
    {
        return DecodeText("");
    }

    public static string EmptyText21()
    {
        return DecodeText("");
    }

    public static string EmptyText22()
    {
        return DecodeText("");
    }

    /// <summary>
    /// Applies a repeating-key XOR, so the output is the same length as the input. Because XOR
    /// undoes itself, running a result back through this method gives the input again. A null
    /// argument throws when its Length is read.
    /// </summary>
    public static string DecodeText(string encoded)
    {
        string text = "衷爌页換磬颦洙呂睞罚踽彪橧穖戚腛硿妉竘淣忚騖鷱喚";
        char[] array = new char[encoded.Length];
        for (int i = 0; i < encoded.Length; i++)
        {
            // The index wraps with i % text.Length, so the key repeats for inputs longer than it.
            char c = (char)(encoded[i] ^ text[i % text.Length]);
            array[i] = c;
        }
        return new string(array);
    }

    public static string EmptyText23()
    {
        return DecodeText("");
    }

    public const int ValueA = 175;

    public const int ValueB = 5072;

    public const int ValueC = 954;
}
