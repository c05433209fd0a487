/*
 * Orders board entries by calling CompareTo on one field of the left entry, passing the same field
 * of the right entry.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class EntryComparer : IComparer<BoardEntry>
{
    public Int32 Compare(BoardEntry left, BoardEntry right)
    {
        return left.闇咝蔘鸴鄄齠霬醪.CompareTo(right.闇咝蔘鸴鄄齠霬醪);
    }
}
