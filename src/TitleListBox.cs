/*
 * Draws each row of a scrolling list of titles and measures the icon column those rows share. The
 * constructor stores the two mark flags and derives iconColumnWidth from the title icons' sprite
 * widths. DrawItem reads those fields for each row. It picks colours from the display mode,
 * refreshes each title's cached text layouts, then draws the label, icon, name, condition and
 * marks on the first line. Description and effect go on the line below. Hovering the name text
 * sets TooltipText to the title's tooltip.
 */
using UnityEngine;

public class TitleListBox : UIItemsBox
{
    public static string GetText01()
    {
        return Decode("");
    }

    public static string GetText02()
    {
        return Decode("");
    }

    public static string GetText03()
    {
        return Decode("");
    }

    public static string GetText04()
    {
        return Decode("");
    }

    public static string GetText05()
    {
        return Decode("");
    }

    public static string GetText06()
    {
        return Decode("");
    }

    public static string GetText07()
    {
        return Decode("");
    }

    public static string GetText08()
    {
        return Decode("");
    }

    public static string GetText09()
    {
        return Decode("");
    }

    public static string GetText10()
    {
        return Decode("");
    }

    public static string GetText11()
    {
        return Decode("");
    }

	/// <summary>
	/// The rect is inset 1 px at top and bottom and 2 px at each side, and the scrollbar is also
	/// removed from the width; for example a width of 300 with ScrollbarWidth 16 becomes 280.
	/// </summary>
	public override void DrawItem(int index, Rect rect)
	{
		rect.x += 2f;
		rect.y += 1f;
		rect.width -= (float)(4 + ScrollbarWidth);
		rect.height -= 2f;
		// The title count is read fresh here rather than taken from ItemCount, so a row index past
		// the current list asserts and draws nothing.
		if (Util.IsOutOfRange(index, 0, AppController.AppInstance.GetTitleCount() - 1))
		{
			Util.AssertTrue(false);
			return;
		}
		DrawItemBackground(index, rect);
		TitleData titleData = AppController.AppInstance.GetTitle(index);
		Color color = Color.white;
		Color descriptionColor = GameDefinitions.Colors.DescriptionText;
		// In Acquired mode the highlight follows IsActive; in any other mode it follows
		// IsEquipped.
		if (AppController.AppInstance.DisplayMode == GameDefinitions.ListMode.Acquired)
		{
			if (titleData.IsActive)
			{
				color = GameDefinitions.Colors.Highlight;
				descriptionColor = GameDefinitions.Colors.HighlightDescription;
			}
		}
		else if (titleData.IsEquipped)
		{
			color = GameDefinitions.Colors.Highlight;
			descriptionColor = GameDefinitions.Colors.HighlightDescription;
		}
		// The label stays white whatever highlight the row has.
		GameSettings.SettingsInstance.址鮄寘界浪墸蚷屠(titleData.Label, rect.x, rect.y + 2f, 12f, Color.white, GameSettings.利鏋芢蒎彫硸腹顇.MiddleLeft);
		// Each call updates a cached layout field by ref from its source string; the same flag
		// value is passed again when that layout is drawn.
		UiManager.Instance.塏荔鏦茷婫統紛边(ref titleData.NameText, titleData.Name, 528384UL, 0);
		UiManager.Instance.塏荔鏦茷婫統紛边(ref titleData.ConditionText, titleData.Condition, 528385UL, 0);
		UiManager.Instance.塏荔鏦茷婫統紛边(ref titleData.DescriptionText, titleData.Description, 524288UL, 0);
		UiManager.Instance.塏荔鏦茷婫統紛边(ref titleData.EffectText, titleData.Effect, 524289UL, 0);
		Color nameColor = color;
		if (titleData.Tooltip != null)
		{
			// The pointer is moved into the name text's own coordinates, whose origin is 20 px
			// plus the icon column right of rect.x. The hit test then spans the measured width and
			// the measured height plus 3 px.
			Vector2 pointer = UiCamera.GetMousePosition(false);
			pointer.x -= 20f + rect.x + (float)iconColumnWidth;
			pointer.y -= rect.y;
			bool overName = Util.IsInRange(pointer.x, 0f, (float)titleData.NameText.measuredWidth) && Util.IsInRange(pointer.y, 0f, (float)(titleData.NameText.measuredHeight + 3));
			if (overName)
			{
				TooltipText = titleData.Tooltip;
			}
			// Equipped titles keep their highlight colour; all others show link colours while they
			// have a tooltip.
			if (!titleData.IsEquipped)
			{
				nameColor = (overName ? GameDefinitions.Colors.LinkHover : GameDefinitions.Colors.Link);
			}
		}
		// The position is truncated to whole pixels before drawing.
		UiManager.Instance.DrawTextLayout((float)((int)(rect.x + 20f + (float)iconColumnWidth)), (float)((int)rect.y), titleData.NameText, nameColor, 528384UL);
		// A negative IconIndex means the title has no icon; otherwise the icon sits in the 20 px
		// gap before the name.
		if (titleData.IconIndex >= 0)
		{
			AppController.AppInstance.TitleIcons.DrawSprite(rect.x + 20f, rect.y + 2f, titleData.IconIndex, GameDefinitions.Colors.Icon, 1f, null);
		}
		UiManager.Instance.DrawTextLayout(rect, titleData.ConditionText, color, 528385UL);
		// Marks are placed right to left from 80 px inside the right edge, and each one drawn
		// moves the next 20 px left. With x 10 and width 280, the primary mark goes at 210 and the
		// secondary at 190.
		int markX = (int)(rect.x + rect.width - 80f);
		if (showPrimaryMark && titleData.HasPrimaryMark)
		{
			AppController.AppInstance.GlyphAtlas.DrawSprite((float)markX, (float)((int)rect.y), PrimaryMark.GetSprite(), GameDefinitions.Colors.Mark, 0.75f, null);
			markX -= 20;
		}
		if (showSecondaryMark && titleData.HasSecondaryMark)
		{
			AppController.AppInstance.GlyphAtlas.DrawSprite((float)markX, (float)((int)rect.y), SecondaryMark.GetSprite(), GameDefinitions.Colors.Mark, 0.75f, null);
			markX -= 20;
		}
		// Description and effect share the second line, one LineHeight down.
		rect.y += (float)LineHeight;
		UiManager.Instance.DrawTextLayout(rect, titleData.DescriptionText, descriptionColor, 524288UL);
		UiManager.Instance.DrawTextLayout(rect, titleData.EffectText, descriptionColor, 524289UL);
	}

