/// <summary>
/// Window that swallows clicks, refuses to start drags, and focuses its owner element when a drag
/// ends, if that element is interactive.
/// </summary>
public class PlayerAction : GUIWindow
{
	public override bool HandleClick()
	{
		return true;
	}

	public override void EndDrag()
	{
		if (ownerElement.IsInteractive())
		{
			UiManager.Instance.SetFocus(ownerElement, true);
		}
	}

	public override bool BeginDrag()
	{
		return false;
	}
}
