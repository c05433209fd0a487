// The game controller's field holding the tab panel (src/屣閍眵茿垩冾醘蜼.cs); in the build with the panel.
public partial class 凶淬捄尥檞偑襱臈 : 擰揑弲炷颛蒳磸忘
{
    public 屣閍眵茿垩冾醘蜼 群凰灗踼朱鞲枫瑢;
}
