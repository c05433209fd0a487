public partial class UIItemsBox
{
	/// <summary>
	/// The text of the selected row: the level list's lesson type, as the panel reads it.
	/// </summary>
	public string 詍枯鞶硇敱緇駺袠()
	{
		return ListItems[SelectedItem].漘瓳楣蹧瞒蠚蜩謍.layoutText;
	}
}
