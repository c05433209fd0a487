using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;
using Id = GameDefinitions.CommandId;

// The console DeveloperConsole as the game scene has it (start/GameUi.cs: it lays out and draws its lines through the UI
// manager and the UI camera; the manager's Update runs its Update): its config reader, typed lines, log, variables
// and commands. Its own command names are hidden strings, so blank: a command is run as its dispatch runs it, its
// entry handing the arguments to the console. Typed lines reach commands registered under names of their own.
[Collection("engine")]
public class ConsoleTests
{
    /// <summary>Records the lines its commands get and the events it is handed.</summary>
    class Recorder : ItemActionBase
    {
        public List<string> Calls = new List<string>();

        public override void ExecuteCommand(DeveloperConsole.CommandEntry entry, string[] args)
        {
            Calls.Add(string.Join(" ", args));
        }

        public override int HandleEvent(GameEvent target, GameDefinitions.EventChannel mode = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, 觃柮飴鲦愞濃崎擗 source = null, int amount = 0, 霸目嚔轤焀騋彜门 context = null)
        {
            Calls.Add(target.ToString());
            return 0;
        }
    }

    static readonly Recorder Named = Register();

    static Recorder Register()
    {
        Recorder recorder = new Recorder();
        DeveloperConsole.AddCommandHandler("tstrun", recorder, Id.Auto);
        DeveloperConsole.AddCommandHandler("tst:ns", recorder, Id.Auto);
        return recorder;
    }

    static DeveloperConsole Console { get { return DeveloperConsole.Instance; } }

    static void Scene()
    {
        EngineHost.Reset(1, Path.Combine(Path.GetTempPath(), "console-tests"));
        Start.GameUi.Build();
        EngineHost.Frame();
        DeveloperConsole.Hide();
        Named.Calls.Clear();
    }

    /// <summary>Runs the frames of these input lines through the start's input (one line a frame), then a frame without
    /// input; returns the engine's lines of those frames (logs and draws).</summary>
    static string Frames(string input)
    {
        StringWriter log = new StringWriter();
        EngineHost.Out = log;
        try
        {
            Start.Program.SceneEnd = null;
            Start.Program.Run(new StringReader(input + "\n"));
        }
        finally
        {
            EngineHost.Out = System.Console.Out;
        }
        return log.ToString();
    }

