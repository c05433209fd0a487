/*
 * Holds one named, typed console variable that keeps its value both as parsed fields and as text.
 * SetValue parses a string into the field that matches the variable's type, and GetValueText turns
 * that field back into text. Values are loaded at construction from a default and then from any
 * stored value, and SetValue stores the text form whenever save is true. The typed getters assert
 * the type before reading, and SetBit, ToggleBit and Toggle build on GetInt. DecodeText and the
 * EncodedText methods turn embedded strings back into text by XORing them with a repeating key.
 */
using System;
using System.Globalization;
using UnityEngine;
using static GameDefinitions;

public partial class ConsoleVar : IComparable<ConsoleVar> {
    public const int ConstantA = 14348;

    public const int ConstantB = 176;

    public const float ConstantScale = 0.75f;

    /// <summary>
    /// Only the value field that matches type holds a meaningful value; the other value fields keep
    /// whatever they last held.
    /// </summary>
    private Vector3 vector3Value;

    public const int ConstantC = 168;

    private VariableType type;

    private Color colorValue;

    private Vector2 vector2Value;

    public const int ConstantD = 11110;

    private float floatValue;

    public const uint SecondFlag = 2u;

    private string name;

    /// <summary>
    /// Bit set tested by HasFlag and changed by SetFlags, for example with FirstFlag or SecondFlag.
    /// </summary>
    private uint flags;

    /// <summary>
    /// Packed form of colorValue, recomputed by SetValue each time the Color case completes without
    /// a parse failure.
    /// </summary>
    private uint packedColor;

    private Vector4 vector4Value;

    private string stringValue;

    public const uint FirstFlag = 1u;

    public int ListIndex;

    public const int ConstantE = 7674;

    private int intValue;

    public float LerpByPercent(float low, float mid, float high) {
        // A percent of 75 gives (75 - 50) / 50 = 0.5 toward high from mid, and 25 gives 25 / 50 =
        // 0.5 toward mid from low; exactly 50 takes the upper branch with a fraction of 0.
        float percent = 粑訫匯鈕椨挢湌鱿();
        if (!(percent < 50f)) {
            return Util.LerpFloat(mid, high, (percent - 50f) / 50f);
        }
        return Util.LerpFloat(low, mid, percent / 50f);
    }

    public static string EncodedText01() {
        return DecodeText("");
    }

    public Color GetColorWithAlpha(float alphaScale) {
        Util.AssertTrue(type == VariableType.Color);
        Color result = colorValue;
        result.a *= alphaScale;
        return result;
    }

    /// <summary>
    /// Sorts variables by name; a null other throws when its name is read.
    /// </summary>
    public int CompareTo(ConsoleVar other) {
        return string.Compare(name, other.name);
    }

    /// <summary>
    /// XOR with a key that repeats over the input, so the same call both encodes and decodes; an
    /// empty input gives an empty string.
    /// </summary>
    public static string DecodeText(string encoded) {
        string key = "嫼翠嵍隐碋麨劕蛉旡鋟箝蓴芜嚄鷗厕虼焦鈏旔毹潎嶁輽";
        char[] decoded = new char[encoded.Length];
        for (int i = 0; i < encoded.Length; i++) {
            char c = (char)(encoded[i] ^ key[i % key.Length]);
            decoded[i] = c;
        }
        return new string(decoded);
    }

    /// <summary>
    /// Creates a variable with no type, so SetValue matches no case, and GetValueText returns an
    /// empty string until type is set.
    /// </summary>
    public ConsoleVar(string variableName) {
        name = variableName;
        type = VariableType.Unset;
        ListIndex = -1;
    }

    public ConsoleVar(string variableName, VariableType variableType, string defaultValue) {
        name = variableName;
        type = variableType;
        // type is assigned first because SetValue switches on it; false keeps the default out of
        // storage.
        if (!SetValue(defaultValue, false)) {
            DeveloperConsole.Print(InvalidValueText.Prefix() + defaultValue + TypeText.ForType() + variableType + VariableText.ForVariable() + variableName, 0ul, 0u);
        }
        // A stored value, when one exists and the console is not in test mode, replaces the
        // default, still without writing back.
        if (!DeveloperConsole.IsTestMode() && Util.HasStoredValue(name)) {
            string storedValue = Util.GetStoredValue(name, "Loc:");
            SetValue(storedValue, false);
        }
    }

    public static string EncodedText02() {
        return DecodeText("\u0016\u0017\fw");
    }

    public static string EncodedText03() {
        return DecodeText("\0\"7\x002F2");
    }

    public static string EncodedText04() {
        return DecodeText("xNNL\vEdmOa");
    }

    public string Describe() {
        return name + SeparatorText.Space() + VariableTypeNames.GetName(type) + AssignmentText.Operator() + GetValueText() + VariableText.LineEnd();
    }

