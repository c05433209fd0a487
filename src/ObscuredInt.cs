using System;
using UnityEngine;

/// <summary>
/// Integer kept XOR-masked in memory; the mask is re-rolled at random on writes.
/// </summary>
public class ObscuredInt
{
    private Int32 maskedValue;
    private Int32 key;

    public void Increment(Int32 amount = 1)
    {
        SetValue(GetValue() + amount);
    }

    public Int32 GetValue()
    {
        Int32 value = maskedValue ^ key;
        SetValue(value);
        return value;
    }

    public void Decrement(Int32 amount = 1)
    {
        SetValue(GetValue() - amount);
    }

    public void SetValue(Int32 value)
    {
        if (恬竫吭鮋誘籫聥宵.麲癳錘淟踸嵸餟钧.鵁偨垠蛋秓埠狋踎(100) > 75)
        {
            key = 恬竫吭鮋誘籫聥宵.麲癳錘淟踸嵸餟钧.燲濜儸吶輌廀昩脓();
        }
        maskedValue = value ^ key;
    }

    public Boolean Matches(Int32 value)
    {
        return value == (maskedValue ^ key);
    }

    public Boolean IsNonZero()
    {
        return GetValue() != 0;
    }

    public ObscuredInt(Int32 initialValue = 0)
    {
        key = 恬竫吭鮋誘籫聥宵.麲癳錘淟踸嵸餟钧.燲濜儸吶輌廀昩脓();
        maskedValue = initialValue ^ key;
    }
}
