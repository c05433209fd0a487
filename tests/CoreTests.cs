/*
 * Exercises the shared helper class and the code log against a fresh engine host. Each preference
 * test first calls Reset, which deletes its temp folder and restarts the engine on it, so no
 * stored value survives from an earlier run. The parsing test swaps EngineHost.Out for a
 * StringWriter to read what the helpers log, and restores the console output in a finally block so
 * later tests in the collection keep their own output.
 */
using System.IO;
using UnityEngine;
using Xunit;

[Collection("engine")]
public class CoreTests
{
    /// <summary>
    /// Deleting the folder before EngineHost.Reset is what guarantees that keys such as "missing"
    /// are really absent, whatever earlier tests stored.
    /// </summary>
    static string Reset()
    {
        string dir = Path.Combine(Path.GetTempPath(), "core-tests");
        if (Directory.Exists(dir)) Directory.Delete(dir, true);
        EngineHost.Reset(0, dir);
        return dir;
    }

    [Fact]
    public void EncryptedPreferencesStoreReadBackAndDefault()
    {
        string dir = Reset();
        Util.StoreValue("player", "Ann");
        Util.SetPrefInt("level", 7);
        Util.SavePrefs();
        // A second Reset on the same folder drops the in-memory state, so the values read below
        // must come from what SavePrefs wrote to disk.
        EngineHost.Reset(0, dir);
        Assert.True(Util.HasStoredValue("player"));
        Assert.Equal("Ann", Util.GetStoredValue("player", "x"));
        // The stored name must not appear as plain text in the preferences file.
        Assert.DoesNotContain("Ann", File.ReadAllText(Path.Combine(dir, "playerprefs.txt")));
        Assert.Equal(7, Util.碾綃焐琡翃籍角繠("level", -1));
        Assert.False(Util.HasStoredValue("missing"));
        Assert.Equal("fallback", Util.GetStoredValue("missing", "fallback"));
        Assert.Equal(-1, Util.碾綃焐琡翃籍角繠("missing", -1));
    }

    [Fact]
    public void NumbersParseInvariantAndBadTextGivesZeroOrALog()
    {
        StringWriter log = new StringWriter();
        Reset();
        EngineHost.Out = log;
        try
        {
            Assert.True(Util.TryParseFloat("1.5", out float f) && f == 1.5f);
            Assert.True(Util.TryParseHexInt("ff", out int hex) && hex == 255);
            Assert.True(Util.TryParseLong("-9000000000", out long l) && l == -9000000000L);
            Assert.Equal(42, Util.ParseIntOrZero("42"));
            // A number with trailing junk gives 0, not the 4 read before the bad character.
            Assert.Equal(0, Util.ParseIntOrZero("4x2"));
            Assert.Equal(0xFF8000u, Util.ParseHexColor("FF8000"));
            Assert.Equal(0u, Util.膥栱讁蒉臾暫鷔媨("-1"));
            // At least one of the parse calls above logged a line containing "error".
            Assert.Contains("error", log.ToString());
            Assert.True(Util.TryParseQuaternion("(0,0,0.5,1)", out Quaternion q) && q.z == 0.5f);
        }
        finally { EngineHost.Out = System.Console.Out; }
    }

    [Fact]
    public void TextAndPathsSplitJoinAndCut()
    {
        // Pieces are trimmed, the empty piece between ";;" is dropped, and a quoted piece keeps
        // its quotes and its inner semicolon.
        Assert.Equal(new[] { "a", "\"b;c\"", "d" }, Util.SplitOnSemicolons(" a ;\"b;c\";; d"));
        // A quoted piece is joined back with a hidden separator, blank here.
        Assert.Equal(new[] { "say", "helloworld", "x" }, Util.SplitArguments("say \"hello world\" x"));
        // A limit of 2 splits twice, leaving the rest, "c,d", as the third piece.
        Assert.Equal(new[] { "a", "b", "c,d" }, Util.SplitLimited("a,b,c,d", ',', 2));
        Assert.Equal("My Item-Box", Util.詽蓴啋足沥鑖爊甇("my_item-box", false));
        Assert.Equal("abab", Util.覦鵵蒰濽觇鸯顯窩("ab", 2));
        string path = "dir/sub/file.txt";
        Util.StripExtension(ref path);
        Assert.Equal("dir/sub/file", path);
        Assert.Equal("file", Util.FileNameWithoutExtension("dir/sub/file.txt"));
        Assert.Equal("sub", Util.黙鄗攑鼢烥韹楁咤("dir/sub/file.txt"));
        Assert.Equal("dir/sub", Util.GetParentPath("dir/sub/file.txt"));
        Assert.Equal(new[] { "a", "b" }, Util.彚聹趶魁擤焝滻檃(new[] { "a", "x", "b" }, 1));
    }

    [Fact]
    public void DurationsSplitAndFormatByTheirLargestPart()
    {
        // 90061.5 s is 86400 + 3600 + 60 + 1 + 0.5, so one day, hour, minute and second and 50
        // hundredths.
        Util.SplitDuration(90061.5, out int d, out int h, out int m, out int s, out int hs);
        Assert.Equal((1, 1, 1, 1, 50), (d, h, m, s, hs));
        // The separators and number formats are hidden strings, so the parts stand side by side.
        Assert.Equal("25", Util.FormatDuration(125));
        // 125 s is 2 min 5 s ("25"); 3725 s is 1 h 2 min 5 s ("125"); with true the 50 hundredths
        // of 3725.5 are added.
        Assert.Equal("125", Util.FormatDuration(3725));
        Assert.Equal("12550", Util.FormatDuration(3725.5, true));
    }

