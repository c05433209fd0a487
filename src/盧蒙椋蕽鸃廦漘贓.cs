using System.Collections.Generic;

public partial class 盧蒙椋蕽鸃廦漘贓 : IComparer<咇蝛蕛椤欍簀蒂鯕>
{
    private readonly 糛粸苬攏殶蠘霪猅 filter;

    public 盧蒙椋蕽鸃廦漘贓(糛粸苬攏殶蠘霪猅 filter)
    {
        this.filter = filter;
    }

    public int Compare(咇蝛蕛椤欍簀蒂鯕 left, 咇蝛蕛椤欍簀蒂鯕 right)
    {
        return filter.蓳滱踔姻贀勳潎缬(left, right);
    }
}
