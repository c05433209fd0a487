using System;
using System.Collections.Generic;
using UnityEngine;

public partial class EntryComparer : IComparer<磵熎柢鉜蘋冋耱鏨>
{
    public Int32 Compare(磵熎柢鉜蘋冋耱鏨 left, 磵熎柢鉜蘋冋耱鏨 right)
    {
        return left.闇咝蔘鸴鄄齠霬醪.CompareTo(right.闇咝蔘鸴鄄齠霬醪);
    }
}
