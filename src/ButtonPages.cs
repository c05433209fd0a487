using UnityEngine;
using System.Collections.Generic;

/// <summary>The tab the button renderer shows pressed: the one open now.</summary>
public partial class 愰檫緼泬瘫咒驶鹤
{
	public static GameDefinitions.UiElementId 邩啵弟樧楿髉迷飛;
}

/// <summary>The tabs that are pages of the button 睞沛翑瑢倝趯冼嶚: it shows pressed while one of them is open.</summary>
public partial class 曤覚錫婉唢讏尪殺
{
	public static List<GameDefinitions.UiElementId> Pages = new List<GameDefinitions.UiElementId>();

	public static bool 蟼魦剚鷔竚鄖翶詬(GameDefinitions.UiElementId tab)
	{
		return Pages.Contains(tab);
	}
}

/// <summary>The tabs that are pages of the button 胝駄灸犠覀蹿堈谀: it shows pressed while one of them is open.</summary>
public partial class 埢嫬豩肓簤汳涙恽
{
	public static List<GameDefinitions.UiElementId> Pages = new List<GameDefinitions.UiElementId>();

	public static bool 葭鰓递稾厘悠霻踔(GameDefinitions.UiElementId tab)
	{
		return Pages.Contains(tab);
	}
}

public partial class GameDefinitions
{
	public partial class 茏歉狔夷嚩偰浌秝
	{
		/// <summary>Draws the resource's picture, the sprite of its key in the app's icon atlas, scaled to the width.</summary>
		public void 鞲鱎稵國肎欸暔冥(float x, float y, float width, float alpha, bool blend, bool frame)
		{
			UiAtlas atlas = AppController.AppInstance.GlyphAtlas;
			int index = atlas.FindSprite(key);
			UiSprite sprite = atlas.LookupSprite(index);
			float scale = (sprite == null || sprite.pixelWidth == 0) ? 1f : width / sprite.pixelWidth;
			atlas.DrawSprite(x, y, index, new Color(1f, 1f, 1f, alpha), scale, null);
		}
	}
}
