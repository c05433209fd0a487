/*
 * Places a measured layout item inside a rectangle according to alignment bits, forwards a
 * notification to its attached BatchMesh, and holds the item's size, indices, font, texture, color
 * id and text. GetAlignedPosition reads measuredWidth and measuredHeight, so those must be set
 * before it is called. Decode maps a string to another of the same length by XOR with a repeating
 * key.
 */
using UnityEngine;
using UnityEngine.Networking;

public partial class UiLayoutItem
{
    /// <summary>
    /// Starts at the area's top-left corner and shifts by the free space left over after the
    /// measured size. For example, an area 100 wide, measuredWidth 40 and alignment 2 give x =
    /// area.x + 30.
    /// </summary>
    public void GetAlignedPosition(out float x, out float y, Rect area, ulong alignment)
    {
        x = area.x;
        y = area.y;
        // The low two bits pick the horizontal mode: 1 is right, 2 is centre, and 0 or 3 fall
        // through to left.
        switch (alignment & 3UL)
        {
            case 1:
                x += area.width - (float)measuredWidth;
                break;
            case 2:
                x += (area.width - (float)measuredWidth) / 2f;
                break;
        }
        // Bits 2 and 3 pick the vertical mode: 4 is middle, 8 is bottom, and 0 or 12 leave y at
        // the top.
        switch (alignment & 12UL)
        {
            case 4:
                y += (area.height - (float)measuredHeight) / 2f;
                break;
            case 8:
                y += area.height - (float)measuredHeight;
                break;
        }
        // Unless UiCamera reports high density, the position is snapped to whole units.
        if (!UiCamera.IsHighDensity())
        {
            // The cast truncates toward zero, so 30.7 becomes 30 and -2.5 becomes -2.
            x = (int)x;
            y = (int)y;
        }
    }

    public void NotifyHandler()
    {
        // With no handler attached this call does nothing.
        if (handler != null)
        {
            handler.媛甖觊环圡従嚰蚞();
        }
    }

    public const int Const10002 = 10002;

    public const int Const3131 = 3131;

    public const int Const9872 = 9872;

    public const int Const624 = 624;

    public const int Const3129 = 3129;

    public const int Const1001 = 1001;

    public const int Const125 = 125;

    /// <summary>
    /// Both indices start at -1 until assigned.
    /// </summary>
    public int firstIndex = -1;

    public int secondIndex = -1;

    /// <summary>
    /// These hold the content size, in the same units as the area passed to GetAlignedPosition.
    /// </summary>
    public int measuredWidth;

    public int measuredHeight;

    public GUIFont data;

    public BatchMesh handler;

    /// <summary>The texture of a layout drawn as a picture rather than text.</summary>
    public Texture Texture;

    public int 袋僱篏摴肒賲鑾抪;

    public ulong 戅庲辻峓禤墧鞂葺;

    public uint layoutColorId;

    public string layoutText;

    public static string GetString01()
    {
        return Decode("");
    }

    public static string GetString02()
    {
        return Decode("");
    }

    public static string GetString03()
    {
        return Decode("");
    }

    public static string GetString04()
    {
        return Decode("");
    }

    public static string GetString05()
    {
        return Decode("");
    }

    public static string GetString06()
    {
        return Decode("");
    }

    public static string GetString07()
    {
        return Decode("");
    }

    public static string GetString08()
    {
        return Decode("");
    }

    public static string GetString09()
    {
        return Decode("");
    }

    public static string GetString10()
    {
        return Decode("");
    }

    public static string GetString11()
    {
        return Decode("");
    }

    public static string GetString12()
    {
        return Decode("");
    }

    public static string GetString13()
    {
        return Decode("");
    }

    public static string GetString14()
    {
        return Decode("");
    }

    public static string GetString15()
    {
        return Decode("");
    }

    public static string GetString16()
    {
        return Decode("");
    }

    public static string GetString17()
    {
        return Decode("");
    }

    public static string GetString18()
    {
        return Decode("");
    }

    public static string GetString19()
    {
        return Decode("");
    }

    public static string GetString20()
    {
        return Decode("");
    }

    public static string Decode(string input)
    {
        string text = "峎浣庢鐫銲鍾璗跧籙豰鵺奟襟炈込鬹孰瑓忻魳籀葭諕嵎";
        char[] array = new char[input.Length];
        for (int i = 0; i < input.Length; i++)
        {
            // The key index wraps with i % text.Length. Because XOR undoes itself, decoding a
            // result again with the same key restores the input.
            char c = (char)(input[i] ^ text[i % text.Length]);
            array[i] = c;
        }
        return new string(array);
    }

    public static string 禷無秠坥奤穏种鳗()
    {
        return "";
    }

    public static string 覉憃睚儆鼤拾江麁()
    {
        return "";
    }

    public static string 闃腟蓊褆蜲芣瑥簕()
    {
        return "";
    }

    public static string 魩版蠠感厏蓷皷嫴()
    {
        return "";
    }
}
