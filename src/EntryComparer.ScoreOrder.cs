/*
 * Orders score entries by Score, negating the result when SortSettings reports descending order,
 * so equal scores always compare as zero.
 */
using System.Collections.Generic;

public partial class EntryComparer : IComparer<ScoreEntry>
{
	public int Compare(ScoreEntry first, ScoreEntry second)
	{
		int result = 0;
		if (first.Score < second.Score)
		{
			result = -1;
		}
		else if (first.Score > second.Score)
		{
			result = 1;
		}
		if (!SortSettings.Instance.IsAscending())
		{
			result = -result;
		}
		return result;
	}
}