    /// <summary>
    /// Readable only for the 字鲵唧萺虹牰羝雴 type, whose value lives in floatValue.
    /// </summary>
    public float 粑訫匯鈕椨挢湌鱿() {
        Util.AssertTrue(type == VariableType.字鲵唧萺虹牰羝雴);
        return floatValue;
    }

    public string GetString() {
        Util.AssertTrue(type == VariableType.String);
        return stringValue;
    }

    public static string EncodedText05() {
        return DecodeText("\0\"7\x002F2");
    }

    public bool GetBool() {
        // Any nonzero int counts as true, so the variable must be Int.
        return GetInt() != 0;
    }

    public void SetBit(int bit, bool on) {
        int value = GetInt();
        Util.SetMaskBits(ref value, bit, on);
        // Writes the new mask back through SetValue with saving on, so the change is stored.
        SetValue(value.ToString(), true);
    }

    public static string EncodedText06() {
        return DecodeText("x[Zz\x0006scp\x0017");
    }

    /// <summary>
    /// Returns false when parsing fails or an exception occurs; when save is true the current text
    /// form is stored whether or not parsing succeeded.
    /// </summary>
    public bool SetValue(string value, bool save = true) {
        try {
            string[] parts;
            bool ok = true;
            switch (type) {
                case VariableType.String: {
                    stringValue = value;
                    break;
                }
                case VariableType.Int: {
                    ok = Util.TryParseInt(value, out intValue);
                    break;
                }
                case VariableType.字鲵唧萺虹牰羝雴: {
                    ok = Util.TryParseFloat(value, out floatValue);
                    break;
                }
                case VariableType.Color: {
                    // Hex form: text that begins with the hex prefix has its first two characters
                    // dropped and the rest is parsed as a packed colour.
                    if (value.IndexOf(HexText.Prefix()) == 0) {
                        uint packed = uint.MaxValue;
                        string hex = value.Substring(2);
                        if (uint.TryParse(hex, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out packed)) {
                            colorValue = Util.UIntToColor(packed);
                        } else {
                            DeveloperConsole.Print(InvalidHexText.Prefix() + hex + HexErrorSuffixText.Suffix(), 0ul, 0u);
                        }
                    } else {
                        // Decimal form takes four space-separated 0 to 255 integers, for example
                        // "255 128 0 255", which gives (1, 0.502, 0, 1).
                        parts = value.Split(new char[] { ' ' });
                        if (parts.Length < 4) {
                            DeveloperConsole.Print(InvalidColorText.Prefix() + value, 0ul, 0u);
                            ok = false;
                            break;
                        }
                        int red;
                        int green;
                        int blue;
                        int alpha;
                        if (!Util.TryParseInt(parts[0], out red) || !Util.TryParseInt(parts[1], out green) || !Util.TryParseInt(parts[2], out blue) || !Util.TryParseInt(parts[3], out alpha)) {
                            ok = false;
                            break;
                        }
                        colorValue = new Color(red / 255f, green / 255f, blue / 255f, alpha / 255f);
                    }
                    packedColor = Util.ColorToUInt(colorValue);
                    break;
                }
                case VariableType.Vector2: {
                    // A string with too few parts, such as "1" for Vector2, throws
                    // IndexOutOfRangeException, which the catch below turns into false.
                    parts = value.Split(new char[] { ' ' });
                    ok = Util.TryParseFloat(parts[0], out vector2Value.x) && Util.TryParseFloat(parts[1], out vector2Value.y);
                    break;
                }
                case VariableType.Vector3: {
                    parts = value.Split(new char[] { ' ' });
                    ok = Util.TryParseFloat(parts[0], out vector3Value.x) && Util.TryParseFloat(parts[1], out vector3Value.y) && Util.TryParseFloat(parts[2], out vector3Value.z);
                    break;
                }
                case VariableType.Vector4: {
                    parts = value.Split(new char[] { ' ' });
                    ok = Util.TryParseFloat(parts[0], out vector4Value.x) && Util.TryParseFloat(parts[1], out vector4Value.y) && Util.TryParseFloat(parts[2], out vector4Value.z) && Util.TryParseFloat(parts[3], out vector4Value.w);
                    break;
                }
            }
            if (save) {
                Util.StoreValue(name, GetValueText());
            }
            return ok;
        } catch (Exception exception) {
            // Exceptions are reported only when an app instance exists; the result is false either
            // way.
            if (AppController.AppInstance != null) {
                AppController.AppInstance.ReportError(7469, exception.ToString());
            }
            return false;
        }
    }

    public VariableType GetVarType() {
        return type;
    }

    public int GetInt() {
        Util.AssertTrue(type == VariableType.Int);
        return intValue;
    }

    public static string EncodedText07() {
        return DecodeText("fcdoI\x0012\fqgez");
    }

