/*
 * Checks three pieces through what they return or record: a bubble's stage timing when a tick
 * overshoots, the order in which a prank fires its callbacks against the log's trace codes, and
 * the plugin's forwarding to the executer's shared filter list, which the test fills with a
 * recording filter and empties again.
 */
using System.Collections.Generic;
using System.Reflection;
using Xunit;

// HydraBubble, Prank and the filter plugin, in the build with the console's members they call. The prank prints to
// the console and reads the trace codes, which the scene tests share, so these run in their collection.
[Collection("engine")]
public class BubblePrankAndFilterTests
{
    [Fact]
    public void HydraBubbleCarriesOverTimeThroughItsStages()
    {
        // With the third argument true, an overshoot is carried on: the 1.5 s past the end runs
        // through the whole first stage and leaves 0.5 s of the second.
        HydraBubble carried = new HydraBubble(2f, 1f, true);
        Assert.Equal(1f, carried.GetScale());
        carried.timeRemaining = -1.5f; // 1.5 s past the end of the idle stage
        Assert.True(carried.Tick());
        Assert.Equal(HydraBubble.Stage.SecondStage, carried.stage); // through the first stage (1 s) into the second
        Assert.Equal(0.5f, carried.timeRemaining, 1);
        Assert.Equal(0.25f, carried.GetScale(), 1);
        Assert.Equal(0.5f, carried.GetEasedProgress(), 1);

        HydraBubble stepped = new HydraBubble(2f, 1f, false);
        stepped.timeRemaining = -1.5f;
        Assert.True(stepped.Tick());
        Assert.Equal(HydraBubble.Stage.FirstStage, stepped.stage); // one stage a tick, with its full time
        Assert.Equal(1f, stepped.GetScale(), 1);
        // Stopping puts the bubble back in its idle stage, and a tick then returns false.
        stepped.SetRunning(false);
        Assert.Equal(HydraBubble.Stage.Idle, stepped.stage);
        Assert.False(stepped.Tick());
    }

    static int LastCode()
    {
        FieldInfo codes = typeof(GameLog).GetField("recentCodes", BindingFlags.NonPublic | BindingFlags.Static);
        FieldInfo next = typeof(GameLog).GetField("nextCodeIndex", BindingFlags.NonPublic | BindingFlags.Static);
        // The codes sit in a ring of ten whose next index points at the slot still to be written,
        // so adding 9 modulo 10 steps back to the newest code: a next index of 0 reads slot 9.
        int index = ((int)next.GetValue(null) + 9) % 10;
        return ((int[])codes.GetValue(null))[index];
    }

    [Fact]
    public void PrankResetsItsOwnerThenRunsItsWorkerBetweenBreadcrumbs()
    {
        List<string> steps = new List<string>();
        Prank prank = new Prank();
        // Each callback records the newest trace code at the moment it runs, so the expected list
        // pins both the order of the calls and the codes written between them.
        prank.Owner.Handler.OnReset = () => steps.Add("reset after " + LastCode());
        prank.Context.Worker.OnRun = () => steps.Add("run after " + LastCode());
        prank.Execute();
        Assert.Equal(new[] { "reset after 15932", "run after 15934" }, steps);
        Assert.Equal(15936, LastCode());
    }

    class Filter : ItemActionBase
    {
        public readonly List<string> Calls = new List<string>();

        public override void ExecuteCommand(DeveloperConsole.CommandEntry command, string[] arguments)
        {
            Calls.Add(command.Id + " " + arguments.Length);
        }

        public override int HandleEvent(GameEvent target, GameDefinitions.EventChannel mode = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, 觃柮飴鲦愞濃崎擗 source = null, int amount = 0, 霸目嚔轤焀騋彜门 context = null)
        {
            Calls.Add(target + " " + amount);
            // Returning one more than the amount shows that the plugin hands back the filter's own
            // result: 3 in, 4 out.
            return amount + 1;
        }
    }

    [Fact]
    public void TheFilterPluginHandsCommandsAndEventsToTheExecutersFilters()
    {
        Filter filter = new Filter();
        FiltersExecuter.Instance.filters.Add(filter);
        ExecuterFilterPlugin plugin = new ExecuterFilterPlugin();
        plugin.ExecuteCommand(new DeveloperConsole.CommandEntry("", plugin, GameDefinitions.CommandId.Help), new string[2]);
        Assert.Equal(4, plugin.HandleEvent(GameEvent.阳唡貽綍栭槦涷鲖, GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, null, 3));
        FiltersExecuter.Instance.filters.Remove(filter);
        // With the recording filter gone, the same event comes back as 0 and adds nothing to the
        // filter's calls.
        Assert.Equal(0, plugin.HandleEvent(GameEvent.阳唡貽綍栭槦涷鲖));
        Assert.Equal(new[] { "Help 2", "阳唡貽綍栭槦涷鲖 3" }, filter.Calls);
    }
}
