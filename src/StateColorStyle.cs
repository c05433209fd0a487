using UnityEngine;

public class StateColorStyle : ElementStyle
{
	private Color[] fillColors;

	private Color[] outlineColors;

	private Color[] textColors;

	public StateColorStyle(Color[] fills, Color[] outlines, Color[] texts)
	{
		SetColors(fills, outlines, texts);
	}

	public override void Apply(UiRenderer.ElementState state, UiElement element)
	{
		int num = (int)state;
		float a = element.GetColor().a;
		UiRenderer.Instance.DrawFill(element.Rect, ColorUtils.WithAlpha(fillColors[num], a));
		UiRenderer.Instance.DrawOutline(element.Rect, 1f, ColorUtils.WithAlpha(outlineColors[num], a));
		UiRenderer.Instance.DrawText(element.Rect, element.Text, ColorUtils.WithAlpha(textColors[num], a), element.TextStyle);
	}

	protected void SetColors(Color[] fills, Color[] outlines, Color[] texts)
	{
		fillColors = fills;
		outlineColors = outlines;
		textColors = texts;
	}

	public StateColorStyle()
	{
		SetColors(new Color[3]
		{
			Palette.Default.Dark,
			Palette.Default.Medium,
			Palette.Default.Light
		}, new Color[3]
		{
			Palette.Default.Border,
			Palette.Default.Border,
			Palette.Default.Border
		}, new Color[3]
		{
			Palette.Default.Medium,
			Palette.Default.Light,
			Palette.Default.Lightest
		});
	}
}
