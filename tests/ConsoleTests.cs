using UnityEngine;
using Xunit;

// The console's config reader (ConfigParser), its variables and commands.
public class ConsoleTests
{
    const string Config = "// settings\nspeed = 2.5\ncount = 7\nmask = 0x1F\npos = 1 2 3\ntint = 255 0 0 128\n" +
        "delay = 1:30\nspan = 5 9\nempty =\nbig = 300\nwide = 70000\nlow = -40000\nBlock {\ninner = 4\n}\n";

    [Fact]
    public void ConfigTextReadsKeyValueLinesIntoTypedValues()
    {
        var config = new ConfigParser(Config);
        float speed = 0f; int count = 0; ulong mask = 0; Vector3 pos = Vector3.zero; uint tint = 0; float delay = 0f;
        long from = 0, to = 0; int inner = 0; string text = "x";
        Assert.True(config.ParseFloat("speed", ref speed) && config.ParseInt("count", ref count));
        Assert.True(config.ParseULong("mask", ref mask) && config.Parse("pos", ref pos) && config.ColorParse("tint", ref tint));
        Assert.True(config.ParseTime("delay", ref delay) && config.ParseRange("span", ref from, ref to));
        Assert.Equal((2.5f, 7, 31ul, new Vector3(1, 2, 3), 0x800000FFu, 90f, 5L, 9L), (speed, count, mask, pos, tint, delay, from, to));
        // Keys inside a block carry the block's name in front (the joining mark is a hidden string, so blank).
        Assert.True(config.ParseInt("Blockinner", ref inner));
        Assert.Equal(4, inner);
        Assert.False(config.GetValue("empty", ref text));
        Assert.False(config.ParseInt("missing", ref count));
        Assert.True(config.GetEntry(0, out string key, out string value));
        Assert.Equal(("speed", "2.5"), (key, value));
    }

    [Fact]
    public void ConfigNarrowNumbersClampInsteadOfWrapping()
    {
        var config = new ConfigParser(Config);
        byte big = 0; ushort wide = 0; short low = 0;
        Assert.True(config.ParseByte("big", ref big) && config.ParseUShort("wide", ref wide) && config.ParseShort("low", ref low));
        Assert.Equal((255, 65535, -32768), ((int)big, (int)wide, (int)low));
    }
}
