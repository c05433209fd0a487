using System.IO;
using UnityEngine;
using Xunit;

[Collection("engine")]
public class CoreTests
{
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
        恬竫吭鮋誘籫聥宵.駔箕謣桔蠸娷铌锜("player", "Ann");
        恬竫吭鮋誘籫聥宵.噚科逭墠腟皐睒葻("level", 7);
        恬竫吭鮋誘籫聥宵.畓覲颲茜讜儬囡贾();
        EngineHost.Reset(0, dir);
        Assert.True(恬竫吭鮋誘籫聥宵.辡彠屒夝曫匉挬龍("player"));
        Assert.Equal("Ann", 恬竫吭鮋誘籫聥宵.抋儅桹款瞩砜逋吮("player", "x"));
        Assert.DoesNotContain("Ann", File.ReadAllText(Path.Combine(dir, "playerprefs.txt")));
        Assert.Equal(7, 恬竫吭鮋誘籫聥宵.碾綃焐琡翃籍角繠("level", -1));
        Assert.False(恬竫吭鮋誘籫聥宵.辡彠屒夝曫匉挬龍("missing"));
        Assert.Equal("fallback", 恬竫吭鮋誘籫聥宵.抋儅桹款瞩砜逋吮("missing", "fallback"));
        Assert.Equal(-1, 恬竫吭鮋誘籫聥宵.碾綃焐琡翃籍角繠("missing", -1));
    }

    [Fact]
    public void NumbersParseInvariantAndBadTextGivesZeroOrALog()
    {
        StringWriter log = new StringWriter();
        Reset();
        EngineHost.Out = log;
        try
        {
            Assert.True(恬竫吭鮋誘籫聥宵.趉嫁浢瞟央暋缟艨("1.5", out float f) && f == 1.5f);
            Assert.True(恬竫吭鮋誘籫聥宵.煞炋纙脢摌峹棺慿("ff", out int hex) && hex == 255);
            Assert.True(恬竫吭鮋誘籫聥宵.缉巏憅徃酗椔恃楾("-9000000000", out long l) && l == -9000000000L);
            Assert.Equal(42, 恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟("42"));
            Assert.Equal(0, 恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟("4x2"));
            Assert.Equal(0xFF8000u, 恬竫吭鮋誘籫聥宵.ParseHexColor("FF8000"));
            Assert.Equal(0u, 恬竫吭鮋誘籫聥宵.膥栱讁蒉臾暫鷔媨("-1"));
            Assert.Contains("error", log.ToString());
            Assert.True(恬竫吭鮋誘籫聥宵.TryParseQuaternion("(0,0,0.5,1)", out Quaternion q) && q.z == 0.5f);
        }
        finally { EngineHost.Out = System.Console.Out; }
    }

    [Fact]
    public void TextAndPathsSplitJoinAndCut()
    {
        Assert.Equal(new[] { "a", "\"b;c\"", "d" }, 恬竫吭鮋誘籫聥宵.蹯凷遺讠鮏融葘愇(" a ;\"b;c\";; d"));
        // A quoted piece is joined back with a hidden separator, blank here.
        Assert.Equal(new[] { "say", "helloworld", "x" }, 恬竫吭鮋誘籫聥宵.SplitArguments("say \"hello world\" x"));
        Assert.Equal(new[] { "a", "b", "c,d" }, 恬竫吭鮋誘籫聥宵.櫯剜黒讉鱵肃孼閾("a,b,c,d", ',', 2));
        Assert.Equal("My Item-Box", 恬竫吭鮋誘籫聥宵.詽蓴啋足沥鑖爊甇("my_item-box", false));
        Assert.Equal("abab", 恬竫吭鮋誘籫聥宵.覦鵵蒰濽觇鸯顯窩("ab", 2));
        string path = "dir/sub/file.txt";
        恬竫吭鮋誘籫聥宵.荭杖牒賭賆窌紶鍐(ref path);
        Assert.Equal("dir/sub/file", path);
        Assert.Equal("file", 恬竫吭鮋誘籫聥宵.浸祜幗滏淨襤麔蚖("dir/sub/file.txt"));
        Assert.Equal("sub", 恬竫吭鮋誘籫聥宵.黙鄗攑鼢烥韹楁咤("dir/sub/file.txt"));
        Assert.Equal("dir/sub", 恬竫吭鮋誘籫聥宵.GetParentPath("dir/sub/file.txt"));
        Assert.Equal(new[] { "a", "b" }, 恬竫吭鮋誘籫聥宵.彚聹趶魁擤焝滻檃(new[] { "a", "x", "b" }, 1));
    }

    [Fact]
    public void DurationsSplitAndFormatByTheirLargestPart()
    {
        恬竫吭鮋誘籫聥宵.凞创黁暤囏懿鹆档(90061.5, out int d, out int h, out int m, out int s, out int hs);
        Assert.Equal((1, 1, 1, 1, 50), (d, h, m, s, hs));
        // The separators and number formats are hidden strings, so the parts stand side by side.
        Assert.Equal("25", 恬竫吭鮋誘籫聥宵.论啀溽嘯廾悴啰波(125));
        Assert.Equal("125", 恬竫吭鮋誘籫聥宵.论啀溽嘯廾悴啰波(3725));
        Assert.Equal("12550", 恬竫吭鮋誘籫聥宵.论啀溽嘯廾悴啰波(3725.5, true));
    }

    [Fact]
    public void ClampsRoundingAndEasing()
    {
        int i = 12;
        恬竫吭鮋誘籫聥宵.硞頪镤絚瞋剸攘衤(ref i, 0, 10);
        float f = -3f;
        恬竫吭鮋誘籫聥宵.硞頪镤絚瞋剸攘衤(ref f, 0f, 1f);
        int low = 2;
        恬竫吭鮋誘籫聥宵.烈稸傕釫鼐囧屲藚(ref low, 5);
        int high = 9;
        恬竫吭鮋誘籫聥宵.鳣項葩箶廍狶欳匚(ref high, 4);
        Assert.Equal((10, 0f, 5, 4), (i, f, low, high));
        Assert.Equal(3, 恬竫吭鮋誘籫聥宵.倖盅澅袞痍弽癞骻(2.5f));
        Assert.Equal(15, 恬竫吭鮋誘籫聥宵.莀帓琝峸惂好闩傲(17f, 5));
        Assert.Equal(0.125f, 恬竫吭鮋誘籫聥宵.紕憎氠哪巽辑梐趄(0.25f));
        Assert.Equal(0.875f, 恬竫吭鮋誘籫聥宵.紕憎氠哪巽辑梐趄(0.75f));
        Assert.Equal(1f, 恬竫吭鮋誘籫聥宵.紕憎氠哪巽辑梐趄(2f));
        Assert.Equal(15f, 恬竫吭鮋誘籫聥宵.翖喽谘玓銨榊啷凃(0f, 10f, 20f, 0.75f));
        Assert.Equal(0f, 恬竫吭鮋誘籫聥宵.蠢蝇粮曅瓙葽璵潴(-180f));
        Assert.Equal(100f, 恬竫吭鮋誘籫聥宵.蠢蝇粮曅瓙葽璵潴(180f));
    }

    [Fact]
    public void RelativeEqualityKeepsNegativesApart()
    {
        Assert.True(恬竫吭鮋誘籫聥宵.螦邕竒邁萋淼渴恥(99f, 100f, 0.05f));
        Assert.True(恬竫吭鮋誘籫聥宵.螦邕竒邁萋淼渴恥(-99f, -100f, 0.05f));
        Assert.False(恬竫吭鮋誘籫聥宵.螦邕竒邁萋淼渴恥(-1f, -1000f, 0.1f));
        Assert.False(恬竫吭鮋誘籫聥宵.螦邕竒邁萋淼渴恥(1f, -1f, 0.5f));
    }

    [Fact]
    public void ColoursPackAndUnpackBothWays()
    {
        Assert.Equal(0xFF0000FFu, 恬竫吭鮋誘籫聥宵.痝鹱菢睮漆塐巯藁(Color.red));
        Assert.Equal(Color.red, 恬竫吭鮋誘籫聥宵.矼髛祾貇驅溁兣噐(0xFF0000FFu));
        uint packed = 恬竫吭鮋誘籫聥宵.衶蚄謉胊鏥骛廤鯝(0f, 1f, 0f, 0.5f);
        Vector4 v = Vector4.zero;
        恬竫吭鮋誘籫聥宵.猆埦钁訕徏騩誐醪(ref v, packed);
        Assert.Equal(packed, 恬竫吭鮋誘籫聥宵.稅度嚏踢棸欰蟄螟(v));
        Assert.Equal(0xFF7F7F7Fu, 恬竫吭鮋誘籫聥宵.襉蹮簖顡泙鰢繾璄(0xFF000000u, 0xFFFFFFFFu, 0.5f));
    }

    [Fact]
    public void RectsFitJoinOverlapAndMeasure()
    {
        Assert.Equal(new Rect(50f, 0f, 100f, 100f), 恬竫吭鮋誘籫聥宵.岏鞐汩圌渞紡綖虜(new Rect(0f, 0f, 200f, 100f), 1f));
        Rect r = new Rect(0f, 0f, 10f, 10f);
        恬竫吭鮋誘籫聥宵.摬鵥褖偹刾斛獞堻(ref r, new Rect(20f, 5f, 10f, 10f));
        Assert.Equal(new Rect(0f, 0f, 30f, 15f), r);
        Assert.Equal(new Rect(-1f, -2f, 12f, 14f), 恬竫吭鮋誘籫聥宵.恭懌橦駚熨钻礴堊(new Rect(0f, 0f, 10f, 10f), 2f, 4f));
        Assert.True(恬竫吭鮋誘籫聥宵.蒇螏嫇瞽帾艙緌缷(new Rect(0f, 0f, 10f, 10f), new Rect(10f, 10f, 5f, 5f)));
        Assert.False(恬竫吭鮋誘籫聥宵.OverlapsViewport(new Rect(0f, 0f, 10f, 10f), 20f, 0f, 100f, 100f));
        Assert.Equal(5f, 恬竫吭鮋誘籫聥宵.嫴贷翽翏鯂帆痖蛨(new Rect(0f, 0f, 10f, 10f), new Vector3(13f, 14f, 0f)));
    }

    [Fact]
    public void TranslationMatrixMovesPoints()
    {
        Matrix4x4 m = 恬竫吭鮋誘籫聥宵.誷哰沑滟桸进让嬴(1f, 2f, 3f);
        Assert.Equal(new Vector3(2f, 3f, 4f), m.MultiplyPoint(Vector3.one));
    }

    [Fact]
    public void RandomLongUsesMoreThanFifteenBits()
    {
        恬竫吭鮋誘籫聥宵.麲癳錘淟踸嵸餟钧.具鞒惞柺揁酙泓洚(1);
        bool wide = false;
        for (int n = 0; n < 20; n++) wide |= 恬竫吭鮋誘籫聥宵.麲癳錘淟踸嵸餟钧.蠚菓悪隀橔訛韈鯶() > 32767L;
        Assert.True(wide);
    }

    [Fact]
    public void TraceReportListsTheLastTenCodesNewestFirst()
    {
        for (int code = 1; code <= 12; code++) 蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(code);
        // The separator is a hidden string, so blank: the codes run together.
        Assert.Equal("1211109876543", 蝠砌兙际勺鳉崰癐.欥臩勰爂飵棠蛤囸());
    }
}
