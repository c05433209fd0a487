/*
 * Unit tests check an ammunition table's lookups, a score comparer, a recorded action and a
 * panel-opening command. The ammunition tests go from a type to its names, muzzle energy and menu
 * text, and back from a long name or group-prefixed menu text to the type. The comparer and action
 * tests act on shared singletons, SortSettings and GameManager, so each assertion reads state set
 * just before it. The panel test resets the engine host before it builds its scene.
 */
using System.Collections.Generic;
using System.IO;
using GameCore;
using UnityEngine;
using Xunit;

namespace SmallTests;

public class AmmoTests
{
    [Fact]
    public void LooksUpByTypeLongNameAndMenuText()
    {
        Assert.Equal(".22 LR", NE_Ammo.get_ammo_str(AMMO_TYPE._22_LR));
        Assert.Equal(".22 Long Rifle", NE_Ammo.get_ammo_str_long(AMMO_TYPE._22_LR));
        Assert.Equal(260, NE_Ammo.get_ammo_muzzle_energy(AMMO_TYPE._22_LR));
        // Assert.Same shows that the long name maps back to the very row the type looks up, not to
        // an equal copy.
        Assert.Same(NE_Ammo.get_ammo_info(AMMO_TYPE._22_LR), NE_Ammo.get_ammo_info(NE_Ammo.get_ammo_type_long(".22 Long Rifle")));
        Assert.Equal(AMMO_TYPE._22_LR, NE_Ammo.get_by_menu_entry("Rimfire/.22 Long Rifle"));
        // The menu lookup needs the group prefix, so the bare long name misses and gives None.
        Assert.Equal(AMMO_TYPE.None, NE_Ammo.get_by_menu_entry(".22 Long Rifle"));
        Assert.Equal(AMMO_TYPE.None, NE_Ammo.get_ammo_type_long("no such round"));
        // A value outside the table: no row, the identifier text and zero energy.
        Assert.Null(NE_Ammo.get_ammo_info((AMMO_TYPE)999));
        Assert.Equal("999", NE_Ammo.get_ammo_str_long((AMMO_TYPE)999));
        Assert.Equal(0, NE_Ammo.get_ammo_muzzle_energy((AMMO_TYPE)999));
    }

    [Fact]
    public void MenuEntriesAreFilteredAndSorted()
    {
        string[] entries = NE_Ammo.get_menu_entries(t => NE_Ammo.get_ammo_info(t).group == AMMO_GROUP.Grenades);
        Assert.Equal(new[] { "Grenades/40x46mm Grenade", "Grenades/40x51mm Grenade", "Grenades/RPG7 Greande" }, entries);
        // A null filter keeps every entry.
        Assert.Equal(119, NE_Ammo.get_menu_entries(null).Length);
    }

    [Fact]
    public void ParsesTheIdentifierAndMissesToNone()
    {
        Assert.Equal(AMMO_TYPE._9x19, NE_Ammo.parse_type(" _9x19 "));
        Assert.Equal(AMMO_TYPE.None, NE_Ammo.parse_type("9x19"));
    }

    [Fact]
    public void EntryFallsBackToShortNameAndNamesItsGroup()
    {
        // This entry is built from the short name, and "12 Gauge" still maps back to the type as a
        // long name.
        Assert.Equal("Gauge/12 Gauge", NE_Ammo.get_ammo_info(AMMO_TYPE._12_Gauge).get_menu_entry());
        Assert.Equal(AMMO_TYPE._12_Gauge, NE_Ammo.get_ammo_type_long("12 Gauge"));
        Assert.Equal("Misc Anti Tank", NE_Ammo.get_ammo_info(AMMO_TYPE._55_Boys).get_group_name());
    }
}

public class SmallClassTests
{
    [Fact]
    public void ScoresSortInTheChosenDirection()
    {
        List<ScoreEntry> list = new List<ScoreEntry> { new ScoreEntry { Score = 5 }, new ScoreEntry { Score = 1 }, new ScoreEntry { Score = 3 } };
        // The comparer reads the shared ascending flag when the list is sorted, so the flag is set
        // before each Sort.
        SortSettings.Instance.ascending = false;
        list.Sort(new EntryComparer());
        Assert.Equal(new[] { 5, 3, 1 }, list.ConvertAll(e => e.Score));
        SortSettings.Instance.ascending = true;
        list.Sort(new EntryComparer());
        Assert.Equal(new[] { 1, 3, 5 }, list.ConvertAll(e => e.Score));
    }

    [Fact]
    public void RecordedActionAppliesAndUndoesThroughTheGameManager()
    {
        ActionTarget target = new ActionTarget();
        RecordedAction action = new RecordedAction(target);
        action.Execute();
        Assert.Same(target, GameManager.Instance.appliedTargets[GameManager.Instance.appliedTargets.Count - 1]);
        // The count is taken before Undo, so the message that Undo adds sits at index shown.
        int shown = GameManager.Instance.shownMessages.Count;
        action.Undo();
        Assert.Equal(MessageCenter.MessageKind.Default, GameManager.Instance.shownMessages[shown]);
    }
}

/// <summary>
/// Tests in one xUnit collection never run in parallel, which keeps the engine host's reset state
/// from being shared mid-test.
/// </summary>
[Collection("engine")]
public class OpenPanelCommandTests
{
    [Fact]
    public void OpensItsPanelAloneAndMarksTheGuideStepOnlyDuringTheTutorial()
    {
        EngineHost.Reset(1, Path.Combine(Path.GetTempPath(), "small-tests"));
        // Panel 3 is open beforehand, so the test shows that the command leaves only panel 7 open.
        UIManager.Instance.OpenPanel(3, false, false, false, false);
        // A selection is set so that the test can see the command clear it.
        GameController.Instance.selection = new GameObject("picked");
        GameState.IsTutorialFinished = false;
        GuideState.IsStepPending = false;
        new OpenPanelCommand(7).Execute();
        Assert.True(GameController.Instance.inputStopped);
        Assert.Null(GameController.Instance.selection);
        Assert.Equal(255u, UIManager.Instance.layerMask);
        Assert.Equal(1002u, UIManager.Instance.eventMask);
        Assert.Equal(new[] { 7 }, UIManager.Instance.openPanels);
        Assert.True(GuideState.IsStepPending);

        // Once the tutorial is finished, the same command opens its panel but leaves the guide
        // step unmarked.
        GameState.IsTutorialFinished = true;
        GuideState.IsStepPending = false;
        new OpenPanelCommand(8).Execute();
        Assert.Equal(new[] { 8 }, UIManager.Instance.openPanels);
        Assert.False(GuideState.IsStepPending);
    }
}
