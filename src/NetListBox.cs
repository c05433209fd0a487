public partial class 鋐掴泥桪嶗原珻蒳
{
	/// <summary>
	/// The text of the selected row: the level list's lesson type, as the panel reads it.
	/// </summary>
	public string 詍枯鞶硇敱緇駺袠()
	{
		return 歧刓裋柖猧炅慞啱[SelectedItem].漘瓳楣蹧瞒蠚蜩謍.layoutText;
	}
}
