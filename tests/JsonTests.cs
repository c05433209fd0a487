/*
 * Checks SimpleJSON parsing and JSONArray behaviour: nested values in a reply, compact text
 * output, a FormatException on truncated input, writes by index and key that append, placeholder
 * reads, removal, and the binary form's leading tag and count.
 */
using System.IO;
using SimpleJSON;
using Xunit;

public class JsonTests
{
    [Fact]
    public void ParsedReplyReadsAsArray()
    {
        JSONNode reply = JSON.Parse("{\"levels\": [1, \"two\", {\"x\": true}]}");
        JSONNode levels = reply["levels"];
        Assert.IsType<JSONArray>(levels);
        Assert.Equal(3, levels.Count);
        Assert.Equal("two", levels[1].Value);
        Assert.Equal("[ 1, \"two\", {\"x\":true} ]", levels.ToString());
        Assert.Throws<System.FormatException>(() => JSON.Parse("[1,"));
    }

    [Fact]
    public void ArrayAppendsOutOfRangeAndKeyedWritesAndReadsPlaceholders()
    {
        JSONArray list = (JSONArray)JSON.Parse("[]");
        list[5] = JSON.Parse("1");
        list["key"] = JSON.Parse("2");
        // Both writes appended, so the count is 2.
        Assert.Equal(2, list.Count);
        Assert.IsType<JSONLazyCreator>(list[9]);
        Assert.IsType<JSONLazyCreator>(list["key"]);
        Assert.Null(list.Remove(7));
        Assert.Equal("1", list.Remove(0).Value);

        MemoryStream bytes = new MemoryStream();
        list.Serialize(new BinaryWriter(bytes));
        BinaryReader back = new BinaryReader(new MemoryStream(bytes.ToArray()));
        Assert.Equal((byte)JSONBinaryTag.Array, back.ReadByte());
        // One item is left after Remove(0).
        Assert.Equal(1, back.ReadInt32());
    }
}
