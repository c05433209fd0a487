/// <summary>
/// A list box of string options that draws each row itself. The constructor passes the items, the
/// value 2 and a state value to an inherited setup method, and DrawItem then paints one row at a
/// time. The selected row gets a filled highlight and the hover colour, while other rows use the
/// normal colour. Rows whose UserValue is nonzero also get a sprite aligned to the right edge.
/// DecodeString uses the same per-character XOR scheme as EmulatorComponent but with its own key,
/// and the static TextNN accessors pass it fixed literals.
/// </summary>
internal class OptionListMenu : UIItemsBox
{
	public const float LowRatio = 0.3f;

	public const float HighRatio = 0.98f;

	public const int FirstId = 2414;

	public const int SecondId = 13690;

	public const int ThirdId = 13433;

	public const char MarkerChar = 'o';

	public static string Text01()
	{
		return DecodeString("");
	}

	public OptionListMenu(System.Collections.Generic.List<string> items, ulong state)
	{
		鬳薉澛膜喟韨頩崻(items, 2, state);
	}

	public static string Text02()
	{
		return DecodeString("");
	}

	public static string Text03()
	{
		return DecodeString("");
	}

	public static string Text04()
	{
		return DecodeString("");
	}

	public static string Text05()
	{
		return DecodeString("");
	}

	public static string Text06()
	{
		return DecodeString("");
	}

	public static string Text07()
	{
		return DecodeString("");
	}

	public static string Text08()
	{
		return DecodeString("");
	}

	public static string Text09()
	{
		return DecodeString("");
	}

	public static string Text10()
	{
		return DecodeString("");
	}

	public static string Text11()
	{
		return DecodeString("");
	}

	public static string Text12()
	{
		return DecodeString("");
	}

	public static string Text13()
	{
		return DecodeString("");
	}

	public static string Text14()
	{
		return DecodeString("");
	}

	public static string Text15()
	{
		return DecodeString("");
	}

	public static string Text16()
	{
		return DecodeString("");
	}

	public static string Text17()
	{
		return DecodeString("");
	}

	public static string Text18()
	{
		return DecodeString("");
	}

	public override void DrawItem(int index, UnityEngine.Rect rect)
	{
		// Only the row whose index equals SelectedItem counts as selected, so at most one row is
		// highlighted per draw.
		bool isSelected = index == SelectedItem;
		UnityEngine.Color color = (isSelected ? ownerElement.ApplyAlpha(ownerElement.GetHoverColor()) : ownerElement.GetNormalColor());
		if (isSelected)
		{
			// Doubling the alpha makes the selected row's text and mark more opaque than the hover
			// colour alone; an alpha of 0.4 becomes 0.8.
			color.a *= 2f;
			UnityEngine.Rect highlightRect = rect;
			// The fill is trimmed only when the scrollbar both has a width and is shown, so that
			// it stops short of the scrollbar: a width of 10 removes 12 pixels, which includes a
			// 2-pixel gap.
			if (ScrollbarWidth > 0 && scrollbarVisible)
			{
				highlightRect.width -= ScrollbarWidth + 2;
			}
			UiManager.Instance.FillRect(highlightRect, ownerElement.ApplyAlpha(GameDefinitions.Defs.軰泝璷军頺凭粺咥));
		}
		UnityEngine.Rect labelRect = rect;
		// Insets the label 2 pixels from the row's left edge.
		labelRect.x += 2f;
		UiManager.Instance.DrawTextLayout(labelRect, ListItems[index].漘瓳楣蹧瞒蠚蜩謍, color, ownerElement.controlFlags);
		if (ListItems[index].UserValue != 0)
		{
			int markWidth;
			int markHeight;
			// The sprite's size is read through out parameters so that the mark can be placed
			// before it is drawn with the same sprite lookup.
			AppController.AppInstance.GlyphAtlas.鮉潴豓偹迀际毥龔(鲟磕垂快蜖壗苿箠.艭弤牔饷稨髚熳戊(), out markWidth, out markHeight);
			// Right-aligns the mark: a row at x 0 with width 200 and a mark 16 wide gives 184, and
			// a visible scrollbar of width 10 moves it to 172.
			float x = rect.x + rect.width - (float)markWidth;
			if (scrollbarVisible)
			{
				x -= (float)(ScrollbarWidth + 2);
			}
			// Centres the mark vertically, then shifts it 3 pixels down: a row at y 0 that is 30
			// high, with a mark 16 high, gives 3 + 7 = 10.
			float y = 3f + rect.y + (rect.height - (float)markHeight) / 2f;
			// The mark reuses the row's text colour and is drawn at scale 0.75 with no material.
			AppController.AppInstance.GlyphAtlas.DrawSprite(x, y, 鲟磕垂快蜖壗苿箠.艭弤牔饷稨髚熳戊(), color, 0.75f, (UnityEngine.Material)null);
		}
	}

	public static string Text19()
	{
		return DecodeString("");
	}

	public static string Text20()
	{
		return DecodeString("");
	}

	public static string Text21()
	{
		return DecodeString("");
	}

	public static string Text22()
	{
		return DecodeString("");
	}

	public static string Text23()
	{
		return DecodeString("");
	}

	public static string Text24()
	{
		return DecodeString("");
	}

	public static string Text25()
	{
		return DecodeString("");
	}

	public static string Text26()
	{
		return DecodeString("");
	}

	/// <summary>
	/// Applies the same repeating-key XOR as EmulatorComponent.DecodeString, and the output has the
	/// input's length.
	/// </summary>
	public static string DecodeString(string input)
	{
		string text = "闯锜鞋鸊搓硻蓳栋寺揍颭繬鎍葦挷鉫狓司暯睥翎撡鉋告";
		char[] array = new char[input.Length];
		for (int i = 0; i < input.Length; i++)
		{
			char c = (char)(input[i] ^ text[i % text.Length]);
			array[i] = c;
		}
		return new string(array);
	}

	public static string Text27()
	{
		return DecodeString("");
	}

	public static string Text28()
	{
		return DecodeString("");
	}

	public static string Text29()
	{
		return DecodeString("");
	}

	public static string Text30()
	{
		return DecodeString("");
	}
}
