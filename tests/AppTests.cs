using System.Collections.Generic;
using System.IO;
using Start;
using UnityEngine;
using Xunit;

namespace AppTests;

public class RecordTests
{
    [Fact]
    public void StageIndexReadsItsForms()
    {
        StageIndex full = new StageIndex("3-4f2");
        Assert.Equal((3, 4, 2), (full.Major, full.Minor, full.Extra));
        StageIndex comma = new StageIndex("7,1");
        Assert.Equal((7, 1, 0), (comma.Major, comma.Minor, comma.Extra));
        StageIndex single = new StageIndex("5F9");
        Assert.Equal((5, 0, 9), (single.Major, single.Minor, single.Extra));
        Assert.False(single.IsZero());
        Assert.True(new StageIndex("0-0").IsZero());
    }

    [Fact]
    public void ConfigTableReadsTypedValues()
    {
        ConfigTable table = new ConfigTable(new[] { "n", "f", "b", "a" }, new[] { "42.9", "2.5", "0xff10", "1,,2" });
        Assert.Equal(42, table.GetIntValueOrDefault("n"));
        Assert.Equal(7, table.GetIntValueOrDefault("missing", 7));
        Assert.Equal(2.5f, table.GetFloatValueOrDefault("f"));
        Assert.Equal(new byte[] { 0xff, 0x10 }, table.GetBytes("b"));
        Assert.Null(table.GetBytes("missing"));
        Assert.Equal(new[] { 1, 2 }, table.GetIntArray("a", ','));
        table.SetValue("n", "3");
        Assert.Equal(3u, table.GetUInt("n"));
    }

    [Fact]
    public void DataEntryReadsItsLine()
    {
        DataEntry entry = new DataEntry("cup props cup.png 12 -3 1aF");
        Assert.Equal(("cup", "props", "cup.png", 12, -3, 0x1afu), (entry.Name, entry.Group, entry.File, entry.ValueX, entry.ValueY, entry.Hash));
        Assert.Equal(0u, new DataEntry("cup props cup.png 12 -3 zz").Hash);
    }
}

[Collection("engine")]
public class AppSceneTests
{
    internal static AppController StartGame(int frames)
    {
        EngineHost.Reset(0, Path.Combine(Path.GetTempPath(), "app-tests"));
        Program.Scenes["game"](new string[0]);
        EngineHost.Frames(frames);
        return AppController.AppInstance;
    }

    [Fact]
    public void AppStartsInItsFirstStateAndSwitchesLater()
    {
        AppController app = StartGame(1);
        Assert.NotNull(app.DetailPanel);
        Assert.Equal(default(GameDefinitions.AppState), app.GetCurrentState());
        Assert.True(app.HasBeenInState(default(GameDefinitions.AppState)));

        // The delayed switch the reset sequence uses: 1002 ms, then the previous state is the one it left.
        app.SwitchState(GameDefinitions.AppState.罗嗊邌峑衰媍刁訄, "");
        app.卶涏峝萬欯鴠霭濄(GameDefinitions.AppState.唄孰娿刡艓悈皀脘, 1002);
        EngineHost.Frames(49);
        Assert.Equal(GameDefinitions.AppState.罗嗊邌峑衰媍刁訄, app.GetCurrentState());
        EngineHost.Frames(3);
        Assert.Equal(GameDefinitions.AppState.唄孰娿刡艓悈皀脘, app.GetCurrentState());
        Assert.Equal(GameDefinitions.AppState.罗嗊邌峑衰媍刁訄, app.燴矔窭怞涪墄譼郜());
    }

    static void Press(params string[] keys)
    {
        Input.Hold(keys);
        EngineHost.Frame();
        Input.Hold(new string[0]);
        EngineHost.Frame();
    }