    public static string GetText12()
    {
        return Decode("");
    }

    /// <summary>
    /// Each title's icon sprite width goes through Util.ClampMin into iconColumnWidth, which is
    /// then increased by one, so with no icons it ends at 1.
    /// </summary>
    public TitleListBox(bool primaryMark, bool secondaryMark)
	{
        ItemCount = AppController.AppInstance.GetTitleCount();
		showPrimaryMark = primaryMark;
		showSecondaryMark = secondaryMark;
		iconColumnWidth = 0;
		for (int index = 0; index < ItemCount; index++)
		{
			TitleData titleData = AppController.AppInstance.GetTitle(index);
			if (titleData.IconIndex >= 0)
			{
				Util.ClampMin(ref iconColumnWidth, AppController.AppInstance.TitleIcons.LookupSprite(titleData.IconIndex).pixelWidth);
			}
		}
		iconColumnWidth++;
	}

    public static string Decode(string input)
    {
        string key = "";
        char[] chars = new char[input.Length];
        for (int i = 0; i < input.Length; i++)
        {
            char c = (char)(input[i] ^ key[i % key.Length]);
            chars[i] = c;
        }
        return new string(chars);
    }

    public static string GetText13()
    {
        return Decode("");
    }

    public static string GetText14()
    {
        return Decode("");
    }

    public static string GetText15()
    {
        return Decode("");
    }

    public static string GetText16()
    {
        return Decode("");
    }

    public static string GetText17()
    {
        return Decode("");
    }

    public static string GetText18()
    {
        return Decode("");
    }

	public const float LimitValue = 99999f;

	public const char MarkerChar = 'A';

	public const int CodeA = 7155;

	private bool showSecondaryMark;

	public const uint HashSeed = 3149642683u;

	public const int CodeB = 369;

	private bool showPrimaryMark;

	public const int CodeC = 13103;

	public const int CodeD = 6650;

    public const double Factor = 3d;

	private int iconColumnWidth;
}
