using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The sprite atlas: named sprites cut from one texture, each with its size, drawn at a point with a colour and a scale.
/// </summary>
public class UiAtlas
{
	/// <summary>
	/// An empty atlas with no texture, as the scene hands one to a component whose asset is not there.
	/// </summary>
	public UiAtlas() : this("", -1, -1, 0, 0, false)
	{
	}

	/// <summary>
	/// An atlas of the texture the name gives; a column or row count below 1 means the texture is not cut into a grid.
	/// </summary>
	public UiAtlas(string name, int columns, int rows, int width, int height, bool filter)
	{
		this.name = name;
		this.width = width;
		this.height = height;
		火蒡謉激猣騍肏茭 = new Texture2D[] { Resources.Load<Texture2D>(name) };
	}

	/// <summary>
	/// An atlas of the texture the name gives, of that size, not cut into a grid.
	/// </summary>
	public UiAtlas(string name, int width, int height, bool filter) : this(name, -1, -1, width, height, filter)
	{
	}

	/// <summary>
	/// An atlas drawn with the text flags given, its colour and highlight colour and an alpha of 0-255.
	/// </summary>
	public UiAtlas(ulong flags, string name, Color color, Color highlight, int alpha)
	{
		this.name = name;
		this.flags = flags;
		this.color = color;
		this.color.a *= alpha / 255f;
	}

	/// <summary>
	/// Adds a sprite cut from the texture at x, y with size w, h under the name given.
	/// </summary>
	public void AddSpriteRegion(float x, float y, float w, float h, string spriteName, float scale)
	{
		UiSprite sprite = new UiSprite();
		sprite.pixelWidth = (int)(w * scale);
		sprite.pixelHeight = (int)(h * scale);
		sprites.Add(sprite);
		names.Add(spriteName);
		rects.Add(new Rect(x, y, w, h));
	}

	/// <summary>
	/// The index of the sprite of that name, -1 when there is none.
	/// </summary>
	public int FindSprite(string spriteName)
	{
		return names.IndexOf(spriteName);
	}

	/// <summary>
	/// The sprite at the index, null when the index is outside the atlas.
	/// </summary>
	public UiSprite LookupSprite(int index)
	{
		if (index < 0 || index >= sprites.Count)
		{
			return null;
		}
		return sprites[index];
	}

	/// <summary>
	/// The sprite of that name, null when there is none.
	/// </summary>
	public UiSprite LookupSprite(string spriteName)
	{
		return LookupSprite(FindSprite(spriteName));
	}

	public int 屔鴌菴娢咪珘嘈綰()
	{
		return sprites.Count;
	}

	/// <summary>
	/// Draws the sprite at the index with its top left corner at x, y, tinted and scaled.
	/// </summary>
	public void DrawSprite(float x, float y, int index, Color tint, float scale = 1f, Material material = null)
	{
		UiSprite sprite = LookupSprite(index);
		if (sprite == null)
		{
			return;
		}
		凟棼眙镭噚宸垬昑(x, y, sprite.pixelWidth * scale, sprite.pixelHeight * scale, index, tint, material);
	}

	/// <summary>
	/// Draws the sprite of that name with its top left corner at x, y, tinted and scaled.
	/// </summary>
	public void DrawSprite(float x, float y, string spriteName, Color tint, float scale = 1f, Material material = null)
	{
		DrawSprite(x, y, FindSprite(spriteName), tint, scale, material);
	}

	/// <summary>
	/// Draws the sprite at the index stretched over the rectangle, tinted.
	/// </summary>
	public void 凟棼眙镭噚宸垬昑(Rect rect, int index, Color tint)
	{
		凟棼眙镭噚宸垬昑(rect.x, rect.y, rect.width, rect.height, index, tint, null);
	}

	/// <summary>
	/// Draws the sprite at the index stretched over x, y, w, h, tinted.
	/// </summary>
	public void 凟棼眙镭噚宸垬昑(float x, float y, float w, float h, int index, Color tint, Material material)
	{
		if (LookupSprite(index) == null)
		{
			return;
		}
		GL.Begin(GL.QUADS);
		GL.Color(tint * color);
		GL.Vertex3(x, y, 0f);
		GL.Vertex3(x + w, y, 0f);
		GL.Vertex3(x + w, y + h, 0f);
		GL.Vertex3(x, y + h, 0f);
		GL.End();
	}

	/// <summary>
	/// The size of the sprite at the index; 0 by 0 when there is none.
	/// </summary>
	public void 鮉潴豓偹迀际毥龔(int index, out int w, out int h)
	{
		UiSprite sprite = LookupSprite(index);
		w = sprite != null ? sprite.pixelWidth : 0;
		h = sprite != null ? sprite.pixelHeight : 0;
	}

	/// <summary>
	/// The size of the sprite of that name; 0 by 0 when there is none.
	/// </summary>
	public void 鮉潴豓偹迀际毥龔(string spriteName, out int w, out int h)
	{
		鮉潴豓偹迀际毥龔(FindSprite(spriteName), out w, out h);
	}

	public string name;

	/// <summary>
	/// The textures the sprites are cut from.
	/// </summary>
	public Texture2D[] 火蒡謉激猣騍肏茭 = new Texture2D[0];

	private ulong flags;

	private Color color = Color.white;

	private int width;

	private int height;

	private List<UiSprite> sprites = new List<UiSprite>();

	private List<string> names = new List<string>();

	private List<Rect> rects = new List<Rect>();

	public static string 宣孞綼缹挥繬歆江()
	{
		return "";
	}

	public static string 嵽叓戨赎鼶蠀櫾觷()
	{
		return "";
	}

	public static string 幕欥闔阧晉楀楖祗()
	{
		return "";
	}

	public static string 娕岪鉬殤媀铫煿签()
	{
		return "";
	}

	public static string 緻阺馇嗹殠帟匮缥()
	{
		return "";
	}

	public static string 謬銳弇梽簘沊趮鸞()
	{
		return "";
	}

	public static string 謯蚊湗橓揍儷鄩躷()
	{
		return "";
	}
}
