/// <summary>
/// A colour swatch: the control paints its rect in its own colour.
/// </summary>
public partial class 跙飙诔櫋姣鯆釰徲 : GUIWindow
{
	public override void Paint()
	{
		UiManager.Instance.FillRect(ownerElement.controlRect, ownerElement.GetNormalColor());
	}
}
