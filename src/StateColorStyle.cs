/*
 * Draws a UI control in three calls (fill, second rectangle call, text), picking each color from
 * parallel arrays by the control's visual state and passing the element's normal-color alpha to
 * Util.ScaleAlpha.
 */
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

	public override void DrawControl(UiManager.ControlVisualState state, UiControl element)
	{
		// Each array needs an entry for every state value; the default arrays hold three.
		int stateIndex = (int)state;
		float a = element.GetNormalColor().a;
		UiManager.Instance.FillRect(element.controlRect, Util.ScaleAlpha(fillColors[stateIndex], a));
		UiManager.Instance.鼯覚剉鹒櫲殷戵楳(element.controlRect, 1f, Util.ScaleAlpha(outlineColors[stateIndex], a));
		UiManager.Instance.DrawText(element.controlRect, element.controlText, Util.ScaleAlpha(textColors[stateIndex], a), element.controlFlags);
	}

	protected void SetColors(Color[] fills, Color[] outlines, Color[] texts)
	{
		// Keeps the caller's arrays themselves, so later edits to them change what is drawn.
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
