using System.Collections.Generic;

public partial class EntryComparer : IComparer<ScoreEntry>
{
	public int Compare(ScoreEntry first, ScoreEntry second)
	{
		int num = 0;
		if (first.Score < second.Score)
		{
			num = -1;
		}
		else if (first.Score > second.Score)
		{
			num = 1;
		}
		if (!SortSettings.Instance.IsAscending())
		{
			num = -num;
		}
		return num;
	}
}
