using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The canvas WOG paints: each FillRect paints a band of rows and is kept as an entry whose Size is
/// the number of rows it painted.
/// </summary>
public class PixelCanvas
{
	public PixelCanvas(string source, int width, int height, bool flag)
	{
		this.width = width;
		this.height = height;
	}

	public void FillRect(float x, float y, float w, float h, string color, float alpha)
	{
		PixelCanvas.Entry entry = new PixelCanvas.Entry();
		entry.Size = Mathf.Min(h, this.height - y);
		this.entries.Add(entry);
	}

	public PixelCanvas.Entry GetEntry(int index)
	{
		return this.entries[index];
	}

	private int width;

	private int height;

	private List<PixelCanvas.Entry> entries = new List<PixelCanvas.Entry>();

	public class Entry
	{
		public float Size;
	}
}
