/*
 * Draws and drives a vertically scrolling list of variable-height cells on top of ScrollView.
 * Subclasses supply cell heights through GetCellHeight and rendering through DrawItem, and every
 * height lookup goes through CellHeight, so TotalHeight, Paint, Select and IndexAtPosition share
 * one layout. Paint skips the cells above ScrollPosition, then draws clipped cells until the
 * viewport bottom. BeginDrag stores the cell under the mouse in HoverIndex, and EndDrag can turn
 * that into a selection and flags a quick repeat release as a hold.
 */
using System;
using UnityEngine;
using Object = System.Object;

public class ScrollListWindow : ScrollView
{
	public const int CheckValue = 13839;
	protected int ExtraValue;
	public const int CheckSize = 88;
	private float lastUpdateTime;
	public int ItemCount; // item count
	public int HoverIndex;
	public const char CheckChar = 'M';
	public bool MouseHold;
	public const uint CheckHash = 3993306464u;

	public ScrollListWindow()
	{
	}

	/// <summary>
	/// Insets the owner's control rectangle by the padding on each side, so a 100×50 rect with
	/// padding 3 gives a 94×44 viewport starting 3 pixels right and down.
	/// </summary>
	public override Rect GetViewRect() // frame_viewport
	{
		Rect result = ownerElement.controlRect; // frame.position
		result.x += FramePaddingH;
		result.width -= 2 * FramePaddingH;
		result.y += FramePaddingV;
		result.height -= 2 * FramePaddingV;
		return result;
	}

	public static string GetString1()
	{
		return "";
	}

	public static string GetString2()
	{
		return "";
	}

	/// <summary>
	/// Sums the heights of the first count cells, which is also the content-space top of cell
	/// count. Select relies on this by passing an index.
	/// </summary>
	public int TotalHeight(int count = 9999) // total_height
	{
		int total = 0;
		Util.螯蜖疕篷籒昰裎建(ref count, ItemCount);
		for (int i = 0; i < count; i++)
		{
			total += CellHeight(i); // cell_h
		}
		return total;
	}

	public override int GetContentSize() // content_height;
	{
		return TotalHeight();
	}

	public virtual void OnSelectionChanged() // on_selection_changed();
	{
		ownerElement.eventListener.HandleEvent(GameEvent.迋硓鳎茊鷵靆窎暁, GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, null, (int)ownerElement.uiElementId, this);
	}

	public virtual void DrawItem(int index, Rect pos) // draw_item(int index, Rect pos)
	{
	}

	public static string GetString3()
	{
		return "";
	}

	/// <summary>
	/// Leaves no selection (-1), puts the scroll back at the top with no velocity, and resets the
	/// drag tracker.
	/// </summary>
	public void Reset() // reset
	{
		ItemCount = 0;
		SelectedItem = -1;
		HoverIndex = 0;
		ScrollPosition = 0;
		ScrollVelocity = 0;
		DragTracker.肽菢崫噇嵇右麟鯀(true);
	}

	public static string GetString4()
	{
		return "";
	}

	public virtual int GetCellHeight(int index) // get_cell_height(int index)
	{
		return 0;
	}

	public static string GetString5()
	{
		return "";
	}

	public static string DecodeString(string input)
	{
		string key = "";
		char[] buffer = new char[input.Length];
		for (var i = 0; i < input.Length; i++)
		{
			Char t = (char)(input[i] ^ key[i % key.Length]);
			buffer[i] = t;
		}
		return new String(buffer);
	}

	public static string GetString6()
	{
		return "";
	}

	public static string GetString7()
	{
		return "";
	}

	public int SelectedItem = -1; // selected_item
	public float Alpha = 1f; // alpha 
	public bool ShowFrame = true; // show_frame
	public int FramePaddingV = 3; // frame_padding_v
	public int FramePaddingH = 3; // frame_padding_h
	public override void Paint() // on_paint
	{
		UpdateInertia();

		// Draw background frame
		if (ShowFrame)
		{
			Rect outframe = new Rect(ownerElement.controlRect); // frame
			outframe.x -= 2;
			outframe.y -= 2;
			outframe.width += 4;
			outframe.height += 4;
			float frame_alpha = ownerElement.GetNormalColor().a;
			UiManager.Instance.痈叭耄荣锶岰籃鼺(ownerElement.controlRect, frame_alpha * Alpha);
			Color inframecolor = Color.white;
			inframecolor.a *= 0.3f * frame_alpha;
			UiManager.Instance.鼯覚剉鹒櫲殷戵楳(ownerElement.controlRect, 1f, inframecolor);
		}

		Rect scroll_view_pos = GetViewRect();
		// Draw list items
		int renderIndex = 0;
		int y = 0;
		int cell_h = 0;
		// Finds the first cell whose bottom lies below ScrollPosition and turns its top into
		// screen space. With 20-pixel cells and ScrollPosition 30, cell 1 is chosen and y becomes
		// view.y - 10, so its top 10 pixels fall above the viewport. If no cell qualifies, the
		// loop ends at ItemCount and nothing is drawn.
		for (renderIndex = 0; renderIndex < ItemCount; renderIndex++)
		{
			cell_h = CellHeight(renderIndex);
			if (y + cell_h > ScrollPosition)
			{
				y = (int)(scroll_view_pos.y - (ScrollPosition - y));
				break;
			}
			y += cell_h;
		}
		Rect objectpos; // position
		objectpos = new Rect(0, 0, 1, 1);
		float posmax = scroll_view_pos.y + scroll_view_pos.height;
		// Clipping wraps the item loop so partly visible cells are cut at the viewport edges, and
		// it is suspended before the scrollbar is drawn.
		Util.Global.SetClipping(scroll_view_pos);
		for (int cellIndex = renderIndex; y < posmax && cellIndex < ItemCount; cellIndex++)
		{
			cell_h = CellHeight(cellIndex);
			objectpos.Set(scroll_view_pos.x, y, scroll_view_pos.width, cell_h);
			DrawItem(cellIndex, objectpos);
			y += cell_h;
		}
		Util.Global.SuspendClipping();
		DrawScrollbar(); // end_of_paint
	}

