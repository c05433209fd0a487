using System.Collections.Generic;

// The title store TitleListBox reads, written from its calls: the app AppController (TitleListBox's
// TitleManager.Instance; its MarkIcons is the app's glyph atlas GlyphAtlas, drawn as OptionListMenu draws its check
// mark) keeps the titles, the list mode and the titles' icon atlas; a title's fields; the two mark glyph names (hidden
// strings, blank).

public partial class AppController
{
	/// <summary>The titles, in list order.</summary>
	public List<TitleData> titles = new List<TitleData>();

	/// <summary>Which titles the list marks: the acquired ones or the equipped one.</summary>
	public GameDefinitions.ListMode DisplayMode;

	/// <summary>The titles' icons.</summary>
	public UiAtlas TitleIcons;

	public int GetTitleCount()
	{
		return titles.Count;
	}

	public TitleData GetTitle(int index)
	{
		return titles[index];
	}
}

/// <summary>One title: its texts, its icon, whether it is acquired (active) or equipped, and its marks; the list box
/// lays its texts out into the four text layouts.</summary>
public class TitleData
{
	public bool IsActive;

	public bool IsEquipped;

	public string Label;

	public string Name;

	public string Condition;

	public string Description;

	public string Effect;

	public string Tooltip;

	public int IconIndex = -1;

	public bool HasPrimaryMark;

	public bool HasSecondaryMark;

	public UiLayoutItem NameText;

	public UiLayoutItem ConditionText;

	public UiLayoutItem DescriptionText;

	public UiLayoutItem EffectText;
}

public static class PrimaryMark
{
	public static string GetSprite() { return ""; }
}

public static class SecondaryMark
{
	public static string GetSprite() { return ""; }
}