    static T Field<T>(string name)
    {
        return (T)typeof(DeveloperConsole).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Console);
    }

    /// <summary>Runs a console command as its dispatch does: the entry's handler gets the arguments, the command word first.</summary>
    static void Run(Id id, params string[] args)
    {
        string[] line = new string[args.Length + 1];
        line[0] = "";
        args.CopyTo(line, 1);
        DeveloperConsole.CommandEntry entry = new DeveloperConsole.CommandEntry("", Console, id);
        entry.Handler.ExecuteCommand(entry, line);
    }

    static List<string> PrintedBy(System.Action action)
    {
        int first = TerminalTests.Printed();
        action();
        return TerminalTests.PrintedSince(first);
    }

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

    [Fact]
    public void BackQuoteShowsItsPanelWhereATypedLineRunsAndIsRecalledFromTheHistory()
    {
        Scene();
        for (int i = 0; i < 20; i++) DeveloperConsole.Print("filler " + i);
        Assert.DoesNotContain("gl triangles", Frames("\n"));
        // The toggle key shows it; its panel then draws the log, the prompt and the scrollbar's two arrows.
        Assert.Contains("gl triangles 2", Frames("BackQuote\n"));
        Assert.True(DeveloperConsole.IsConsoleVisible());
        Frames("type tstrun\nReturn\ntype nosuch x\nReturn\n");
        Assert.Equal(new[] { "tstrun" }, Named.Calls);
        // An unknown name is reported (its texts around the name are blank) and goes to the history as typed.
        Assert.Contains("nosuch", TerminalTests.PrintedSince(TerminalTests.Printed() - 1));
        // Up goes back from the newest entry, Down forward again; Return runs the line recalled.
        Frames("UpArrow\n\nUpArrow\nReturn\nUpArrow\n\nUpArrow\n\nDownArrow\nReturn\n");
        Assert.Equal(new[] { "tstrun", "tstrun", "tstrun" }, Named.Calls);
        // Backspace takes the last character typed.
        Frames("type tstrunx\nBackspace\nReturn\n");
        Assert.Equal(4, Named.Calls.Count);
        // The toggle key hides it, and so does Escape (the UI manager's Update hides it); hidden, it takes no line.
        Frames("BackQuote\n");
        Assert.False(DeveloperConsole.IsConsoleVisible());
        Frames("type tstrun\nReturn\nBackQuote\n\nEscape\n");
        Assert.False(DeveloperConsole.IsConsoleVisible());
        Assert.Equal(4, Named.Calls.Count);
    }

    [Fact]
    public void TabCompletesANameAndNamespacesAliasesAndScriptsRunTheirCommands()
    {
        Scene();
        Frames("BackQuote\n");
        // Tab takes the first enabled command the typed text starts, then the separator (blank).
        Frames("type tstr\nTab\nReturn\n");
        Assert.Equal(new[] { "tstrun" }, Named.Calls);
        // "ns:" enters a namespace (the commands registered as "ns:name" make it; an unknown one is reported). Inside it
        // a name is looked up after the namespace and the separator, which is blank, so a command is reached by its full
        // name or, global, after a leading colon; the separator alone (blank: an empty argument) leaves it.
        Assert.Contains("tst", PrintedBy(() => Run(Id.Namespaces)));
        Frames("type zz:\nReturn\ntype tst:\nReturn\ntype ns 0\nReturn\ntype tst:ns 1\nReturn\ntype :tstrun 2\nReturn\n");
        Frames("type :\"\"\nReturn\ntype tstrun 3\nReturn\n");
        Assert.Equal(new[] { "tstrun", "tst:ns 1", "tstrun 2", "tstrun 3" }, Named.Calls);
        // A disabled namespace's commands are refused.
        Console.SetNamespaceEnabled("tst", false);
        Frames("type tst:ns 3\nReturn\n");
        Console.SetNamespaceEnabled("tst", true);
        Assert.Equal(4, Named.Calls.Count);
        // An alias runs its script where no command has its name, in any case; one argument removes it.
        Run(Id.Alias, "Go", "tstrun 4");
        Frames("type go\nReturn\n");
        Run(Id.Alias, "go");
        Frames("type go\nReturn\n");
        // A script runs each of its lines, quietly and outside the history.
        Console.ExecuteScript("tstrun 5\n\ntstrun 6");
        Frames("UpArrow\nReturn\nBackQuote\n");
        Assert.Equal(new[] { "tstrun", "tst:ns 1", "tstrun 2", "tstrun 3", "tstrun 4", "tstrun 5", "tstrun 6" }, Named.Calls);
    }

    [Fact]
    public void PrintsStampSplitAndCapTheirTextAndReachTheLogFileWhenAsked()
    {
        Scene();
        Directory.CreateDirectory(Application.persistentDataPath);
        string file = Path.Combine(Application.persistentDataPath, "console.log");
        File.Delete(file);
        string path = Console.LogFilePath;
        // Every console variable has the blank name, so the line cap and the verbose and file switches are one variable;
        // while it is on, every print goes to the log file too.
        ConsoleVar shared = Console.MaxLines;
        string kept = shared.GetValueText();
        try
        {
            Console.LogFilePath = file;
            shared.SetValue("2", false);
            // A leading $ becomes the time since the start (the separator after it is blank).
            Assert.Equal(new[] { Util.FormatDuration(Time.realtimeSinceStartup, true) + "x" }, PrintedBy(() => DeveloperConsole.Print("$x")));
            // A text of several lines gives a line each, no more than the cap, then one counting the rest (its text blank).
            Assert.Equal(new[] { "a", "b", "1" }, PrintedBy(() => DeveloperConsole.Print("a\nb\nc")));
            Assert.Equal(new[] { "a", "b", "c" }, PrintedBy(() => DeveloperConsole.Print("a\nb\nc", DeveloperConsole.FlagAllLines)));
            Assert.Equal(new[] { "v", "yes" }, PrintedBy(() =>
            {
                DeveloperConsole.PrintVerbose("v");
                DeveloperConsole.Print(false, "no");
                DeveloperConsole.Print(true, "yes");
            }));
            DeveloperConsole.Print("filed while on");
            shared.SetValue("0", false);
            Assert.Equal(new[] { "not filed" }, PrintedBy(() =>
            {
                DeveloperConsole.PrintVerbose("v");
                DeveloperConsole.Print(shared, "no");
                DeveloperConsole.Print("not filed");
            }));
            DeveloperConsole.Print("filed by its flag", DeveloperConsole.FlagWriteFile);
            DeveloperConsole.WriteToLogFile("written");
        }
        finally
        {
            Console.LogFilePath = path;
            shared.SetValue(kept, false);
        }
        string[] filed = File.ReadAllLines(file);
        Assert.DoesNotContain("not filed", filed);
        Assert.Equal(new[] { "filed while on", "filed by its flag", "written" }, filed[(filed.Length - 3)..]);
    }

    [Fact]
    public void FindScrollsToTheFirstLineHoldingTheTextAndPagesAndTheWheelScroll()
    {
        Scene();
        Run(Id.Clear);
        for (int i = 0; i < 30; i++) DeveloperConsole.Print(i == 5 ? "a Needle" : "row " + i);
        // 15 lines fit the panel (75% of the 360-point-high UI, 18 points a line): the hit at line 5 of 30 comes to the
        // panel's middle, 30 - 5 - 7 lines up from the newest.
        Run(Id.Find, "needle");
        Assert.Equal(18f, Field<float>("scroll"));
        Assert.Equal(new[] { "zzz" }, PrintedBy(() => Run(Id.Find, "zzz")));
        // Page down moves two lines less than a page, not below the newest line; page up likewise, not past the oldest.
        Frames("BackQuote\nPageDown\n");
        Assert.Equal(5f, Field<float>("scroll"));
        Frames("PageDown\n\nPageUp\n");
        Assert.Equal(13f, Field<float>("scroll"));
        Frames("wheel 3\nBackQuote\n");
        Assert.Equal(30f, Field<float>("scroll"));
    }

    [Fact]
    public void NotificationsPopUpWhileItIsHiddenAndWatchesCountTheirUpdatesTillDrawn()
    {
        Scene();
        DeveloperConsole.Show();
        DeveloperConsole.Hide();
        IList notifications = Field<IList>("notifications");
        Assert.Equal(new[] { "ab" }, PrintedBy(() => Run(Id.Notify, "a", "b"))); // the separator is blank
        DeveloperConsole.Announce("c");
        Assert.Empty(PrintedBy(() => DeveloperConsole.PrintNotification("quiet", false)));
        DeveloperConsole.PrintNotification(Console.DebugMode, "below its level", 1000);
        Assert.Equal(3, notifications.Count);
        Assert.Contains("gl quads", Frames("\n"));
        DeveloperConsole.Show();
        DeveloperConsole.Announce("d");
        Assert.Empty(notifications);
        DeveloperConsole.Hide();

        // A watch is printed when it is added; each update counts until the next draw.
        Assert.Equal(new[] { "w1" }, PrintedBy(() => DeveloperConsole.ShowWatch("tst", "w1")));
        Assert.Empty(PrintedBy(() => DeveloperConsole.ShowWatch("tst", "w2")));
        IDictionary watches = Field<IDictionary>("watches");
        object watch = watches["tst"];
        Assert.Equal(("w2", 2u), ((string)watch.GetType().GetField("Text").GetValue(watch), (uint)watch.GetType().GetField("Count").GetValue(watch)));
        Frames("\n");
        Assert.Equal(0u, (uint)watch.GetType().GetField("Count").GetValue(watch));
        watches.Remove("tst"); // it would be drawn in later tests' frames until it is 5 s old
    }

    [Fact]
    public void TheFpsCounterCountsFramesEachHalfSecondAndItsModeIsKeptAndDrawn()
    {
        Scene();
        string without = Frames("\n");
        Run(Id.FpsDisplay, "1");
        try
        {
            // The mode is kept under the command's name, blank.
            Assert.Equal(1, Util.碾綃焐琡翃籍角繠("", 0));
            Console.Fps = new FpsCounter(); // the scene's time starts again at 0
            Frames("wait 30\n");
            Assert.Equal("50", Console.Fps.Text); // 25 frames of 0.02 s
            Assert.NotEqual(without, Frames("\n"));
        }
        finally
        {
            Run(Id.FpsDisplay, "0");
        }
    }

    [Fact]
    public void VariablesAreCreatedFoundSetListedLockedSavedAndLoadedAgain()
    {
        Scene();
        ConsoleVar count = DeveloperConsole.AddInt("tst_n", "3");
        try
        {
            Assert.Same(count, DeveloperConsole.GetVar("tst_n"));
            Assert.Same(count, DeveloperConsole.AddFloat("tst_n", "1")); // an existing one is kept, its type reported
            Run(Id.Set, "tst_n", "9");
            Assert.Equal(9, count.GetInt());
            Assert.Equal("9", Util.GetStoredValue("tst_n", ""));
            Assert.Equal(new[] { count.Describe() }, PrintedBy(() => Run(Id.Set, "tst_n")));
            Assert.Equal(new[] { "nope" }, PrintedBy(() => Run(Id.Set, "nope", "1")));
            // A new variable of a saved name takes the saved value.
            Console.Vars.Remove("tst_n");
            count = DeveloperConsole.AddInt("tst_n", "3");
            Assert.Equal(9, count.GetInt());
            // Listing numbers the variables of a prefix; set takes a number for its variable.
            Assert.Equal(new[] { "1" + count.Describe() }, PrintedBy(() => Run(Id.ListVars, "tst_")));
            Run(Id.Set, "1", "7");
            Assert.Equal(7, count.GetInt());
            // A disabled variable takes the value given and refuses set until enabled again.
            Console.SetVarEnabled("tst_n", false, "4");
            Run(Id.Set, "tst_n", "5");
            Assert.Equal(4, count.GetInt());
            Console.SetVarEnabled("tst_n", true, "");
            Run(Id.Set, "tst_n", "5");
            Assert.Equal(5, count.GetInt());
            // createvar names its type by a word; every type word is blank, so a blank word makes a Bool and any other
            // word is unknown.
            Run(Id.CreateVar, "tst_b", "", "1");
            Assert.Equal(GameDefinitions.VariableType.Bool, DeveloperConsole.GetVar("tst_b").GetVarType());
            Assert.Equal(new[] { "int" }, PrintedBy(() => Run(Id.CreateVar, "tst_c", "int", "1")));
        }
        finally
        {
            Console.Vars.Remove("tst_n");
            Console.Vars.Remove("tst_b");
        }
    }

    [Fact]
    public void AKeyRepeatsOnlyWhileTheConsoleIsHidden()
    {
        Scene();
        float delay = GameDefinitions.宷要潋鱇皚氱毋绯;
        GameDefinitions.宷要潋鱇皚氱毋绯 = 1000f; // the first repeat's delay, set by nothing in the first commit
        KeyRepeater repeat = new KeyRepeater(KeyCode.A);
        Input.Hold(new[] { "A" });
        try
        {
            DeveloperConsole.Show();
            Assert.False(repeat.IsTriggered());
            DeveloperConsole.Hide();
            Assert.True(repeat.IsTriggered());
            Assert.False(repeat.IsTriggered());
            Input.Hold(new string[0]);
            Assert.False(repeat.IsTriggered());
            Input.Hold(new[] { "A" });
            Assert.True(repeat.IsTriggered());
        }
        finally
        {
            Input.Hold(new string[0]);
            GameDefinitions.宷要潋鱇皚氱毋绯 = delay;
        }
    }

    [Fact]
    public void HelpListsTheEnabledCommandsAndEchoClearCloseQuitAndLaunchActAsTheirNamesSay()
    {
        Scene();
        // Every blank name but the first is refused, so the console holds one blank-named command beside named ones.
        int commands = Field<IList>("commands").Count;
        List<string> help = PrintedBy(() => Run(Id.Help));
        Assert.Equal(1 + commands, help.Count);
        Assert.Contains("tst:ns", help);
        Console.SetNamespaceEnabled("tst", false);
        Assert.DoesNotContain("tst:ns", PrintedBy(() => Run(Id.HelpAll)));
        Console.SetNamespaceEnabled("tst", true);
        Assert.Equal(new[] { "ab" }, PrintedBy(() => Run(Id.Echo, "a", "b")));
        Assert.Empty(PrintedBy(() => Run(Id.Reserved)));
        Run(Id.Clear);
        Assert.Equal(0, TerminalTests.Printed());
        DeveloperConsole.Show();
        Run(Id.Close);
        Assert.False(DeveloperConsole.IsConsoleVisible());
        StringWriter log = new StringWriter();
        EngineHost.Out = log;
        try
        {
            Run(Id.Quit);
            Run(Id.Launch, "http://127.0.0.1/");
        }
        finally
        {
            EngineHost.Out = System.Console.Out;
        }
        Assert.Contains(" quit ", log.ToString());
        Assert.Contains(" url    http://127.0.0.1/", log.ToString());
        // Open asks the UI manager for the named text (no source address is set, so nothing is fetched) and shows the
        // screen handler's default page.
        UiManager.ScreenHandler = Named;
        Run(Id.Open, "page");
        UiManager.ScreenHandler = null;
        Assert.Equal(new[] { GameEvent.粹蚤勵榫食毒槊牳.ToString() }, Named.Calls);
    }

    [Fact]
    public void DebugModeIsTheDKeyHeldOrItsVariableSinceNoCommandLineSwitchMatches()
    {
        Scene();
        ConsoleVar shared = Console.DebugMode;
        string kept = shared.GetValueText();
        try
        {
            // The switches are blank, so only an empty command-line argument would match one.
            Assert.False(DeveloperConsole.IsTestMode());
            // The debug variable's name is blank, and set reaches it by that name.
            Run(Id.Set, "", "0");
            Assert.False(DeveloperConsole.IsDebug());
            Input.Hold(new[] { "D" });
            Assert.True(DeveloperConsole.IsDebug());
            Input.Hold(new string[0]);
            shared.SetValueIfEditable("1", false);
            Assert.True(DeveloperConsole.IsDebug());
        }
        finally
        {
            shared.SetValue(kept, false);
        }
    }

    [Fact]
    public void ScreenCommandsSwitchFullscreenResolutionViewportScalesAndFrameRate()
    {
        Scene();
        try
        {
            // Fullscreen takes the current resolution; leaving it goes back to the windowed size kept before.
            Run(Id.Resolution, "800", "600");
            Run(Id.Fullscreen);
            Assert.True(Screen.fullScreen);
            Screen.SetResolution(1024, 768, true);
            Run(Id.Fullscreen);
            Assert.Equal((800, 600, false), (Screen.width, Screen.height, Screen.fullScreen));
            Assert.Equal(5, PrintedBy(() => Run(Id.ScreenInfo)).Count);
            Assert.Equal(2, PrintedBy(() => Run(Id.Resolution)).Count); // the usage and the window's size
            // The viewport sets the UI camera's pixel rectangle and half its height (whole numbers) as its size.
            Run(Id.Viewport, "640", "481");
            Camera camera = Object.FindObjectOfType<UiCamera>().GetComponent<Camera>();
            Assert.Equal((new Rect(0, 0, 640, 481), 240f), (camera.pixelRect, camera.orthographicSize));
            Run(Id.UiScale, "1.5");
            Run(Id.PixelScale, "3");
            Assert.Equal((1.5f, 3f), (UiCamera.UiScale, UiCamera.PixelScale));
            Run(Id.FrameRate, "30", "2");
            Assert.Equal((30, 2), (Application.targetFrameRate, QualitySettings.vSyncCount));
            // A switch is on only for the true word, blank.
            Run(Id.RunInBackground, "");
            Assert.True(Application.runInBackground);
            Run(Id.RunInBackground, "yes");
            Assert.False(Application.runInBackground);
        }
        finally
        {
            Screen.SetResolution(1280, 720, false);
            UiCamera.PixelScale = 1f;
            Application.targetFrameRate = -1;
            QualitySettings.vSyncCount = 1;
        }
    }

    [Fact]
    public void DebugCommandsSetTheOptionsMaskBitsFeaturesLevelCrosshairTouchPadAndObject()
    {
        Scene();
        UiManager manager = UiManager.Instance;
        ConsoleVar shared = Console.CrosshairX;
        string kept = shared.GetValueText();
        try
        {
            // Options A to F are on for any number but 0, G only above 0; each prints its state.
            Run(Id.DebugOptionA, "-1");
            Run(Id.DebugOptionG, "-1");
            Assert.Equal((true, false), (manager.DebugOptionA, manager.DebugOptionG));
            Assert.Single(PrintedBy(() => Run(Id.DebugOptionF)));
            // A mask bit past 31 wraps (a uint shift takes its low 5 bits).
            Run(Id.MaskBit, "33", "1");
            Assert.Equal(2u, manager.DebugMask);
            Run(Id.MaskBit, "1", "0");
            Assert.Equal(0u, manager.DebugMask);
            // Any word but the false word (blank) enables the feature; activating it without a word deactivates.
            Run(Id.FeatureEnable, "on");
            Assert.True(FeatureSwitch.IsEnabled());
            Run(Id.FeatureEnable, "");
            Assert.False(FeatureSwitch.IsEnabled());
            // The level is kept under its key (blank), and read back with no argument.
            Run(Id.Level, "4");
            Assert.Equal(new[] { "4" }, PrintedBy(() => Run(Id.Level)));
            // The crosshair's x and y are one variable (both names blank): y, set last, is its value; other counts reset it.
            Run(Id.Crosshair, "3", "4");
            Assert.Equal(4, Console.CrosshairX.GetInt());
            Run(Id.Crosshair);
            Assert.Equal(0, Console.CrosshairX.GetInt());
            // Markers: the active ones, numbered, then the count of all.
            manager.Markers.Clear();
            manager.Markers.Add(new Marker { X = 1, Y = 2 });
            manager.Markers.Add(new Marker { Active = false });
            Assert.Equal(2, PrintedBy(() => Run(Id.Markers)).Count);
            // The touch pad's parameters take four numbers; without a pad in the scene it is reported missing.
            touch_pad_t.me = null;
            Assert.Single(PrintedBy(() => Run(Id.TouchPad, "1", "2", "3", "4")));
            new GameObject("pad").AddComponent<touch_pad_t>();
            Run(Id.TouchPad, "2", "60", "0.5", "0.1");
            Assert.Equal((2f, 60f, 0.5f, 0.1f), (touch_pad_t.me.min_velocity, touch_pad_t.me.accel_horiz, touch_pad_t.me.accel_factor, touch_pad_t.me.slow_delay));
            // The object it switches has a hidden name: the scene's blank-named object.
            GameObject rig = GameObject.Find("");
            Assert.Single(PrintedBy(() => Run(Id.ToggleObject)));
            Run(Id.ToggleObject, "0");
            Assert.False(rig.activeSelf);
            rig.SetActive(true);
        }
        finally
        {
            shared.SetValue(kept, false);
            manager.Markers.Clear();
        }
    }

    [Fact]
    public void InfoCommandsPrintTheSystemCamerasAndCachesAndTheFileTestAndDumpTheirPaths()
    {
        Scene();
        Assert.True(PrintedBy(() => Run(Id.SystemInfo)).Count > 30);
        // The camera names are blank: no argument prints the main and the current camera (the UI scene has neither),
        // a blank one the main camera alone, another name nothing.
        Assert.Equal(4, PrintedBy(() => Run(Id.CameraInfo)).Count);
        Assert.Equal(2, PrintedBy(() => Run(Id.CameraInfo, "")).Count);
        Assert.Empty(PrintedBy(() => Run(Id.CameraInfo, "other")));
        Assert.NotEmpty(PrintedBy(() => Run(Id.CacheInfo)));
        Run(Id.ClearCache);
        Run(Id.Cleanup);
        Run(Id.RunTools);
        Run(Id.Server, "127.0.0.1");
        // The file test reports each of its four paths; their file names are blank, so each path is its folder's.
        List<string> test = PrintedBy(() => Run(Id.FileTest));
        foreach (string folder in new[] { Application.dataPath, Application.streamingAssetsPath, Application.persistentDataPath, Application.temporaryCachePath })
        {
            Assert.Contains(folder, test);
        }
        // The dump's file name is blank too: its path is the data folder, which cannot be written, and that is reported.
        Assert.NotEmpty(PrintedBy(() => Run(Id.DumpLog)));
        Assert.True(Directory.Exists(Application.persistentDataPath));
    }
}
