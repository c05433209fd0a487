public class StatusCommand : 個鱜沈蠥鐤沊醳蕶 {
	public override void 硯屜暱阏掕婝疎寯(UiManager.ControlVisualState channel, UiControl context) {
		if (簖袪偠粿遖壞哥県.AppInstance.嬿甑腌桯蚽踳髷厣()) {
			UiManager.Instance.鴝髗尓蛈齹菇穐掎.硯屜暱阏掕婝疎寯(channel, context);
			return;
		}
		UiManager.Instance.嵾翈娪鲉栮銪滅稘.DrawBackground(channel, context);
		int value = (int)簖袪偠粿遖壞哥県.AppInstance.GetSecondsSinceStart();
		string message = context.controlText + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + Util.FormatDuration(value, false);
		UnityEngine.Color color = Util.UIntToColor(UiManager.Instance.禐镻鍩吆冱歜漏折);
		UiManager.Instance.DrawText(context.controlRect, message, color, context.沍醰偻忓蟻垳無枋 | 524288ul);
	}
	public StatusCommand() {
	}
}
