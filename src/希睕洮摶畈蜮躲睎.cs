public partial class 希睕洮摶畈蜮躲睎 : GUIWindow
{
}
