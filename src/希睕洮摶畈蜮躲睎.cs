public partial class 希睕洮摶畈蜮躲睎 : 卦馺鷺遱矸椐獼薐
{
}
