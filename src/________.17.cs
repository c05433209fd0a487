using System.Collections.Generic;
using UnityEngine;

public partial class 繂瞁夎躖粢閁昃鳳 : UnityEngine.MonoBehaviour
{
    public 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 鍙憅鋟樎秵籰竸潝()
    {
        return this.靰槈剅罴邙舮钫膖;
    }
    /// <summary>
    /// This returns the elements of one group in list order, or null rather than an empty array
    /// when none match.
    /// </summary>
    public 嘡趟辋钩紐臫蔓蓙[] 涫堖劖貒籱陂員猨(uint 矈偎穷黏轾戅潃翘)
    {
        System.Collections.Generic.List<嘡趟辋钩紐臫蔓蓙> matches = new System.Collections.Generic.List<嘡趟辋钩紐臫蔓蓙>();
        foreach (嘡趟辋钩紐臫蔓蓙 element in this.挥棊徇贂墺詸錟艴)
        {
            if (element.鴎嘢衿钟袏輿爔磎 == 矈偎穷黏轾戅潃翘)
            {
                matches.Add(element);
            }
        }
        if (matches.Count <= 0)
        {
            return null;
        }
        return matches.ToArray();
    }
    /// <summary>
    /// This counts lockCount down by one on each element, stopping at zero.
    /// </summary>
    public void 锌砟玧堁关菷徟钟()
    {
        foreach (嘡趟辋钩紐臫蔓蓙 element in this.挥棊徇贂墺詸錟艴)
        {
            if (element.lockCount > 0)
            {
                element.lockCount--;
            }
        }
    }
}
