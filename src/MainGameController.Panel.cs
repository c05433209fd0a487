// The game controller's field holding the tab panel (src/TabPanel.cs); in the build with the panel.
public partial class MainGameController : Accessory
{
    public TabPanel 群凰灗踼朱鞲枫瑢;
}
