/*
 * Stores a color image as a grid of square tiles. Each tile is a row-major array of
 * TileSize*TileSize colors, created only when SetPixel first writes into it. Tiles that were never
 * written read back as Transparent. NextTile walks the created tiles in index order and reports
 * each tile's pixel origin and its clipped size.
 */
using UnityEngine;

public class TiledColorBuffer
{
	public static Color Transparent = new Color(0f, 0f, 0f, 0f);

	public int Width;

	public int Height;

	public int TileSize;

	public int TilesAcross;

	public int TilesDown;

	public int TileCount;

	public Color[][] Tiles;

	public TiledColorBuffer(int width, int height, int tileSize)
	{
		this.Width = width;
		this.Height = height;
		this.TileSize = tileSize;
		// For example, width 100 with tileSize 32 gives 4 tiles across, and the last one covers
		// only 4 columns (96 to 99).
		this.TilesAcross = Mathf.CeilToInt((float)this.Width / (float)this.TileSize);
		this.TilesDown = Mathf.CeilToInt((float)this.Height / (float)this.TileSize);
		this.TileCount = this.TilesDown * this.TilesAcross;
		this.Tiles = new Color[this.TileCount][];
	}

	/// <summary>
	/// The caller starts with index 0 and calls this repeatedly. Index is left just past the
	/// returned tile, so the next call resumes there, and null means no created tile remains.
	/// </summary>
	public Color[] NextTile(ref int index, ref int x, ref int y, ref int width, ref int height)
	{
		while (index < this.TileCount)
		{
			if (this.Tiles[index] == null)
			{
				index++;
			}
			else
			{
				if (index >= this.TileCount)
				{
					break;
				}
				y = index / this.TilesAcross * this.TileSize;
				x = index % this.TilesAcross * this.TileSize;
				width = Util.MinOf(x + this.TileSize, this.Width) - x;
				height = Util.MinOf(y + this.TileSize, this.Height) - y;
				return this.Tiles[index++];
			}
		}
		return null;
	}

	public Color GetPixel(int x, int y)
	{
		int tile = this.TilesAcross * (y / this.TileSize) + x / this.TileSize;
		Color result;
		if (this.Tiles[tile] == null)
		{
			result = TiledColorBuffer.Transparent;
		}
		else
		{
			// Inside a tile, local (x, y) is stored at index y*TileSize+x.
			result = this.Tiles[tile][y % this.TileSize * this.TileSize + x % this.TileSize];
		}
		return result;
	}

	public void SetPixel(int x, int y, Color color)
	{
		int tile = this.TilesAcross * (y / this.TileSize) + x / this.TileSize;
		if (tile < this.TileCount)
		{
			if (this.Tiles[tile] == null)
			{
				this.Tiles[tile] = new Color[this.TileSize * this.TileSize];
			}
			x %= this.TileSize;
			y %= this.TileSize;
			this.Tiles[tile][y * this.TileSize + x] = color;
		}
	}
}