    public void ToggleBit(int bit) {
        int value = GetInt();
        // Same read, change and store round trip as SetBit.
        Util.諞歴蓹隵椹簶渴娨(ref value, bit);
        SetValue(value.ToString(), true);
    }

    public Vector3 GetVector3() {
        Util.AssertTrue(type == VariableType.Vector3);
        return vector3Value;
    }

    public Vector2 GetVector2() {
        Util.AssertTrue(type == VariableType.Vector2);
        return vector2Value;
    }

    public static string EncodedText08() {
        return DecodeText("*O_{}\'7ehq\r");
    }

    public uint GetPackedColor() {
        Util.AssertTrue(type == VariableType.Color);
        return packedColor;
    }

    public string GetValueText() {
        // One float format is shared by the float and vector cases, so their text round-trips
        // through SetValue.
        string format = FloatFormatText.Format();
        switch (type) {
            case VariableType.String: {
                return stringValue;
            }
            case VariableType.Int: {
                return intValue.ToString();
            }
            case VariableType.字鲵唧萺虹牰羝雴: {
                return floatValue.ToString(format);
            }
            case VariableType.Color: {
                // Truncates and clamps each channel, so 0.5 gives 127 and values outside 0 to 1
                // still fit in one byte.
                int red = (int)(255f * colorValue.r);
                Util.ClampToRange(ref red, 0, 255);
                int green = (int)(255f * colorValue.g);
                Util.ClampToRange(ref green, 0, 255);
                int blue = (int)(255f * colorValue.b);
                Util.ClampToRange(ref blue, 0, 255);
                int alpha = (int)(255f * colorValue.a);
                Util.ClampToRange(ref alpha, 0, 255);
                // Red goes in the low byte and alpha in the high byte; opaque pure red packs to
                // 0xFF0000FF.
                uint packed = (uint)(alpha << 24 | blue << 16 | green << 8 | red);
                return HexText.Prefix() + packed.ToString(HexFormatText.Format());
            }
            case VariableType.Vector2: {
                return vector2Value.x.ToString(format) + SeparatorText.Space() + vector2Value.y.ToString(format);
            }
            case VariableType.Vector3: {
                return vector3Value.x.ToString(format) + SeparatorText.Space() + vector3Value.y.ToString(format) + SeparatorText.Space() + vector3Value.z.ToString(format);
            }
            case VariableType.Vector4: {
                return vector4Value.x.ToString(format) + SeparatorText.Space() + vector4Value.y.ToString(format) + SeparatorText.Space() + vector4Value.z.ToString(format) + SeparatorText.Space() + vector4Value.w.ToString(format);
            }
            // Unset or unknown types have no text form.
            default: {
                return "";
            }
        }
    }

    public bool Toggle() {
        // Writes the opposite value's text and saves it, then reads back what was parsed, so the
        // result reflects the stored state.
        SetValue(GetBool() ? OffText.Value() : OnText.Value(), true);
        return GetBool();
    }

    public bool HasFlag(uint flag) {
        return (flags & flag) != 0u;
    }

    public void SetFlags(uint flag, bool on) {
        // flags is passed by reference so the helper changes this instance's bits directly.
        Util.奯挥塦铲儺箐砳捄(ref flags, flag, on);
    }

    public static string EncodedText09() {
        return DecodeText("nzkvvmqsjw");
    }

    public string GetName() {
        return name;
    }

    public static string EncodedText10() {
        return DecodeText("\u0015\0/C[N\r\"1 5Mbnqs~h\\uX^");
    }

    public override string ToString() {
        // Prints only the value; Describe adds the name and type.
        return GetValueText();
    }

    public Vector4 GetVector4() {
        Util.AssertTrue(type == VariableType.Vector4);
        return vector4Value;
    }

    public static string EncodedText11() {
        return DecodeText("xQQHA^SS\\U\f");
    }

    public static string EncodedText12() {
        return DecodeText("=\x003hk\x0011qmc,rKlU{");
    }

    public static string EncodedText13() {
        return DecodeText("ufrkpMTw\x0007");
    }

    public static string EncodedText14() {
        return DecodeText("Spowu\x0002\aN1_i");
    }

    public static string EncodedText15() {
        return DecodeText("Q]B~ZOVlPp");
    }

    public static string EncodedText16() {
        return DecodeText("[^R\\$RqR]&g\x001o");
    }

    public Color GetColorValue() {
        Util.AssertTrue(type == VariableType.Color);
        return colorValue;
    }

    public void SetValueIfEditable(string value, bool save = true) {
        // Names that begin with '$' cannot be changed through this method; their values come only
        // from SetValue or the constructors.
        if (name.IndexOf('$') == 0) {
            return;
        }
        SetValue(value, save);
    }

    public static string EncodedText17() {
        // Like the other EncodedText methods, decodes a fixed embedded string through DecodeText
        // each time it is called.
        return DecodeText("\b:");
    }
}
