using UnityEngine;

public class StateColorStyle : 個鱜沈蠥鐤沊醳蕶
{
	private Color[] fillColors;

	private Color[] outlineColors;

	private Color[] textColors;

	public StateColorStyle(Color[] fills, Color[] outlines, Color[] texts)
	{
		SetColors(fills, outlines, texts);
	}

	public override void 硯屜暱阏掕婝疎寯(繂瞁夎躖粢閁昃鳳.障畛葊若蔲藵湥笌 state, 嘡趟辋钩紐臫蔓蓙 element)
	{
		int stateIndex = (int)state;
		float a = element.黊縩矔画蟾徚跮锒().a;
		繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.扸魽圓墂峣鴯雧鷁(element.刱鏇槀幪陘鐤洒祀, 恬竫吭鮋誘籫聥宵.鰊謷鄁霋傆莕斕盕(fillColors[stateIndex], a));
		繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.鼯覚剉鹒櫲殷戵楳(element.刱鏇槀幪陘鐤洒祀, 1f, 恬竫吭鮋誘籫聥宵.鰊謷鄁霋傆莕斕盕(outlineColors[stateIndex], a));
		繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.栳籡极妸桇覝嘷葋(element.刱鏇槀幪陘鐤洒祀, element.缩賂壞哑貏遥藩斍, 恬竫吭鮋誘籫聥宵.鰊謷鄁霋傆莕斕盕(textColors[stateIndex], a), element.沍醰偻忓蟻垳無枋);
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
