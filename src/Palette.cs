using UnityEngine;

// The default palette StateColorStyle's plain constructor reads, written from that call: four grey steps from dark to
// lightest and a border colour.

public class Palette
{
	public static Palette Default = new Palette();

	public Color Dark = new Color(0.2f, 0.2f, 0.2f, 1f);

	public Color Medium = new Color(0.4f, 0.4f, 0.4f, 1f);

	public Color Light = new Color(0.6f, 0.6f, 0.6f, 1f);

	public Color Lightest = new Color(0.8f, 0.8f, 0.8f, 1f);

	public Color Border = Color.black;
}