    [Fact]
    public void FirstDialogIsAnsweredByAClickAndTheNextOnesByEnterAndEscape()
    {
        StartGame(0);
        UiManager ui = UiManager.Instance;
        // Dialogs show at their place at once (no slide-in, which runs on the wall clock).
        ui.唲衃岵煁猬詤篬滴 = false;
        EngineHost.Frames(2);
        AppController app = AppController.AppInstance;
        uint first = ui.GetCurrentGroup();
        Assert.NotEqual(0, ui.CountGroupElements(first));
        // Its one answer is at the middle of the screen, the UI point (320, 224): the pixel (640, 272) at scale 2.
        Input.mousePosition = new Vector3(640f, 272f, 0f);
        EngineHost.Frame();
        Press("mouse0");
        Assert.Equal(GameDefinitions.AppState.鼠岬竔鏜魏鯼砡恾, app.GetCurrentState());
        Assert.Equal(0, ui.CountGroupElements(first));
        // The frame after a dialog opens takes no input.
        EngineHost.Frame();
        // The next dialog's answer is its default and its cancel answer: Enter takes it, and Escape the one after.
        Press("Return");
        Assert.Equal(GameDefinitions.AppState.盛薣靫跳鷨儕緮稅, app.GetCurrentState());
        EngineHost.Frame();
        Press("Escape");
        Assert.Equal(GameDefinitions.AppState.瘣鐜恔撱碹紇媐煛, app.GetCurrentState());
        // A press elsewhere and typing are no answers.
        Input.mousePosition = new Vector3(10f, 10f, 0f);
        Press("mouse0");
        Input.inputString = "x";
        EngineHost.Frame();
        Input.inputString = "";
        Assert.Equal(GameDefinitions.AppState.瘣鐜恔撱碹紇媐煛, app.GetCurrentState());
    }

    [Fact]
    public void TimePlayedSummaryPrintsItsRollAndAsksItsQuestion()
    {
        AppController app = StartGame(1);
        UiManager ui = UiManager.Instance;
        StringWriter log = new StringWriter();
        EngineHost.Out = log;
        try
        {
            app.SwitchState(GameDefinitions.AppState.瘘铌愂檡磮帤榌朋, "");
        }
        finally
        {
            EngineHost.Out = System.Console.Out;
        }
        // The roll is printed after its (blank) label; the time played goes into a blank template, so the text is
        // empty; the answers are the ones the app builds for it.
        Assert.Matches(@"log    \d+", log.ToString());
        UiControl[] answers = System.Array.FindAll(ui.涫堖劖貒籱陂員猨(ui.GetCurrentGroup()), e => e.controlType == ElementKind.款锺鼣錰刕钆崱毂);
        Assert.Single(answers);
    }

    [Fact]
    public void OpeningAnEntryShowsItInThePanelOrSwitchesByTheFlags()
    {
        AppController app = StartGame(1);
        BoardEntry entry = new BoardEntry();
        entry.EntryName = "w";
        entry.稛忲蚐唒蒓蝮瀌絽 = 7;
        app.EntriesByName = new Dictionary<string, BoardEntry> { { "w", entry } };
        UserSession session = new UserSession();
        UserSession.ActiveSession = session;
        try
        {
            // Without flag 32 nothing follows; an unknown entry does nothing.
            app.OpenEntry(7, "");
            app.OpenEntry(8, "");
            Assert.False(app.DetailPanel.shown);
            session.flags = 32u;
            app.OpenEntry(7, "");
            Assert.True(app.DetailPanel.shown);
            Assert.Equal("w", app.DetailPanel.caption);
            Assert.Equal("7", app.DetailPanel.text);
            // With 64 as well, the app switches to the reward of the entry the player is on.
            app.遮羜鸯櫮斛鴊嘲徯 = 7;
            GameDefinitions.Defs.浘鼴粞軧廀監憾矀 = 5;
            session.flags = 96u;
            app.OpenEntry(7, "");
            Assert.Equal(GameDefinitions.AppState.躤搻峁齋榶铅讻銳, app.GetCurrentState());
        }
        finally
        {
            UserSession.ActiveSession = null;
        }
    }

