/// <summary>
/// Draws a control as its text plus the time elapsed since start, unless the app instance's
/// 嬿甑腌桯蚽踳髷厣 check holds, in which case drawing is handed entirely to the manager's 鴝髗尓蛈齹菇穐掎 style.
/// </summary>
public class StatusCommand : ElementStyle {
	public override void DrawControl(UiManager.ControlVisualState channel, UiControl context) {
		if (AppController.AppInstance.嬿甑腌桯蚽踳髷厣()) {
			UiManager.Instance.鴝髗尓蛈齹菇穐掎.DrawControl(channel, context);
			return;
		}
		UiManager.Instance.嵾翈娪鲉栮銪滅稘.DrawBackground(channel, context);
		// The cast truncates the elapsed seconds to a whole number before formatting.
		int value = (int)AppController.AppInstance.GetSecondsSinceStart();
		string message = context.controlText + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + Util.FormatDuration(value, false);
		UnityEngine.Color color = Util.UIntToColor(UiManager.Instance.禐镻鍩吆冱歜漏折);
		// The extra bit is OR-ed onto the control's own flags, so the flags it already has are
		// kept.
		UiManager.Instance.DrawText(context.controlRect, message, color, context.controlFlags | 524288ul);
	}
	public StatusCommand() {
	}
}
