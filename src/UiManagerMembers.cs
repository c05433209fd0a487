using System.Collections.Generic;
using UnityEngine;

// Members of the UI manager that its callers use and none of its parts declares, written from those callers. The
// rest of the missing members are listed in the README ("Files not in the build yet").
public partial class 繂瞁夎躖粢閁昃鳳 : MonoBehaviour
{
    private void Awake()
    {
        矌苁傍朝悩哬畵阭 = this;
        InitAtlasTable();
    }

    /// <summary>
    /// The draw pass, called by the UI camera after it renders: every visible element is painted by its skin in
    /// its state (pressed, hovered or normal) and then by its control; the dim overlay goes under the focused modal
    /// element.
    /// </summary>
    public void 顖衭悍镟哉籨浻绁()
    {
        囻諌蘠萘舠鯒膿汽.況庍鼲蹛淐凭遞绖();
        List<嘡趟辋钩紐臫蔓蓙> elements = new List<嘡趟辋钩紐臫蔓蓙>(挥棊徇贂墺詸錟艴);
        foreach (嘡趟辋钩紐臫蔓蓙 element in elements)
        {
            if (!element.敳鞏唳菘皧巾崴璁())
            {
                continue;
            }
            囻諌蘠萘舠鯒膿汽.鞼夁夭蝢劋襨覀忼(element);
            障畛葊若蔲藵湥笌 state = 障畛葊若蔲藵湥笌.撇劇惥应拖跬恆迕;
            if ((object)element == (object)穫鸚耼泵閑璽晊薄)
            {
                state = 障畛葊若蔲藵湥笌.麺懮厓很珄姁妨哛;
            }
            else if ((object)element == (object)忁挊獥艵頒窊廭魾)
            {
                state = 障畛葊若蔲藵湥笌.郆洞缺把徏鲑啙筋;
            }
            if (element.際刌鎓橖攲若訲跠 != null)
            {
                element.際刌鎓橖攲若訲跠.硯屜暱阏掕婝疎寯(state, element);
            }
            if (element.芤駂猛泗賤峲惎葤 != null)
            {
                element.芤駂猛泗賤峲惎葤.嫬慝薯墇瑜瘥呹半();
            }
        }
        囻諌蘠萘舠鯒膿汽.輘撳鱠煩芧崚怖鼺();
    }

    /// <summary>The element with this id, or null.</summary>
    public 嘡趟辋钩紐臫蔓蓙 涵軎煡糀杷擉槊穊(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 id)
    {
        foreach (嘡趟辋钩紐臫蔓蓙 element in 挥棊徇贂墺詸錟艴)
        {
            if (element.琥沓摶狧粓鍨犘簠 == id)
            {
                return element;
            }
        }
        return null;
    }

    /// <summary>
    /// The font for these text flags: the table entry whose flags are all set in them, the one with most flags
    /// winning (the entry of no flags matches any text); remembered per flags.
    /// </summary>
    public 朁郿梨霢蹕碣鋒鮇 疇葯艻覄雄書柧跍(ulong flags)
    {
        朁郿梨霢蹕碣鋒鮇 font;
        if (瞹肢哱漥鰯潰輾狑.TryGetValue(flags, out font))
        {
            return font;
        }
        int best = -1;
        foreach (KeyValuePair<ulong, 朁郿梨霢蹕碣鋒鮇> entry in 唙阕珣撨貐澧嫛腛)
        {
            if ((flags & entry.Key) != entry.Key)
            {
                continue;
            }
            int bits = 0;
            for (ulong key = entry.Key; key != 0; key &= key - 1)
            {
                bits++;
            }
            if (bits > best)
            {
                best = bits;
                font = entry.Value;
            }
        }
        瞹肢哱漥鰯潰輾狑[flags] = font;
        return font;
    }

    /// <summary>The size of text in the font of these flags.</summary>
    public Vector2 鎗鉭鷛為遐馦嘒绕(ulong flags, string text)
    {
        朁郿梨霢蹕碣鋒鮇 font = 疇葯艻覄雄書柧跍(flags);
        if (font == null)
        {
            return Vector2.zero;
        }
        return font.桟欬鈏善羽燊逶曌(text);
    }

    /// <summary>
    /// The elements that take keyboard focus in order (visible, active, selectable, of the current dialog group when
    /// there is one) and, in index, the place of the focused one in it (-1 when it is not there).
    /// </summary>
    public List<嘡趟辋钩紐臫蔓蓙> 娣岸卉堷鵾瓎迟澹(out int index)
    {
        List<嘡趟辋钩紐臫蔓蓙> list = new List<嘡趟辋钩紐臫蔓蓙>();
        index = -1;
        foreach (嘡趟辋钩紐臫蔓蓙 element in 挥棊徇贂墺詸錟艴)
        {
            if (肂屶醒膒骉膵蔍穤 != 0U && element.鴎嘢衿钟袏輿爔磎 != 肂屶醒膒骉膵蔍穤)
            {
                continue;
            }
            if (!element.敳鞏唳菘皧巾崴璁() || !element.籛貭譯棶忱趞鳃唵() || !element.藐斷嘌媢刼畍牺淯())
            {
                continue;
            }
            if ((object)element == (object)踦墥媣子陝锎揣怪)
            {
                index = list.Count;
            }
            list.Add(element);
        }
        return list;
    }
}
