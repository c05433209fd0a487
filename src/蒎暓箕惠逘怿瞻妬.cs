using System.Collections.Generic;

public partial class 蒎暓箕惠逘怿瞻妬 : IComparer<兗匛瑗醑厖盋艮滱>
{
    public int Compare(兗匛瑗醑厖盋艮滱 left, 兗匛瑗醑厖盋艮滱 right)
    {
        return left.size.CompareTo(right.size);
    }
}
