/// <summary>
/// A colour swatch: the control paints its rect in its own colour.
/// </summary>
public partial class 跙飙诔櫋姣鯆釰徲 : 卦馺鷺遱矸椐獼薐
{
	public override void 嫬慝薯墇瑜瘥呹半()
	{
		繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.扸魽圓墂峣鴯雧鷁(殟虖进迲螸朥聚棑.刱鏇槀幪陘鐤洒祀, 殟虖进迲螸朥聚棑.黊縩矔画蟾徚跮锒());
	}
}