    [Fact]
    public void ClampsRoundingAndEasing()
    {
        int i = 12;
        Util.ClampToRange(ref i, 0, 10);
        float f = -3f;
        Util.ClampToRange(ref f, 0f, 1f);
        int low = 2;
        Util.ClampMin(ref low, 5);
        int high = 9;
        Util.鳣項葩箶廍狶欳匚(ref high, 4);
        Assert.Equal((10, 0f, 5, 4), (i, f, low, high));
        Assert.Equal(3, Util.倖盅澅袞痍弽癞骻(2.5f));
        Assert.Equal(15, Util.莀帓琝峸惂好闩傲(17f, 5));
        // 0.25 gives 2 × 0.25² = 0.125, and 0.75 gives 1 − 2 × 0.25² = 0.875; 2 is held at 1.
        Assert.Equal(0.125f, Util.EaseInOutQuad(0.25f));
        Assert.Equal(0.875f, Util.EaseInOutQuad(0.75f));
        Assert.Equal(1f, Util.EaseInOutQuad(2f));
        Assert.Equal(15f, Util.翖喽谘玓銨榊啷凃(0f, 10f, 20f, 0.75f));
        Assert.Equal(0f, Util.蠢蝇粮曅瓙葽璵潴(-180f));
        Assert.Equal(100f, Util.蠢蝇粮曅瓙葽璵潴(180f));
    }

    [Fact]
    public void RelativeEqualityKeepsNegativesApart()
    {
        Assert.True(Util.螦邕竒邁萋淼渴恥(99f, 100f, 0.05f));
        Assert.True(Util.螦邕竒邁萋淼渴恥(-99f, -100f, 0.05f));
        Assert.False(Util.螦邕竒邁萋淼渴恥(-1f, -1000f, 0.1f));
        Assert.False(Util.螦邕竒邁萋淼渴恥(1f, -1f, 0.5f));
    }

    [Fact]
    public void ColoursPackAndUnpackBothWays()
    {
        // Red sits in the low byte and alpha in the high byte, which matches the config test
        // packing "255 0 0 128" as 0x800000FF.
        Assert.Equal(0xFF0000FFu, Util.ColorToUInt(Color.red));
        Assert.Equal(Color.red, Util.UIntToColor(0xFF0000FFu));
        uint packed = Util.PackColor(0f, 1f, 0f, 0.5f);
        Vector4 v = Vector4.zero;
        Util.UIntToVector4(ref v, packed);
        Assert.Equal(packed, Util.Vector4ToUInt(v));
        // Halfway from 0x00 to 0xFF is 127.5, which comes out as 0x7F; alpha stays at 0xFF.
        Assert.Equal(0xFF7F7F7Fu, Util.LerpPackedColor(0xFF000000u, 0xFFFFFFFFu, 0.5f));
    }

    [Fact]
    public void RectsFitJoinOverlapAndMeasure()
    {
        // A 200 × 100 rectangle fitted to aspect 1 becomes 100 wide, centred at x = 50.
        Assert.Equal(new Rect(50f, 0f, 100f, 100f), Util.FitAspect(new Rect(0f, 0f, 200f, 100f), 1f));
        Rect r = new Rect(0f, 0f, 10f, 10f);
        Util.GrowToInclude(ref r, new Rect(20f, 5f, 10f, 10f));
        Assert.Equal(new Rect(0f, 0f, 30f, 15f), r);
        // The width grows by 2 and the height by 4, half of each on either side.
        Assert.Equal(new Rect(-1f, -2f, 12f, 14f), Util.InflateRect(new Rect(0f, 0f, 10f, 10f), 2f, 4f));
        // Rectangles that only touch at the corner (10, 10) count as overlapping.
        Assert.True(Util.RectsOverlap(new Rect(0f, 0f, 10f, 10f), new Rect(10f, 10f, 5f, 5f)));
        Assert.False(Util.OverlapsViewport(new Rect(0f, 0f, 10f, 10f), 20f, 0f, 100f, 100f));
        Assert.Equal(5f, Util.嫴贷翽翏鯂帆痖蛨(new Rect(0f, 0f, 10f, 10f), new Vector3(13f, 14f, 0f)));
    }

    [Fact]
    public void TranslationMatrixMovesPoints()
    {
        Matrix4x4 m = Util.誷哰沑滟桸进让嬴(1f, 2f, 3f);
        Assert.Equal(new Vector3(2f, 3f, 4f), m.MultiplyPoint(Vector3.one));
    }

    [Fact]
    public void RandomLongUsesMoreThanFifteenBits()
    {
        Util.Global.具鞒惞柺揁酙泓洚(1);
        bool wide = false;
        // 32767 is the largest 15-bit value, so one of the 20 draws must exceed it.
        for (int n = 0; n < 20; n++) wide |= Util.Global.RandomLong() > 32767L;
        Assert.True(wide);
    }

    [Fact]
    public void TraceReportListsTheLastTenCodesNewestFirst()
    {
        // Twelve codes are recorded, but only the ten newest, 12 down to 3, are reported.
        for (int code = 1; code <= 12; code++) GameLog.RecordCode(code);
        // The separator is a hidden string, so blank: the codes run together.
        Assert.Equal("1211109876543", GameLog.GetRecentCodes());
    }
}
