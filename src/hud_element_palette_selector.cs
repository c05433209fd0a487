/*
 * A list row that draws a horizontal strip of atlas sprites and lets a click choose one of them as
 * the owner's selected id. The constructor sets the row height from the sprite sizes. Each draw
 * outlines the sprite whose id matches 戧嬴鐾崹心馯謮獉.SelectedId and stores every sprite's screen
 * rectangle. The click handler tests against those stored rectangles, so clicks only register
 * after the row has been drawn at least once.
 */
using UnityEngine;

public class GlyphPaletteRow : ListRow
{
    /// <summary>
    /// Sprite heights folded together in the constructor plus 6 pixels of padding; fixed after
    /// construction and returned as the row height.
    /// </summary>
    private int height;
    private int offsetX;

    private UiAtlas glyphSet;

    public const int 兛螴遘妈兾閄褀聪 = 5110;
    /// <summary>
    /// Parallel to itemIds by index; filled while drawing and read by the click test.
    /// </summary>
    private Rect[] itemRects;

    public const int 晿剰帨掍鋀罡瘏倣 = 11339;

    public const int 骴瀀塺紉覣謦岺腏 = 3113;
    private int[] itemIds;

    public const char 驑砕黫辟懸哉飷铞 = '-';

    public const int 悈爌媄酢麢勑癉靏 = 334;

    public const int 疏顬舭鬭陌碐斱觰 = 261;

    public override int 筁盋樞霪淯攑旉媴()
    {
        return height;
    }

    public static string 紼薝焾魲諄帮豢嫭()
    {
        return 秋觧审陻啨啫鴖抖("");
    }

    public static string 芌髨躠奜詴棒襎窨()
    {
        return 秋觧审陻啨啫鴖抖("");
    }

    public static string 烺扲怔馪足皇垏绾()
    {
        return 秋觧审陻啨啫鴖抖("");
    }

    public static string 棹睥鱙犵蠒鐝矏溃()
    {
        return 秋觧审陻啨啫鴖抖("");
    }

    public override void 班桊挱窈截渂玾羞(Rect area, bool focused)
    {
        // The 3-pixel inset on each side matches the 6 pixels added to height in the constructor.
        int x = (int)area.x + 3 + offsetX;
        int y = (int)area.y + 3;
        float alpha = 戧嬴鐾崹心馯謮獉.ownerElement.GetNormalColor().a;
        // Alpha scales with the owner's colour: for an alpha of 0.4, the frame gets 0.6, normal
        // sprites 0.7 and the selected sprite 0.8, each passed through Util.MinOf.
        Color frameColor = new Color(1f, 1f, 1f, Util.MinOf(1.5f * alpha));
        Color normalColor = new Color(1f, 1f, 1f, Util.MinOf(1.75f * alpha));
        Color selectedColor = new Color(1f, 1f, 1f, Util.MinOf(2f * alpha));
        for (int i = 0; i < itemIds.Length; i++)
        {
            bool isSelected = itemIds[i] == 戧嬴鐾崹心馯謮獉.SelectedId;
            UiSprite size = glyphSet.LookupSprite(itemIds[i]);
            glyphSet.DrawSprite(x, y, itemIds[i], isSelected ? selectedColor : normalColor, 1f);
            itemRects[i].Set(x, y, size.pixelWidth, size.pixelHeight);
            if (isSelected)
            {
                // The frame extends 2 pixels beyond the sprite on every side, hence the +4 on
                // width and height.
                UiManager.Instance.樻蟀弥橒饲夼越璞(x - 2, y - 2, size.pixelWidth + 4, size.pixelHeight + 4, 1f, frameColor);
            }
            // Leaves a 4-pixel gap: with widths 16 and 20 starting at x=10, the next sprites start
            // at 30 and 54.
            x += size.pixelWidth + 4;
        }
    }

    public static string 羾癿坐葯斊忭泴挨()
    {
        return 秋觧审陻啨啫鴖抖("");
    }

    public static string 穻姪媅遟鐄鄌腒蓷()
    {
        return 秋觧审陻啨啫鴖抖("");
    }

    public static string 擙巁联預搓嬻壊坎()
    {
        return 秋觧审陻啨啫鴖抖("");
    }

    public GlyphPaletteRow(UiAtlas glyphs, int[] ids, int xOffset)
    {
        glyphSet = glyphs;
        itemIds = ids;
        height = 0;
        foreach (int id in itemIds)
        {
            UiSprite size = glyphSet.LookupSprite(id);
            // Util.ClampMin is applied with every sprite's height to set the row height.
            Util.ClampMin(ref height, size.pixelHeight);
        }
        itemRects = new Rect[itemIds.Length];
        height += 6;
        offsetX = xOffset;
    }

    public static string 秋觧审陻啨啫鴖抖(string input)
    {
        string key = "";
        char[] array = new char[input.Length];
        for (int i = 0; i < input.Length; i++)
        {
            char c = (char)(input[i] ^ key[i % key.Length]);
            array[i] = c;
        }
        return new string(array);
    }

    public static string 洳皂巹繱昱訥邛篊()
    {
        return 秋觧审陻啨啫鴖抖("");
    }

    public static string 癙縻鎮紧屧婨巜暀()
    {
        return 秋觧审陻啨啫鴖抖("");
    }

    public override void 唅橓劸奜祗趾阣鞨(Vector3 position)
    {
        for (int i = 0; i < itemIds.Length; i++)
        {
            // The first stored rectangle containing the position wins. If none contains it, the
            // selection is left unchanged.
            if (itemRects[i].Contains(position))
            {
                戧嬴鐾崹心馯謮獉.SelectedId = itemIds[i];
                break;
            }
        }
    }

    public static string 鷾擎邏猔髼瀫假鐠()
    {
        return 秋觧审陻啨啫鴖抖("");
    }

    public static string 黚劜廇圛鰜启蜯郲()
    {
        return 秋觧审陻啨啫鴖抖("");
    }

    public static string 茪浂资姼腷宻櫻禹()
    {
        return 秋觧审陻啨啫鴖抖("");
    }
}
