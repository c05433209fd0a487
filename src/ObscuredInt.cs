/*
 * Holds an integer only as value XOR key; writes and GetIntValue reads pass through SetValue,
 * which sometimes draws a new key before re-masking.
 */
using System;
using UnityEngine;

/// <summary>
/// Integer kept XOR-masked in memory; the mask is re-rolled at random on writes.
/// </summary>
public class ObscuredInt
{
    private Int32 maskedValue;
    private Int32 key;

    public void 獅恂齣毘詤赲悗髀(Int32 amount = 1)
    {
        SetValue(GetIntValue() + amount);
    }

    public Int32 GetIntValue()
    {
        Int32 value = maskedValue ^ key;
        // Re-masking on read means a read may change both fields while the returned value is
        // unchanged.
        SetValue(value);
        return value;
    }

    public void 祘士鐫楆铽醳縡駢(Int32 amount = 1)
    {
        SetValue(GetIntValue() - amount);
    }

    public void SetValue(Int32 value)
    {
        if (Util.Global.RandomBelow(100) > 75)
        {
            key = Util.Global.燲濜儸吶輌廀昩脓();
        }
        maskedValue = value ^ key;
    }

    public Boolean MatchesValue(Int32 value)
    {
        // Skips SetValue, so this check never changes the key.
        return value == (maskedValue ^ key);
    }

    public Boolean IsNonZero()
    {
        return GetIntValue() != 0;
    }

    public ObscuredInt(Int32 initialValue = 0)
    {
        key = Util.Global.燲濜儸吶輌廀昩脓();
        maskedValue = initialValue ^ key;
    }

    public static string 鷮白鮣僡吘麹榘渁()
    {
        return "";
    }

    public static string 簔溳廘苶絽灝倦饟()
    {
        return "";
    }
}