    [Fact]
    public void WriteGenomeTakesItsRequestAndShowsItsResult()
    {
        AppController app = StartGame(1);
        GameDefinitions.AppState before = app.GetCurrentState();
        // A request of no genes and no groups stops with its error.
        app.HandleWriteGenome(new ConfigTable());
        Assert.Equal(before, app.GetCurrentState());
        // Every request key is blank, so one value answers them all: group list, gene count and gene type "X".
        app.HandleWriteGenome(new ConfigTable(new[] { "" }, new[] { "X" }));
        Assert.Equal(NervousSystem.WriteGenomeResult.Rejected, app.讠歰蜹蜿郸籞揓跊);
        Assert.Equal(GameDefinitions.AppState.気淶遦罀貴菷锈蜈, app.GetCurrentState());
        NervousSystem.NeuronGroup group = new NervousSystem.NeuronGroup(1u, "X", "x");
        NervousSystem.groups.Add(group);
        try
        {
            app.HandleWriteGenome(new ConfigTable(new[] { "" }, new[] { "X" }));
        }
        finally
        {
            NervousSystem.groups.Remove(group);
        }
        Assert.Equal(NervousSystem.WriteGenomeResult.Accepted, app.讠歰蜹蜿郸籞揓跊);
        Assert.Same(group, app.煻嫨鬪鶁渘栩鉰铮);
    }

    static BoardEntry Entry(float x, float y, bool state)
    {
        BoardEntry e = new BoardEntry();
        e.鬉鰝父嬣隊趠巫讂 = x;
        e.靛彩诓速汢秚徬马 = y;
        e.漚詞貗屡塓襡鷻焴 = state;
        return e;
    }

    [Fact]
    public void FindsTheEntryAtABoardCell()
    {
        AppController app = StartGame(1);
        BoardEntry near = Entry(2.25f, 3.5f, true);
        BoardEntry other = Entry(2.125f, 3.125f, true);
        BoardEntry off = Entry(2f, 3f, false);
        app.EntriesByName = new Dictionary<string, BoardEntry> { { "a", near }, { "b", other }, { "c", off } };
        Assert.Same(near, app.FindEntryAt(2.2f, 3.2f, null, true));
        // The excluded entry is skipped by reference; the next one in range is found.
        Assert.Same(other, app.FindEntryAt(2.2f, 3.2f, near, true));
        Assert.Same(off, app.FindEntryAt(2.2f, 3.2f, null, false));
        // Exactly half a cell away is outside.
        Assert.Null(app.FindEntryAt(2.75f, 3.5f, null, true));
        Assert.Null(app.FindEntryAt(2.2f, 3.2f, off, false));
    }
}

[Collection("engine")]
public class StateHandlerTests
{
    [Fact]
    public void LeavingTheScreenClearsTheUiAndSwitchesTheApp()
    {
        AppSceneTests.StartGame(1);
        UiManager ui = UiManager.Instance;
        ui.AddButton(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, 0, 0, 10, 10, "");
        Assert.NotEmpty(ui.uiElements);
        StateHandler.IsPending = true;
        new StateHandler().凾糂顋駶递盌倦捨();
        Assert.Empty(ui.uiElements);
        Assert.False(StateHandler.IsPending);
        AppController app = AppController.AppInstance;
        Assert.Equal(GameDefinitions.AppState.罗嗊邌峑衰媍刁訄, app.GetCurrentState());
        Assert.Equal(GameDefinitions.AppState.诫缙關甎啩鵧謲幵, app.燴矔窭怞涪墄譼郜());
    }

