/*
 * Orders candidates by size, so a sort puts the smallest first.
 */
using System.Collections.Generic;

public partial class PartSizeComparer : IComparer<PartCandidate>
{
    public int Compare(PartCandidate left, PartCandidate right)
    {
        return left.size.CompareTo(right.size);
    }
}
