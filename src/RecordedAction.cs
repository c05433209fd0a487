/*
 * Wraps one ActionTarget as a GameAction: the constructor stores it, Execute forwards it to
 * GameManager.Instance.Apply, and Undo posts a Default-kind message through ShowMessage without
 * using the target. The static Text methods feed literals to a local Decode built on the same
 * per-character XOR scheme as DarkColorTheme.
 */
using GameCore;

public class RecordedAction : GameAction {
    public const int Value01 = 1469;
    public const int Value02 = 2432;
    public const int Value03 = 4509;
    public const char Separator = '_';
    public const int Value04 = 4003;
    /// <summary>
    /// Assigned only in the constructor, so every Execute call on an instance applies the same
    /// target.
    /// </summary>
    private ActionTarget target;
    public const int Value05 = 231;
    public const int Value06 = 9929;
    public const int Value07 = 13122;
    public const int Value08 = 953;
    public const char Marker = 'G';
    public const int Value09 = 128;
    public const int Value10 = 220;

    public static string Text01() {
        return Decode("");
    }

    public static string Text02() {
        return Decode("");
    }

    public static string Text03() {
        return Decode("");
    }

    /// <summary>
    /// Reads GameManager.Instance at call time, so that singleton must exist before the action
    /// runs.
    /// </summary>
    public override void Execute() {
        GameManager.Instance.Apply(target);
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

    /// <summary>
    /// Passes two literal strings and false to ShowMessage rather than calling GameManager with
    /// target.
    /// </summary>
    public override void Undo() {
        GameManager.Instance.ShowMessage(MessageCenter.MessageKind.Default, "", "", false);
    }

    public static string Text13() {
        return Decode("");
    }

    /// <summary>
    /// XORs input[i] with key[i % key.Length] and returns a string of the input's length.
    /// </summary>
    public static string Decode(string input) {
        string key = "";
        char[] result = new char[input.Length];
        for (int i = 0; i < input.Length; i++) {
            char c = (char)(input[i] ^ key[i % key.Length]);
            result[i] = c;
        }
        return new string(result);
    }

    /// <summary>
    /// No null check: value is stored as given and later handed to Apply unchanged.
    /// </summary>
    public RecordedAction(ActionTarget value) {
        target = value;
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
}
