public class RequestCommand : 卦馺鷺遱矸椐獼薐
{
	public override void 嫬慝薯墇瑜瘥呹半()
	{
		UiManager.Instance.FillRect(殟虖进迲螸朥聚棑.controlRect, 殟虖进迲螸朥聚棑.GetNormalColor());
	}

	public RequestCommand()
	{
	}
}
