using System.Text;
using UnityEngine;
using Xunit;

// The stage configuration. Every key it reads is a hidden string, so blank: a blank key matches no line, and only
// the slot keys (the blank slot prefix and the slot's number, "1".."27") and the lines themselves (events, blocks)
// reach it. Player keys are numbered the same way, so player 1 reads slot 1's line.
[Collection("engine")]
public class StageConfigTests
{
    StageConfig Load(string text, uint flags = 0u)
    {
        EngineHost.Reset(1, System.IO.Path.GetTempPath());
        Start.GameUi.Build(); // the status text takes labels through the UI manager's text lookup
        // Segment objects are looked up among the game controller's parts.
        MainGameController controller = new GameObject("Controller").AddComponent<MainGameController>();
        GameObject crate = new GameObject("Crate");
        crate.transform.SetParent(controller.transform);
        crate.AddComponent<MeshRenderer>();
        controller.meshRenderers = controller.GetComponentsInChildren<MeshRenderer>();
        StageConfig stage = new StageConfig();
        stage.flags = flags;
        stage.Load(text);
        return stage;
    }

    [Fact]
    public void LoadReadsSlotsEventsBlocksAndPlayersWhileHiddenKeysKeepDefaults()
    {
        StageConfig stage = Load("1 = 10 110 20 Crate,Barrel\n2 = 0 50\n#5 = Begin Hello%world\ngate {\n#20 = Numbered text ?=7\n}\n");
        Segment first = stage.slots[0];
        Assert.Equal(new[] { 10, 110 }, new[] { first.Start, first.End });
        Assert.Equal(20f, first.Speed);
        Assert.Equal("Crate", first.Objects[0].name);
        Assert.Null(first.Objects[1]); // no such object: warned and left out
        Assert.Equal(30f, stage.slots[1].Speed); // no speed given
        Assert.Same(first, stage.FindSegment(""));
        Assert.Null(stage.FindSegment("x"));
        Assert.Null(stage.GetFirstSegment()); // group A's keys are blank
        Assert.Null(stage.GetSecondSegment());
        Assert.Null(stage.GetFourthSegment());

        Assert.Equal(3, stage.events.Count);
        StageEvent end = stage.events[1];
        Assert.Equal(GameData.EventType.End, end.Type);
        Assert.Equal(6, end.Position); // at least 1 after the begin
        Assert.Equal("Hello world", end.Text);
        Assert.Equal(GameData.EventFlagAuto | GameData.EventFlagHidden, end.Flags);
        Assert.Equal("gate", stage.events[2].TargetName); // the block it stands in
        Assert.Equal("7", stage.events[2].Parameter);
        Assert.True(stage.HasEvent(GameData.EventType.Numbered));
        Assert.False(stage.HasEvent(GameData.EventType.SplitStart));

        Assert.Equal(1, stage.GetPlayerCount()); // the flags key is blank
        Assert.Equal(10, stage.players[0].RoundCount);
        Assert.Equal(10, stage.GetRoundCount());
        Assert.Equal(1f, stage.factorA);
        Assert.Equal(new Vector3(6f, 9.5f, -5f), stage.cameraOffset);
    }

    [Fact]
    public void AnUnknownEventTypeIsReportedAndAMissingFileReadsNothing()
    {
        StageConfig stage = Load("#30 = Flood\n");
        Assert.Empty(stage.events); // reported on the console and left out
        stage = Load("stages/none.cfg");
        Assert.All(stage.slots, Assert.Null);
        Assert.Equal(10, stage.GetRoundCount());
    }

    [Fact]
    public void StatesCountResetDumpAndStatus()
    {
        StageConfig stage = Load("1 = 10 110 20 Crate\n");
        Segment first = stage.slots[0];
        first.States = new[] { 0, 2, 1 };
        first.Labels = new[] { "a", "b", "c" };
        Assert.Equal(1, stage.CountOpenStates());
        Assert.Equal(first.Label + "abc", stage.BuildStatusText());
        stage.ResetStates();
        Assert.Equal(new[] { 0, 2, 0 }, first.States); // done for good (2) stays
        Assert.Equal(2, stage.CountOpenStates());
        first.Counter = 3;
        stage.ResetSegments();
        Assert.Equal(0, first.Counter);
        StringBuilder dump = new StringBuilder();
        stage.DumpSegment(dump, "", first);
        Assert.StartsWith("1011020Crate", dump.ToString()); // range, speed, objects; the separators are blank
    }

    [Fact]
    public void APlayerWithoutALineGetsTheDefaultEffects()
    {
        // Two players (flags 16 and 256); only player 1 has a line. The defaults once went to a missing setup.
        StageConfig stage = Load("1 = 4 0 Spark Red Blue\n", 16u | 256u);
        Assert.Equal(2, stage.GetPlayerCount());
        Assert.Equal("Spark", stage.GetEffectName(0));
        Assert.Equal("Blue", stage.GetEffectExtraColor(0));
        Assert.Equal("2", stage.GetEffectName(1));
        Assert.Equal("2", stage.GetEffectColor(1));
        Assert.Equal(0u, stage.GetPlayerFlags(1));
        Assert.Equal(4, stage.GetRoundCount()); // per player now
    }
}
