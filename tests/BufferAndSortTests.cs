/*
 * Checks a pixel buffer kept in square tiles, where only written tiles are walked, and the
 * comparers that order the game's entry records; the one EntryComparer sorts three different entry
 * types, each by its own keys.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The tiled buffer and the entry sorters.
public class BufferAndSortTests
{
    [Fact]
    public void TiledBufferSetsGetsAndWalksOnlyFilledTiles()
    {
        TiledColorBuffer buffer = new TiledColorBuffer(10, 6, 4); // 3 x 2 tiles, the last column and row cut short
        Assert.Equal(TiledColorBuffer.Transparent, buffer.GetPixel(9, 5));
        buffer.SetPixel(9, 5, Color.red);
        buffer.SetPixel(1, 1, Color.white);
        Assert.Equal(Color.red, buffer.GetPixel(9, 5));
        Assert.Equal(TiledColorBuffer.Transparent, buffer.GetPixel(8, 4)); // same tile, pixel not set

        int index = 0, x = 0, y = 0, w = 0, h = 0;
        List<string> walked = new List<string>();
        // NextTile uses the index as its cursor, hands back each filled tile's corner and size,
        // and returns null once no filled tile is left.
        while (buffer.NextTile(ref index, ref x, ref y, ref w, ref h) != null)
        {
            walked.Add(x + "," + y + " " + w + "x" + h);
        }
        // The untouched tiles are skipped; the tile at 8,4 is cut to 2x2 because the buffer is 10
        // wide and 6 high (10 - 8 and 6 - 4).
        Assert.Equal(new[] { "0,0 4x4", "8,4 2x2" }, walked);
    }

    [Fact]
    public void EntriesSortByCountThenName()
    {
        憤贙篊嬝槁弰蛉脤 Entry(string name, int count)
        {
            憤贙篊嬝槁弰蛉脤 entry = new 憤贙篊嬝槁弰蛉脤 { 蓫瞛八讷凍艚沅蔭 = name };
            for (int i = 0; i < count; i++) entry.逈品邃狪斬艌啦兎.Add("");
            return entry;
        }
        List<憤贙篊嬝槁弰蛉脤> list = new List<憤贙篊嬝槁弰蛉脤> { Entry("b", 1), Entry("a", 1), Entry("c", 3) };
        // The larger count comes first (c with 3), and equal counts fall back to name order (a
        // before b).
        list.Sort(new EntryComparer());
        Assert.Equal(new[] { "c", "a", "b" }, list.ConvertAll(e => e.蓫瞛八讷凍艚沅蔭));
    }

    [Fact]
    public void EntriesSortByNameThenNumberThenLabel()
    {
        鞪倃弙瑏钩謆具瀓 Entry(string name, int number, int id)
        {
            return new 鞪倃弙瑏钩謆具瀓 { 脞遲蝰蝇震靧湌崸 = name, 鄴餵懟鐈绫洤鷰枷 = number, 槲砨慃酃軎邵遃暝 = id };
        }
        List<鞪倃弙瑏钩謆具瀓> list = new List<鞪倃弙瑏钩謆具瀓> { Entry("b", 0, 0), Entry("a", 2, 0), Entry("a", 1, 9), Entry("a", 1, 3) };
        // Each key breaks ties of the one before it: the two a1 entries are ordered by their last
        // number, 3 before 9.
        list.Sort(new EntryComparer());
        Assert.Equal(new[] { "a1 3", "a1 9", "a2 0", "b0 0" }, list.ConvertAll(e => e.脞遲蝰蝇震靧湌崸 + e.鄴餵懟鐈绫洤鷰枷 + " " + e.槲砨慃酃軎邵遃暝));
    }

    [Fact]
    public void BoardEntriesSortByIdKeyOrSortKey()
    {
        BoardEntry Entry(string id, string key, int sortKey)
        {
            return new BoardEntry { 闇咝蔘鸴鄄齠霬醪 = id, EntryName = key, 稩鬑瘣糽槬銢豨獏 = sortKey };
        }
        List<BoardEntry> list = new List<BoardEntry> { Entry("y", "k2", 5), Entry("x", "k3", 9), Entry("z", "k1", 1) };
        list.Sort(new EntryComparer());
        Assert.Equal("xyz", string.Concat(list.ConvertAll(e => e.闇咝蔘鸴鄄齠霬醪)));
        // Ordering by EntryName, k1 to k3, reverses the id order.
        list.Sort(new KeyComparer());
        Assert.Equal("zyx", string.Concat(list.ConvertAll(e => e.闇咝蔘鸴鄄齠霬醪)));
        list.Sort(new SortKeyComparer());
        Assert.Equal(new[] { 1, 5, 9 }, list.ConvertAll(e => e.稩鬑瘣糽槬銢豨獏));
    }
}
