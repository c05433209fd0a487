/// <summary>
/// Draws a board entry inside the owning element's control rectangle each time the window paints,
/// using a boolean fixed at construction. Paint gets the current BoardEntry from a static accessor
/// and does nothing if that returns null; otherwise it makes one BoardEntry call with the owner's
/// rectangle, the owner's normal color alpha, the stored flag and fixed arguments. Each Text method
/// returns Decode applied to a string literal.
/// </summary>
internal class OpenViewAction : GUIWindow {
    public const int ConstantA = 229;
    public const int ConstantB = 7841;
    /// <summary>
    /// Set only by the constructor and passed unchanged to the BoardEntry call on every Paint.
    /// </summary>
    private bool flag;
    public const int ConstantC = 518;
    public const int ConstantD = 13757;
    public const int ConstantE = 14000;
    public const int ConstantF = 7115;
    public const int ConstantG = 15932;
    public const float FactorH = 2.292E-05f;
    public const int ConstantI = 9801;
    public const int ConstantJ = 13701;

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

    public OpenViewAction(bool flag) {
        this.flag = flag;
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

    public static string Text14() {
        return Decode("");
    }

    public static string Text15() {
        return Decode("");
    }

    public static string Text16() {
        return Decode("");
    }

    /// <summary>
    /// The output has the same length as the input, and character i is input[i] XOR key[i mod key
    /// length], so the key repeats: a two-character key uses positions 0, 1, 0, 1. Decoding the
    /// result again with the same key gives back the input.
    /// </summary>
    public static string Decode(string input) {
        string key = "";
        char[] chars = new char[input.Length];
        for (int index = 0; index < input.Length; index++) {
            char decoded = (char)(input[index] ^ key[index % key.Length]);
            chars[index] = decoded;
        }
        return new string(chars);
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

    public override void Paint() {
        BoardEntry controller = 嚒芗帎尀跰偭后髢.征唿愴蓣撰澞牻銭();
        // Returning early skips drawing for this paint instead of calling through a null entry.
        if (controller == null) {
            return;
        }

        // Only the rectangle, the stored flag and the owner's normal color alpha come from state;
        // every other argument is the same on every call.
        controller.汉皎葖腙滥艆讥僾(
            false, 
            ownerElement.controlRect, 
            1, 
            BoardEntry.蒼坄熋幝礷蔧讲拓.脖徶塄蕃股权腃甈, 
            flag, 
            ownerElement.GetNormalColor().a, 
            true, 
            true);
    }

    public static string Text22() {
        return Decode("");
    }
}