	public static string GetString8()
	{
		return "";
	}

	public static string GetString9()
	{
		return "";
	}

	public static string GetString10()
	{
		return "";
	}

	/// <summary>
	/// Centres the chosen cell in the viewport without raising OnSelectionChanged. Example: view
	/// height 100, 20-pixel cells, index 3 gives 60 - (100 - 20) / 2 = 20, then clamped to [0,
	/// total - 100]. Content shorter than the view just scrolls to 0.
	/// </summary>
	public void Select(int index) // 選択
	{
		// select(int index)
		if (Util.IsOutOfRange(index, 0, ItemCount - 1))
		{
			return;
		}
		SelectedItem = index;
		ScrollVelocity = 0f;
		int totalHeight = TotalHeight(9999);
		Rect rect = GetViewRect();
		if (totalHeight < rect.height)
		{
			ScrollPosition = 0f;
			return;
		}
		float maxScroll = totalHeight - (int)rect.height;
		ScrollPosition = TotalHeight(index) - (rect.height - CellHeight(index)) / 2f;
		Util.ClampToRange(ref ScrollPosition, 0, maxScroll);
	}

	public static string GetString11()
	{
		return "";
	}

	public static string GetString12()
	{
		return "";
	}

	/// <summary>
	/// Clamping stops movement at the first or last item, and an unchanged index returns early so
	/// the view is not recentred.
	/// </summary>
	public void MoveSelection(int delta) // 次に移動する
	{
		int index = SelectedItem + delta;
		Util.ClampToRange(ref index, 0, ItemCount - 1);
		if (index == SelectedItem)
		{
			return;
		}
		Select(index);
	}

	/// <summary>
	/// Selects the hovered cell only when a cell was hit and the UiManager value is below the
	/// GameDefinitions limit, then clears HoverIndex. MouseHold is true when under 0.3 seconds
	/// passed since the previous EndDrag, since lastUpdateTime is updated on every release.
	/// </summary>
	public override void EndDrag() // on_update
	{
		base.EndDrag();
		if (UiManager.Instance.鲗箦雤武紂勴劊秇() < GameDefinitions.鎦籠鰌砆釐栒崂豃 && HoverIndex >= 0)
		{
			SelectedItem = HoverIndex;
			OnSelectionChanged();
		}
		HoverIndex = -1;
		float realtimeSinceStartup = Time.realtimeSinceStartup; // current time
		float smouse_current_time = realtimeSinceStartup - lastUpdateTime;
		lastUpdateTime = realtimeSinceStartup;
		MouseHold = smouse_current_time < 0.3f; // smouse_hold
		if (MouseHold)
		{
			OnHold(0);
		}
	}

	public static string GetString13()
	{
		return "";
	}

	public static string GetString14()
	{
		return "";
	}

	public int CellHeight(int index) // cell_h
	{
		return GetCellHeight(index);
	}

	public virtual void OnHold(int value)
	{
	}

	/// <summary>
	/// Hit-tests by walking the cells from the top in screen space and stops at the first match. It
	/// returns -1 when posY is above, below or between no cells.
	/// </summary>
	private int IndexAtPosition(float posY)
	{
		int index = -1;
		float top = GetViewRect().y - ScrollPosition;
		for (int i = 0; i < ItemCount && index < 0; i++)
		{
			int cellHeight = CellHeight(i);
			float bottom = top + cellHeight;
			if (Util.IsInRange(posY, top, bottom))
			{
				index = i;
			}
			top = bottom;
		}
		return index;
	}

	public static string GetString15()
	{
		return "";
	}

	public static string GetString16()
	{
		return "";
	}

	/// <summary>
	/// Records the cell under the mouse so the matching EndDrag can select it, and always reports
	/// the drag as accepted.
	/// </summary>
	public override bool BeginDrag() // on_left_mouse_down
	{
		base.BeginDrag();
		HoverIndex = IndexAtPosition(UiCamera.GetMousePosition(false).y); // hover_index
		return true;
	}

	public static string GetString17()
	{
		return "";
	}

	public static string GetString18()
	{
		return "";
	}
}
