/// <summary>
/// A colour swatch: the control paints its rect in its own colour.
/// </summary>
public partial class 跙飙诔櫋姣鯆釰徲 : 卦馺鷺遱矸椐獼薐
{
	public override void 嫬慝薯墇瑜瘥呹半()
	{
		UiManager.Instance.FillRect(殟虖进迲螸朥聚棑.controlRect, 殟虖进迲螸朥聚棑.GetNormalColor());
	}
}
