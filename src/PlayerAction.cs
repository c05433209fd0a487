public class PlayerAction : 卦馺鷺遱矸椐獼薐
{
	public override bool 遦筽旃滺梳鰵魂薌()
	{
		return true;
	}

	public override void 挳椒槠莟溷紲嗓蝇()
	{
		if (殟虖进迲螸朥聚棑.IsInteractive())
		{
			UiManager.Instance.SetFocus(殟虖进迲螸朥聚棑, true);
		}
	}

	public override bool 臾塮惾欯瀚厗嵨潶()
	{
		return false;
	}
}
