/// <summary>
/// Window whose painting fills its owner element's rect with that element's normal color.
/// </summary>
public class RequestCommand : GUIWindow
{
	public override void Paint()
	{
		UiManager.Instance.FillRect(ownerElement.controlRect, ownerElement.GetNormalColor());
	}

	public RequestCommand()
	{
	}
}
