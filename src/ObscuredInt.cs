using System;
using UnityEngine;

/// <summary>
/// Integer kept XOR-masked in memory; the mask is re-rolled at random on writes.
/// </summary>
public class 艰竹璭扛罭讕鰖讂
{
    private Int32 maskedValue;
    private Int32 key;

    public void 獅恂齣毘詤赲悗髀(Int32 amount = 1)
    {
        SetValue(钛彈鐁竏莕僘藊緔() + amount);
    }

    public Int32 钛彈鐁竏莕僘藊緔()
    {
        Int32 value = maskedValue ^ key;
        SetValue(value);
        return value;
    }

    public void 祘士鐫楆铽醳縡駢(Int32 amount = 1)
    {
        SetValue(钛彈鐁竏莕僘藊緔() - amount);
    }

    public void SetValue(Int32 value)
    {
        if (恬竫吭鮋誘籫聥宵.麲癳錘淟踸嵸餟钧.鵁偨垠蛋秓埠狋踎(100) > 75)
        {
            key = 恬竫吭鮋誘籫聥宵.麲癳錘淟踸嵸餟钧.燲濜儸吶輌廀昩脓();
        }
        maskedValue = value ^ key;
    }

    public Boolean 椱迊鼢頣域叚固挞(Int32 value)
    {
        return value == (maskedValue ^ key);
    }

    public Boolean IsNonZero()
    {
        return 钛彈鐁竏莕僘藊緔() != 0;
    }

    public 艰竹璭扛罭讕鰖讂(Int32 initialValue = 0)
    {
        key = 恬竫吭鮋誘籫聥宵.麲癳錘淟踸嵸餟钧.燲濜儸吶輌廀昩脓();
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
