/*
 * Orders BoardEntry objects ascending by one numeric field, returning -1, 1 or 0.
 */
using System.Collections.Generic;

public class SortKeyComparer : IComparer<BoardEntry>
{
	public int Compare(BoardEntry left, BoardEntry right)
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
