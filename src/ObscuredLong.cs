/// <summary>
/// Holds a long only as its XOR with a random key, so neither field holds the plain number. The
/// constructor draws a key and stores initialValue ^ key. GetValue XORs the two fields to recover
/// the value, then stores it again through SetValue, which sometimes draws a fresh key before
/// re-encoding. Increment and Decrement read through GetValue and write through SetValue, so one
/// change can rekey twice, while IsEqual decodes without writing either field.
/// </summary>
public class ObscuredLong {
    public static string Text1() {
        return Decode("");
    }

    public long GetValue() {
        // XOR with the same key undoes the encoding: for value 5 and key 3, encrypted is 6, and 6
        // ^ 3 gives 5 back.
        long value = this.encrypted ^ this.key;
        // Storing again after every read lets SetValue swap the key, so the stored bits can change
        // even when the value is only read.
        this.SetValue(value);
        return value;
    }

    public static string Text2() {
        return Decode("");
    }

    public static string Text3() {
        return Decode("");
    }

    public bool IsEqual(long value) {
        // Decodes into a temporary only, so unlike GetValue this never touches key or encrypted.
        return value == (this.encrypted ^ this.key);
    }

    public static string Text4() {
        return Decode("");
    }

    public void Decrement(long amount = 1L) {
        this.SetValue(this.GetValue() - amount);
    }

    public static string Text5() {
        return Decode("");
    }

    public static string Text6() {
        return Decode("");
    }

    public static string Text7() {
        return Decode("");
    }

    public static string Text8() {
        return Decode("");
    }

    public static string Text9() {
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

    public ObscuredLong(long initialValue = 0L) {
        this.key = Util.Global.RandomLong();
        // With the default 0, encrypted ends up equal to the key itself, since 0 ^ key is key.
        this.encrypted = initialValue ^ this.key;
    }

    public static string Text14() {
        return Decode("");
    }

    public void SetValue(long value) {
        // A new key is drawn only when the draw exceeds 75. Either way the key is settled before
        // encrypted is recomputed, so the pair always decodes with the key stored beside it.
        if (Util.Global.RandomBelow(100) > 75) {
            this.key = Util.Global.RandomLong();
        }
        this.encrypted = value ^ this.key;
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

    public void Increment(long amount = 1L) {
        this.SetValue(this.GetValue() + amount);
    }

    public static string Text18() {
        return Decode("");
    }

    public static string Decode(string input) {
        string text = "";
        char[] array = new char[input.Length];
        for (int i = 0; i < input.Length; i++) {
            // Each output char is the input char XORed with the char of text at i modulo its
            // length, so text repeats as a cycling key.
            char c = (char)(input[i] ^ text[i % text.Length]);
            array[i] = c;
        }
        return new string(array);
    }

    public static string Text19() {
        return Decode("");
    }

    public const int Reserved1 = 11246;

    /// <summary>
    /// Always written together with key and meaningless alone; decoding needs the key that was
    /// current at the last write.
    /// </summary>
    private long encrypted;

    private long key;

    public const float RekeyChancePercent = 75f;

    public const int Reserved2 = 8027;

    public const int Reserved3 = 637;

    public const int Reserved4 = 771;

    public const uint Reserved5 = 4096U;

    public const int Reserved6 = 2650;
    public static string 偍珙襙崼喾脸彪鮸() {
        return Decode("");
    }
    public static string 牫肙班秩台腊鎩镳() {
        return Decode("");
    }
    public static string 坢过遹榖嗨濃簧樼() {
        return Decode("");
    }
    public static string 胦嗵螢樉靌鞼敘柬() {
        return Decode("");
    }
}
