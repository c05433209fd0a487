/*
 * Wraps a filter so that sorting PickCandidate values uses the filter's own comparison method,
 * with both arguments passed on unchanged.
 */
using System.Collections.Generic;

public partial class 盧蒙椋蕽鸃廦漘贓 : IComparer<PickCandidate>
{
    private readonly 糛粸苬攏殶蠘霪猅 filter;

    public 盧蒙椋蕽鸃廦漘贓(糛粸苬攏殶蠘霪猅 filter)
    {
        this.filter = filter;
    }

    public int Compare(PickCandidate left, PickCandidate right)
    {
        return filter.蓳滱踔姻贀勳潎缬(left, right);
    }
}