    [Fact]
    public void WaitBoxShowsOneBoxAtATimeAndIsDismissed()
    {
        AppSceneTests.StartGame(1);
        UiManager ui = UiManager.Instance;
        ui.軛唕員蹙朙鋥撦锵();
        ui.ShowWaitBox("", false);
        int shown = ui.uiElements.Count;
        Assert.True(shown >= 2);
        // A second box replaces the first rather than stacking on it.
        ui.ShowWaitBox("", false);
        Assert.Equal(shown, ui.uiElements.Count);
        ui.HideWaitBox();
        Assert.Empty(ui.uiElements);
    }

    [Fact]
    public void PromptBoxOpensOnceAndThenOnlyChangesItsTexts()
    {
        AppSceneTests.StartGame(1);
        UiManager ui = UiManager.Instance;
        ui.軛唕員蹙朙鋥撦锵();
        ui.ShowMessageBox("");
        int shown = ui.uiElements.Count;
        Assert.True(shown >= 5);
        ui.ShowMessageBox("", "");
        Assert.Equal(shown, ui.uiElements.Count);
    }
}

[Collection("engine")]
public class ButtonRendererTests
{
    /// <summary>The quads the renderer adds to a frame's draws (the console's notices left by other tests draw too).</summary>
    internal static int Draws(UiControl button, UiManager.ControlVisualState state)
    {
        return FrameQuads(() => ButtonRenderer.GetInstance().DrawControl(state, button)) - FrameQuads(() => { });
    }

    static int FrameQuads(System.Action draw)
    {
        EngineHost.Frame();
        StringWriter log = new StringWriter();
        EngineHost.Out = log;
        draw();
        EngineHost.Frame();
        System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(log.ToString(), @"gl quads (\d+)");
        return match.Success ? int.Parse(match.Groups[1].Value) : 0;
    }

    [Fact]
    public void ItemSlotsAndSwappedTabsShowTheirPictures()
    {
        AppController app = AppSceneTests.StartGame(1);
        // The manager's fills wait for the UI camera's material; the atlas draws are what is counted here.
        UiManager.Instance.嶒挀腱寬銠左聼吏 = false;
        app.GlyphAtlas.AddSpriteRegion(0f, 0f, 16f, 16f, "r", 1f);
        GameDefinitions.Defs.瞱瞪繠墯沲让捖鶡 = new List<GameDefinitions.茏歉狔夷嚩偰浌秝> { new GameDefinitions.茏歉狔夷嚩偰浌秝 { key = "r" } };
        UiControl slot = new UiControl(default(ElementKind), (GameDefinitions.UiElementId)162, 10, 10, 40, 40, "", 0, 0u);
        // An item slot shows its item's picture besides its separator.
        Assert.Equal(1, Draws(slot, default(UiManager.ControlVisualState)));
        app.ItemSlots[0] = new AppController.ItemSlot { ResourceKey = "r" };
        Assert.Equal(2, Draws(slot, default(UiManager.ControlVisualState)));
        // A swapped tab shows the icon once the counter passes 200.
        UiControl tab = new UiControl(default(ElementKind), GameDefinitions.UiElementId.砶雱烷袮穗髍騴寳, 10, 10, 80, 20, "", 0, 1015u);
        tab.skinFlags = 4u;
        GameServices.襌葕呔寳剥鏣黊玏 = 200;
        Assert.Equal(1, Draws(tab, default(UiManager.ControlVisualState)));
        GameServices.襌葕呔寳剥鏣黊玏 = 201;
        Assert.Equal(2, Draws(tab, default(UiManager.ControlVisualState)));
    }
}

public class SavedEntryInfoTests
{
    [Fact]
    public void ParseReportsItsErrorCodes()
    {
        SavedEntryInfo info = new SavedEntryInfo();
        Assert.Equal(1, info.Parse("a|b|c", 0, 1));
        Assert.Equal(2, info.Parse("f|100|wide|d|e|f|g", 0, 1));
        Assert.Equal(3, info.Parse("f|when|640|d|e|f|g", 0, 1));
        Assert.Equal("640", info.SizeText);
    }
}
