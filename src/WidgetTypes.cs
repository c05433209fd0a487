using System.Collections.Generic;
using UnityEngine;

// The widgets' own classes that callers use and no file declares, written from those callers: the list box and its
// item, the wrapped list with its row base, the tab, the tab payload and the dialog picture (the store list is in src/StoreList.cs). They come
// into the build with the UI manager UiManager, which they call.

/// <summary>One row of a list box: its label and a number the owner attaches (a mark, a level id).</summary>
public class 褦洭蓋砪噢厇褊項
{
	public UiLayoutItem 漘瓳楣蹧瞒蠚蜩謍;

	public int UserValue;

	public static string 稘蜂食贳餯钗骆歨()
	{
		return "";
	}

	public static string 諛鴪鉏醬劯掵鼽貜()
	{
		return "";
	}

	public static string 蹼鎲桁兺釞闥鳭碮()
	{
		return "";
	}
}

/// <summary>A scrolling list of text rows, one line high each, with the selected row highlighted.</summary>
public partial class UIItemsBox : ScrollListWindow
{
	public 褦洭蓋砪噢厇褊項[] ListItems;

	/// <summary>Height of one row.</summary>
	public int LineHeight;

	/// <summary>What a row under the pointer asks to show as a tooltip.</summary>
	public string TooltipText;

	public UIItemsBox()
	{
	}

	public UIItemsBox(List<string> items, int selected, ulong flags)
	{
		鬳薉澛膜喟韨頩崻(items, selected, flags);
	}

	/// <summary>Fills the list with one row a string, in the font of flags, and selects a row.</summary>
	public void 鬳薉澛膜喟韨頩崻(List<string> items, int selected, ulong flags)
	{
		LineHeight = UiManager.Instance.GetFont(flags).緟醬鵗暶鼙紩罀虛() + 2;
		ListItems = new 褦洭蓋砪噢厇褊項[items.Count];
		for (int i = 0; i < items.Count; i++)
		{
			ListItems[i] = new 褦洭蓋砪噢厇褊項();
			ListItems[i].漘瓳楣蹧瞒蠚蜩謍 = UiManager.Instance.CreateTextLayout(items[i], flags, 0, 0u);
		}
		ItemCount = items.Count;
		SelectedItem = selected;
	}

	public override int GetCellHeight(int index)
	{
		return LineHeight;
	}

	/// <summary>Highlights the row when it is the selected one.</summary>
	public void DrawItemBackground(int index, Rect rect)
	{
		if (index == SelectedItem)
		{
			UiManager.Instance.FillRect(rect, ownerElement.ApplyAlpha(GameDefinitions.Defs.軰泝璷军頺凭粺咥));
		}
	}

	public override void DrawItem(int index, Rect rect)
	{
		DrawItemBackground(index, rect);
		UiManager.Instance.DrawTextLayout(rect, ListItems[index].漘瓳楣蹧瞒蠚蜩謍, ownerElement.GetNormalColor(), ownerElement.controlFlags);
	}

	public static string 靡谺忛傡愘排閗瓛()
	{
		return "";
	}
}

/// <summary>A scrolling list of rows that draw and click themselves; it keeps the id the rows share as selected.</summary>
public partial class RowListWindow : ScrollListWindow
{
	/// <summary>The id the rows mark as selected.</summary>
	public int SelectedId = -1;

	private List<ListRow> rows = new List<ListRow>();

	/// <summary>Adds a row at the end.</summary>
	public void 瘝璆肸笚慦瞞懊媎(ListRow row)
	{
		row.戧嬴鐾崹心馯謮獉 = this;
		rows.Add(row);
		ItemCount = rows.Count;
	}

	public override int GetCellHeight(int index)
	{
		return rows[index].筁盋樞霪淯攑旉媴();
	}

	public override void DrawItem(int index, Rect pos)
	{
		rows[index].班桊挱窈截渂玾羞(pos, index == SelectedItem);
	}

	/// <summary>The clicked row takes the click at the pointer, then the listener hears of it.</summary>
	public override void OnSelectionChanged()
	{
		rows[SelectedItem].唅橓劸奜祗趾阣鞨((Vector3)UiCamera.GetMousePosition(false));
		base.OnSelectionChanged();
	}
}

public partial class ListRow
{
	/// <summary>The list the row is in.</summary>
	public RowListWindow 戧嬴鐾崹心馯謮獉;

	/// <summary>Height of the row.</summary>
	public virtual int 筁盋樞霪淯攑旉媴()
	{
		return 0;
	}

	/// <summary>Draws the row in area.</summary>
	public virtual void 班桊挱窈截渂玾羞(Rect area, bool focused)
	{
	}

	/// <summary>The row was clicked at position.</summary>
	public virtual void 唅橓劸奜祗趾阣鞨(Vector3 position)
	{
	}
}

/// <summary>One tab of a tab strip: a picture of an atlas drawn at a scale and colour.</summary>
public class 兎衽噾麸爝璔厶狾
{
	public UiAtlas 頕腽鈰鰙宂傛騔蟚;

	public float 滞籲銃碖钜諝諏釣 = 1f;

	public Color 簲鼳偵兩鮵襆圚瀀 = Color.white;

	/// <summary>Width of the tab on the strip.</summary>
	public int 憧硒収螥汕勡腘棙()
	{
		return (int)(頕腽鈰鰙宂傛騔蟚.LookupSprite(0).pixelWidth * 滞籲銃碖钜諝諏釣);
	}
}

/// <summary>What a tab strip sends when a tab is picked: the strip's element and the tab's index.</summary>
public partial class 機傩羼糳觢踉掌蘮 : 霸目嚔轤焀騋彜门
{
	public UiControl element;

	public int index;

	public 機傩羼糳觢踉掌蘮(UiControl element, int index)
	{
		this.element = element;
		this.index = index;
	}
}

/// <summary>A dialog's picture: one sprite of an atlas at a scale, tint and material.</summary>
public partial class DialogSprite : ItemHandlerBase
{
	protected UiAtlas atlas;

	protected int sprite;

	protected float scale;

	protected Color tint;

	protected Material material;

	public DialogSprite()
	{
	}

	public DialogSprite(UiAtlas atlas, int sprite, float scale, Color tint, Material material)
	{
		橱蕋粊癈兗齼姨柲(atlas, sprite, scale, tint, material);
	}

	public void 橱蕋粊癈兗齼姨柲(UiAtlas atlas, int sprite, float scale, Color tint, Material material)
	{
		this.atlas = atlas;
		this.sprite = sprite;
		this.scale = scale;
		this.tint = tint;
		this.material = material;
	}

	public override bool HasContent()
	{
		return atlas != null && sprite >= 0;
	}

	public override int GetContentWidth()
	{
		return (int)(atlas.LookupSprite(sprite).pixelWidth * scale);
	}

	public override int GetContentHeight()
	{
		return (int)(atlas.LookupSprite(sprite).pixelHeight * scale);
	}

	public static string 溭劥枎箃証讚厹县()
	{
		return "";
	}

}
