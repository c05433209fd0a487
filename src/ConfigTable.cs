/*
 * Holds string settings by key and reads them back as numbers, number lists or bytes. GetDouble is
 * the shared parsing path: a missing key yields the caller's default, while a present value goes
 * through Util.ParseDoubleOrZero, and the int, uint, ulong and float getters cast that double to
 * their own type. GetIntArray and GetBytes instead read the raw text through GetValueOrDefault and
 * split or hex-parse it. DumpToLog writes the entries to the developer console and caps how many
 * lines each of three key prefixes may print.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

public class ConfigTable : 霸目嚔轤焀騋彜门
{
    public Dictionary<string, string> Values;

    public string StringValue1 = "";

    public string StringValue2 = "";

    public bool Flag;

    public const int ConstantA = 597;

    public const float ConstantB = 0.11098164f;

    public const int ConstantC = 7906;

    public const int ConstantD = 404;

    public 婸鳏軂告耯弦醆唨 Extra;

    public const int ConstantE = 7278;

    public const uint ConstantF = 4278255360u;

    public static string GetText1()
    {
        return Decode("");
    }

    public const float ConstantG = 0f;

    public const int ConstantH = 1111;

    public string GetValueOrDefault(string key, string defaultValue = "")
    {
        string result;
        // Only an absent key falls back to defaultValue; a present key returns its stored text
        // unchanged.
        if (!Values.TryGetValue(key, out result))
        {
            return defaultValue;
        }
        return result;
    }

    public int[] GetIntArray(string key, char separator)
    {
        // RemoveEmptyEntries drops blank pieces, so with ',' the text "4,,7," gives the parts "4"
        // and "7", and a missing key gives an empty array.
        string[] parts = GetValueOrDefault(key, "").Split(new char[]
        {
            separator
        }, StringSplitOptions.RemoveEmptyEntries);
        List<int> numbers = new System.Collections.Generic.List<int>();
        foreach (string part in parts)
        {
            numbers.Add(Util.ParseIntOrZero(part));
        }
        return numbers.ToArray();
    }

    public static string GetText2()
    {
        return Decode("");
    }

    public ConfigTable()
    {
        Values = new System.Collections.Generic.Dictionary<string, string>();
    }

    public static string GetText3()
    {
        return Decode("");
    }

    public bool HasKey(string key)
    {
        return Values.ContainsKey(key);
    }

    public static string GetText4()
    {
        return Decode("");
    }

    public static string GetText5()
    {
        return Decode("");
    }

    public int GetIntValueOrDefault(string key, int defaultValue = 0)
    {
        // The cast truncates toward zero, so a value parsed as 3.9 returns 3 and -3.9 returns -3.
        return (int)GetDouble(key, (double)defaultValue);
    }

    /// <summary>
    /// Removing first makes Add act as an overwrite, so setting an existing key replaces its value
    /// instead of throwing.
    /// </summary>
    public void SetValue(string key, string value)
    {
        if (Values.ContainsKey(key))
        {
            Values.Remove(key);
        }
        Values.Add(key, value);
    }

    public uint GetUInt(string key, uint defaultValue = 0U)
    {
        return (uint)GetDouble(key, (double)defaultValue);
    }

    /// <summary>
    /// Pairs keys[i] with values[i]; Dictionary.Add throws if keys repeats an entry or holds a
    /// null.
    /// </summary>
    public ConfigTable(string[] keys, string[] values)
    {
        if (keys != null && values != null && keys.Length == values.Length)
        {
            Values = new System.Collections.Generic.Dictionary<string, string>();
            for (int i = 0; i < keys.Length; i++)
            {
                Values.Add(keys[i], values[i]);
            }
        }
    }

    /// <summary>
    /// Entries are visited in the dictionary's enumeration order, so which entries stay under a
    /// prefix's cap does not follow key order.
    /// </summary>
    public void DumpToLog()
    {
        int firstPrefixCount = 0;
        int secondPrefixCount = 0;
        int thirdPrefixCount = 0;
        int maxLines = DeveloperConsole.Instance.MaxLines.GetInt();
        uint textColor = 2164260863U;
        foreach (KeyValuePair<string, string> entry in Values)
        {
            if (!(entry.Key == 趕近眩槢灋誫虽遜.荦檖釣鄏阘帛鱑嵺()) && !(entry.Key == ItemActionBase.祸掹黴喙屴倾坐譸()))
            {
                // IndexOf(...) == 0 means the key begins with that prefix. Counting continues past
                // the cap, so with MaxLines 50 and 80 matching keys, 50 lines print and the
                // summary reports 80. A key that begins with more than one prefix is counted
                // against each prefix it is tested against.
                if (entry.Key.IndexOf(皻娂扌鎝胘誵頞逷.訍嗠飕欤茿字弍鮔()) == 0)
                {
                    firstPrefixCount++;
                    if (firstPrefixCount > maxLines)
                    {
                        continue;
                    }
                }
                if (entry.Key.IndexOf(GlyphPaletteRow.擙巁联預搓嬻壊坎()) == 0)
                {
                    secondPrefixCount++;
                    if (secondPrefixCount > maxLines)
                    {
                        continue;
                    }
                }
                if (entry.Key.IndexOf(埢嫬豩肓簤汳涙恽.篂凙偋灭蜮未稹喡()) == 0)
                {
                    thirdPrefixCount++;
                    if (thirdPrefixCount > maxLines)
                    {
                        continue;
                    }
                }
                DeveloperConsole.Print(PickCandidate.徣豴力螉崫砺彘臽() + entry.Key + DamageGroupSet.砌哗紥危菃艄唪蚁() + entry.Value, 0UL, textColor);
            }
        }
        // Summary lines appear only for prefixes that matched at least one key, and give the full
        // count including the suppressed entries.
        if (firstPrefixCount > 0)
        {
            DeveloperConsole.Print(櫼豝铰蟹糐讌肊灴.桴滈柘纖軑濚隤韺() + firstPrefixCount, 0UL, textColor);
        }
        if (secondPrefixCount > 0)
        {
            DeveloperConsole.Print(趕近眩槢灋誫虽遜.墢譇膔蛯塈挐噐逕() + secondPrefixCount, 0UL, textColor);
        }
        if (thirdPrefixCount > 0)
        {
            DeveloperConsole.Print(鋀褴氉昫戱養逩岚.愧棇灈紻稭烄邢箔() + thirdPrefixCount, 0UL, textColor);
        }
    }

    public ulong GetULong(string key, ulong defaultValue = 0UL)
    {
        return (ulong)GetDouble(key, (double)defaultValue);
    }

    public byte[] GetBytes(string key)
    {
        string hex = GetValueOrDefault(key, "");
        if (hex == "")
        {
            return null;
        }
        // When the text begins with the marker, parsing starts at index 2 to skip it. The array
        // length is the remaining character count halved, so "1A2B3C" without the marker gives 3
        // bytes read from positions 0, 2 and 4.
        int position = (hex.IndexOf(驥惁曅赜偘甈鴤收.壷樞牬痳抿庉趠熨()) == 0) ? 2 : 0;
        byte[] bytes = new byte[(hex.Length - position) / 2];
        int byteIndex = 0;
        while (position < hex.Length)
        {
            bytes[byteIndex] = byte.Parse(hex.Substring(position, 2), NumberStyles.HexNumber);
            byteIndex++;
            position += 2;
        }
        return bytes;
    }

    public static string GetText6()
    {
        return Decode("");
    }

    public static string GetText7()
    {
        return Decode("");
    }

    public double GetDouble(string key, double defaultValue = 0.0)
    {
        string value;
        if (!Values.TryGetValue(key, out value))
        {
            return defaultValue;
        }
        // A present value is always parsed, so defaultValue is returned only when the key is
        // absent, never when the text fails to parse.
        return Util.ParseDoubleOrZero(value);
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

    public float GetFloatValueOrDefault(string key, float defaultValue = 0f)
    {
        return (float)GetDouble(key, (double)defaultValue);
    }

    public static string GetText11()
    {
        return Decode("");
    }

    /// <summary>
    /// XORs each input character with the key character at the same index, cycling through the key;
    /// the output has the input's length.
    /// </summary>
    public static string Decode(string input)
    {
        string text = "";
        char[] array = new char[input.Length];
        for (int i = 0; i < input.Length; i++)
        {
            char c = (char)(input[i] ^ text[i % text.Length]);
            array[i] = c;
        }
        return new string(array);
    }
}
