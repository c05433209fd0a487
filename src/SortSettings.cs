/// <summary>
/// One shared instance holds the sort direction, which is ascending until changed.
/// </summary>
public class SortSettings
{
	public static SortSettings Instance = new SortSettings();

	public bool ascending = true;

	public bool IsAscending()
	{
		return ascending;
	}
}
