using System.Collections.Generic;

public class SortKeyComparer : IComparer<磵熎柢鉜蘋冋耱鏨>
{
	public int Compare(磵熎柢鉜蘋冋耱鏨 left, 磵熎柢鉜蘋冋耱鏨 right)
	{
		if (left.稩鬑瘣糽槬銢豨獏 < right.稩鬑瘣糽槬銢豨獏)
		{
			return -1;
		}
		if (left.稩鬑瘣糽槬銢豨獏 > right.稩鬑瘣糽槬銢豨獏)
		{
			return 1;
		}
		return 0;
	}
}
