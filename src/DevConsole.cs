/*
 * Runs an in-game developer console that keeps a scrollback of printed lines, a sorted table of
 * commands whose names may carry a "namespace:name" prefix, typed variables, aliases, timed
 * on-screen watches and notifications. Each frame Update advances the FPS counter, handles typing
 * through HandleInput while the console is visible, and toggles visibility and fullscreen on
 * hotkeys. A submitted line goes to ExecuteLine, which splits it on semicolons, applies the
 * current namespace, and then switches namespace, expands an alias or calls the matching handler's
 * ExecuteCommand with the split arguments. Output from anywhere goes through the Print overloads
 * into PrintLine, which may also write the log file or Unity log, and then into AddLine, which
 * builds the layout items that DrawConsole renders. The constructor assigns the static Instance,
 * and the static helpers all work through that one object.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;

public partial class DeveloperConsole : ItemActionBase {
    /// <summary>
    /// Bit flags read by PrintLine: FlagAllLines lifts the MaxLines cap for multi-line text,
    /// FlagWriteFile forces this line into the log file, FlagUnityLog also sends it to Debug.Log,
    /// and FlagVerbose drops it unless VerboseLog is true.
    /// </summary>
    public const uint FlagAllLines = 1u;
    public const uint FlagWriteFile = 2u;
    public const uint FlagUnityLog = 4u;
    public const uint FlagExtra = 8u;
    public const uint FlagVerbose = 16u;
    /// <summary>
    /// Pixel height of one scrollback row. The number of rows shown is the console height divided
    /// by this, truncated: a 720 px view gives a 540 px console and 540 / 18 = 30 rows.
    /// </summary>
    private const int LineHeight = 18;

    /// <summary>
    /// Pixel positions of a debug crosshair; DrawPanel draws the two yellow lines only while both
    /// values are greater than zero.
    /// </summary>
    public ConsoleVar CrosshairX;
    public ConsoleVar CrosshairY;
    /// <summary>
    /// When true, PrintLine appends every printed line to LogFilePath and ExecuteLine also sends
    /// typed input to GameLog.
    /// </summary>
    public ConsoleVar LogToFile;
    /// <summary>
    /// Upper limit on how many parts of a multi-line print are added; the remainder is summarised
    /// in one extra line.
    /// </summary>
    public ConsoleVar MaxLines;
    /// <summary>
    /// Read by IsDebug along with the command-line debug argument and the held D key.
    /// </summary>
    public ConsoleVar DebugMode;
    public ConsoleVar VerboseLog;
    /// <summary>
    /// Built in the constructor from the persistent data folder; the file is deleted at startup, so
    /// each run's log begins empty and AppendToFile only ever appends.
    /// </summary>
    public string LogFilePath;
    public FpsCounter Fps;
    /// <summary>
    /// Every variable made through CreateVar, keyed by its exact name with the default
    /// case-sensitive comparer.
    /// </summary>
    public Dictionary<string, ConsoleVar> Vars;
    /// <summary>
    /// Values above zero make Draw show the FPS box; the value is stored under the show-fps command
    /// name so it persists between runs.
    /// </summary>
    public int FpsMode;

    /// <summary>
    /// Kept sorted by CommandEntry.CompareTo after every add, because both AddCommand and
    /// ExecuteLine look names up with BinarySearch.
    /// </summary>
    private List<CommandEntry> commands;
    /// <summary>
    /// Position of each search match as a fraction of the line count, for example index 50 of 200
    /// lines gives 0.25; DrawPanel turns these into marks on the scrollbar.
    /// </summary>
    private List<float> searchHits;
    /// <summary>
    /// Window size saved just before switching to fullscreen and restored on the way back;
    /// SetFullscreen falls back to 800 x 600 while either is zero.
    /// </summary>
    private int windowedWidth;
    private int windowedHeight;
    /// <summary>
    /// Lowercased namespace names, kept sorted so ExecuteLine can BinarySearch them.
    /// </summary>
    private List<string> namespaces;
    private List<string> history;
    private bool debugArg;
    private bool fileLogArg;
    private bool testModeArg;
    /// <summary>
    /// Number of characters removed by the current backspace hold; past 10 the whole input is
    /// cleared.
    /// </summary>
    private int backspaceRepeat;
    /// <summary>
    /// Nesting depth of ExecuteScript; while above zero, createvar does not describe the variable,
    /// and neither createvar nor set runs its hook.
    /// </summary>
    private int scriptDepth;
    private string input;
    /// <summary>
    /// Cached layout for statusText; SetStatus clears it so DrawPanel builds a new one for the new
    /// text.
    /// </summary>
    private UiLayoutItem statusLine;
    /// <summary>
    /// Frame number of the last notification ageing, so a second draw in the same frame adds no
    /// age.
    /// </summary>
    private float lastNotificationFrame;
    /// <summary>
    /// Set once Search has scrolled to a match; while it is set, submitting a line leaves the
    /// scroll position alone instead of jumping to the newest line.
    /// </summary>
    private bool keepScroll;
    private List<UiLayoutItem> lines;
    /// <summary>
    /// Rows scrolled back from the newest line: 0 shows the bottom, and SetScroll clamps it to 0 ..
    /// lines.Count - 1.
    /// </summary>
    private float scroll;
    /// <summary>
    /// Re-entry guard for PrintLine: any print issued while a line is being added, for example from
    /// code that AddLine calls, is dropped rather than nested.
    /// </summary>
    private bool printing;
    private bool fullscreenRequested;
    private bool visible;
    /// <summary>
    /// Set by CreateVar to report whether its last call made a new variable (true) or returned an
    /// existing one (false).
    /// </summary>
    private bool varCreated;
    /// <summary>
    /// While true, the backquote key no longer opens or closes the console.
    /// </summary>
    private bool toggleLocked;
    private double lastBackspace;
    private double lastBlink;
    /// <summary>
    /// Source of ids for commands registered with CommandId.Auto; it is incremented before use, so
    /// the first automatic id is 65536.
    /// </summary>
    private uint nextCommandId = 65535u;
    /// <summary>
    /// Alias names match case-insensitively, unlike variable names.
    /// </summary>
    private Dictionary<string, string> aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    private List<Notification> notifications = new List<Notification>();
    private Dictionary<string, WatchEntry> watches = new Dictionary<string, WatchEntry>();
    private string searchText = "";
    /// <summary>
    /// Position in history while browsing with the arrow keys; -1 means the user is not browsing.
    /// </summary>
    private int historyIndex = -1;
    /// <summary>
    /// Namespace applied to commands typed without their own prefix; empty means none.
    /// </summary>
    private string currentNamespace = "";
    private string completion = "";
    private string statusText = "";
    private bool cursorVisible = true;

    /// <summary>
    /// The field initialiser builds one console, and the constructor assigns Instance again, so the
    /// static helpers always reach the most recently constructed console.
    /// </summary>
    public static DeveloperConsole Instance = new DeveloperConsole();

    /// <summary>
    /// The lists are created before the first Print because PrintLine and AddLine write into lines.
    /// Prints made before the variables exist rely on PrintLine's null checks for LogToFile and
    /// MaxLines, and they reach the file only through flags, because fileLogArg is still false
    /// until ParseCommandLine runs.
    /// </summary>
    public DeveloperConsole() {
        Instance = this;
        Fps = new FpsCounter();
        Vars = new Dictionary<string, ConsoleVar>();
        commands = new List<CommandEntry>();
        lines = new List<UiLayoutItem>();
        history = new List<string>();
        namespaces = new List<string>();
        LogFilePath = Application.persistentDataPath + ConsoleText.LogFileName();
        Print(ConsoleText.LogFileLabel() + LogFilePath);
        // A failed delete is printed rather than thrown, so a locked or missing file does not stop
        // the console from starting.
        try {
            File.Delete(LogFilePath);
        } catch (Exception e) {
            Print(ConsoleText.LogFileDeleteFailed() + e.ToString());
        }
        // Reads the command-line switches before the commands and variables exist, so the debug,
        // file-log and test-mode fields are set from startup on.
        ParseCommandLine();
        visible = false;
        input = "";
        lastBackspace = 0d;
        lastBlink = 0d;
        cursorVisible = true;
        backspaceRepeat = 0;
        currentNamespace = "";
        completion = "";
        // Every built-in command is handled by this object's ExecuteCommand. AddCommand rejects a
        // name that is already registered or that has more than two colon-separated parts,
        // returning Invalid instead of adding it.
        AddCommand(ConsoleText.CmdHelp(), this, GameDefinitions.CommandId.Help);
        AddCommand(ConsoleText.CmdHelpAll(), this, GameDefinitions.CommandId.HelpAll);
        AddCommand(ConsoleText.CmdClear(), this, GameDefinitions.CommandId.Clear);
        AddCommand(ConsoleText.CmdQuit(), this, GameDefinitions.CommandId.Quit);
        AddCommand(ConsoleText.CmdClose(), this, GameDefinitions.CommandId.Close);
        AddCommand(ConsoleText.CmdNamespaces(), this, GameDefinitions.CommandId.Namespaces);
        AddCommand(ConsoleText.CmdCreateVar(), this, GameDefinitions.CommandId.CreateVar);
        AddCommand(ConsoleText.CmdSet(), this, GameDefinitions.CommandId.Set);
        AddCommand(ConsoleText.CmdFind(), this, GameDefinitions.CommandId.Find);
        AddCommand(ConsoleText.CmdListVars(), this, GameDefinitions.CommandId.ListVars);
        AddCommand(ConsoleText.CmdEcho(), this, GameDefinitions.CommandId.Echo);
        AddCommand(ConsoleText.CmdNotify(), this, GameDefinitions.CommandId.Notify);
        AddCommand(ConsoleText.CmdAlias(), this, GameDefinitions.CommandId.Alias);
        AddCommand(ConsoleText.CmdOpen(), this, GameDefinitions.CommandId.Open);
        AddCommand(ConsoleText.CmdCrosshair(), this, GameDefinitions.CommandId.Crosshair);
        AddCommand(ConsoleText.CmdDumpLog(), this, GameDefinitions.CommandId.DumpLog);
        AddCommand(ConsoleText.CmdFullscreen(), this, GameDefinitions.CommandId.Fullscreen);
        AddCommand(ConsoleText.CmdScreenInfo(), this, GameDefinitions.CommandId.ScreenInfo);
        AddCommand(ConsoleText.CmdShowFps(), this, GameDefinitions.CommandId.FpsDisplay);
        AddCommand(ConsoleText.CmdReserved(), this, GameDefinitions.CommandId.Reserved);
        AddCommand(ConsoleText.CmdOptionG(), this, GameDefinitions.CommandId.DebugOptionG);
        AddCommand(ConsoleText.CmdCleanup(), this, GameDefinitions.CommandId.Cleanup);
        AddCommand(ConsoleText.CmdSystemInfo(), this, GameDefinitions.CommandId.SystemInfo);
        AddCommand(ConsoleText.CmdCameraInfo(), this, GameDefinitions.CommandId.CameraInfo);
        AddCommand(ConsoleText.CmdRunTools(), this, GameDefinitions.CommandId.RunTools);
        AddCommand(ConsoleText.CmdResolution(), this, GameDefinitions.CommandId.Resolution);
        AddCommand(ConsoleText.CmdViewport(), this, GameDefinitions.CommandId.Viewport);
        AddCommand(ConsoleText.CmdPixelScale(), this, GameDefinitions.CommandId.PixelScale);
        AddCommand(ConsoleText.CmdUiScale(), this, GameDefinitions.CommandId.UiScale);
        AddCommand(ConsoleText.CmdLaunch(), this, GameDefinitions.CommandId.Launch);
        AddCommand(ConsoleText.CmdFeatureEnable(), this, GameDefinitions.CommandId.FeatureEnable);
        AddCommand(ConsoleText.CmdFeatureActive(), this, GameDefinitions.CommandId.FeatureActive);
        AddCommand(ConsoleText.CmdFrameRate(), this, GameDefinitions.CommandId.FrameRate);
        AddCommand(ConsoleText.CmdCacheInfo(), this, GameDefinitions.CommandId.CacheInfo);
        AddCommand(ConsoleText.CmdClearCache(), this, GameDefinitions.CommandId.ClearCache);
        AddCommand(ConsoleText.CmdServer(), this, GameDefinitions.CommandId.Server);
        AddCommand(ConsoleText.CmdMarkers(), this, GameDefinitions.CommandId.Markers);
        AddCommand(ConsoleText.CmdLevel(), this, GameDefinitions.CommandId.Level);
        AddCommand(ConsoleText.CmdOptionA(), this, GameDefinitions.CommandId.DebugOptionA);
        AddCommand(ConsoleText.CmdOptionB(), this, GameDefinitions.CommandId.DebugOptionB);
        AddCommand(ConsoleText.CmdOptionC(), this, GameDefinitions.CommandId.DebugOptionC);
        AddCommand(ConsoleText.CmdOptionD(), this, GameDefinitions.CommandId.DebugOptionD);
        AddCommand(ConsoleText.CmdOptionE(), this, GameDefinitions.CommandId.DebugOptionE);
        AddCommand(ConsoleText.CmdOptionF(), this, GameDefinitions.CommandId.DebugOptionF);
        AddCommand(ConsoleText.CmdToggleObject(), this, GameDefinitions.CommandId.ToggleObject);
        AddCommand(ConsoleText.CmdMaskBit(), this, GameDefinitions.CommandId.MaskBit);
        AddCommand(ConsoleText.CmdRunInBackground(), this, GameDefinitions.CommandId.RunInBackground);
        // Goes through the static helper, which calls Instance.AddCommand; Instance was already
        // set to this object at the top of the constructor, so the result is the same as the lines
        // around it.
        AddCommandHandler(ConsoleText.CmdFileTest(), this, GameDefinitions.CommandId.FileTest);
        AddCommand(ConsoleText.CmdTouchPad(), this, GameDefinitions.CommandId.TouchPad);
        // Vars is still empty, so each of these calls creates a new variable holding the given
        // default.
        CrosshairX = CreateVar(ConsoleText.VarCrosshairX(), GameDefinitions.VariableType.Int, ConsoleText.CrosshairDefault());
        CrosshairY = CreateVar(ConsoleText.VarCrosshairY(), GameDefinitions.VariableType.Int, ConsoleText.CrosshairDefault());
        LogToFile = CreateVar(ConsoleText.VarLogToFile(), GameDefinitions.VariableType.Int, ConsoleText.FalseValue());
        MaxLines = CreateVar(ConsoleText.VarMaxLines(), GameDefinitions.VariableType.Int, ConsoleText.MaxLinesDefault());
        DebugMode = CreateVar(ConsoleText.VarDebugMode(), GameDefinitions.VariableType.Int, ConsoleText.FalseValue());
        VerboseLog = CreateVar(ConsoleText.VarVerbose(), GameDefinitions.VariableType.Int, ConsoleText.FalseValue());
        // A page URL containing the log-to-file token turns file logging on before any command can
        // change it.
        if (Application.absoluteURL.IndexOf(ConsoleText.LogToFileUrlToken()) >= 0) {
            Debug.Log(ConsoleText.LogToFileUrlMessage());
            LogToFile.SetValue(ConsoleText.TrueValue(), true);
        }
        // Reads back the FPS mode with the show-fps command name as key and 0 as the second
        // argument; the FpsDisplay command writes the same key with Util.SetPrefInt.
        FpsMode = Util.碾綃焐琡翃籍角繠(ConsoleText.CmdShowFps(), 0);
        // Any exception while deleting the dump file is ignored.
        try {
            File.Delete(Application.dataPath + ConsoleText.DumpFileName());
        } catch (Exception) {
        }
    }

    /// <summary>
    /// Prints each Unity cache with its free, occupied and maximum space. The byte counts are
    /// divided by 1048576 as whole numbers, so 5,500,000 bytes shows as 5 before the megabyte
    /// suffix.
    /// </summary>
    private static void PrintCacheInfo() {
        Print(ConsoleText.CacheHeader());
        Print(ConsoleText.CacheCompressionLabel() + Caching.compressionEnabled.ToString());
        for (int i = 0; i < Caching.cacheCount; i++) {
            Cache cache = Caching.GetCacheAt(i);
            Print(ConsoleText.CacheIndexLabel() + i + ConsoleText.IndexSeparator() + cache.path);
            Print(ConsoleText.CacheFreeLabel() + (cache.spaceFree / 1048576L).ToString(ConsoleText.MegabyteFormat(), CultureInfo.InvariantCulture) + ConsoleText.MegabyteSuffix());
            Print(ConsoleText.CacheOccupiedLabel() + (cache.spaceOccupied / 1048576L).ToString(ConsoleText.MegabyteFormat(), CultureInfo.InvariantCulture) + ConsoleText.MegabyteSuffix());
            Print(ConsoleText.CacheMaximumLabel() + (cache.maximumAvailableStorageSpace / 1048576L).ToString(ConsoleText.MegabyteFormat(), CultureInfo.InvariantCulture) + ConsoleText.MegabyteSuffix());
        }
    }

    public static ConsoleVar GetVar(string name) {
        return Instance.FindVar(name);
    }

    /// <summary>
    /// Returns the first variable, in the dictionary's enumeration order, whose name starts with
    /// the prefix and that has neither flag bit 1 nor bit 2 set (mask 3); FindCompletion uses it to
    /// complete set commands.
    /// </summary>
    private ConsoleVar FindVarByPrefix(string prefix) {
        foreach (KeyValuePair<string, ConsoleVar> pair in Vars) {
            ConsoleVar variable = pair.Value;
            if (!variable.HasFlag(3u) && variable.GetName().IndexOf(prefix) == 0) {
                return variable;
            }
        }
        return null;
    }

    private void ScrollBy(float amount) {
        SetScroll(scroll + amount);
    }

    /// <summary>
    /// Scrolls back by a page minus two rows, so two rows from the old view stay visible. With 30
    /// visible rows, 100 lines and scroll 0, the check 0 &lt; 70 passes and scroll becomes 28; once
    /// scroll reaches 70 the key does nothing.
    /// </summary>
    private void PageUp() {
        int page = GetConsoleHeight() / LineHeight;
        if (GetScroll() < lines.Count - page) {
            ScrollBy(page - 2);
        }
    }

    /// <summary>
    /// All scrolling goes through here, so the value stays within 0 .. lines.Count - 1.
    /// </summary>
    private void SetScroll(float value) {
        scroll = value;
        Util.ClampToRange(ref scroll, 0f, (float)(lines.Count - 1));
    }

    public static void WriteToLogFile(string text) {
        Instance.AppendToFile(text);
    }

    /// <summary>
    /// Opening the console clears queued notifications.
    /// </summary>
    public static void Show() {
        Instance.visible = true;
        Instance.notifications.Clear();
    }

    public static void Hide() {
        Instance.visible = false;
    }

    /// <summary>
    /// Prints only when the variable passed as condition reads true; PrintLine ignores a null
    /// condition.
    /// </summary>
    public static void Print(ConsoleVar condition, string text, ulong flags = 0UL, uint color = 0u) {
        if (Instance != null) {
            Instance.PrintLine(condition, text, flags, color);
        }
    }

    public static ConsoleVar AddInt(string name, string defaultValue) {
        return AddVar(name, GameDefinitions.VariableType.Int, defaultValue);
    }

    public static void ClearLines() {
        // A blank text gets no layout, so its line is null.
        foreach (UiLayoutItem line in Instance.lines) {
            line?.Release();
        }
        Instance.lines.Clear();
    }

    public static void LockToggle() {
        Instance.toggleLocked = true;
    }

    public static void Announce(string text) {
        PrintNotification(text, true, 0u, 0u);
    }

    /// <summary>
    /// Runs the built-in commands, chosen by the id given at registration. args[0] is the command
    /// word as typed and args[1] onward are its arguments as split by Util.SplitArguments, so each
    /// case checks args.Length before indexing.
    /// </summary>
    public override void ExecuteCommand(DeveloperConsole.CommandEntry entry, string[] args) {
        switch (entry.Id) {
        // With no current namespace, lists every enabled command. Inside a namespace, lists the
        // enabled commands whose names start with that namespace and separator, plus all commands
        // without a colon, which work from any namespace.
        case GameDefinitions.CommandId.Help: {
            Print(ConsoleText.HelpHeader());
            if (currentNamespace == "") {
                foreach (CommandEntry command in commands) {
                    if (command.Enabled) {
                        Print(ConsoleText.HelpIndent() + command.Name);
                    }
                }
                break;
            }
            string prefix = currentNamespace + ConsoleText.NamespaceSeparator();
            foreach (CommandEntry command in commands) {
                if (command.Enabled) {
                    if (command.Name.IndexOf(prefix) == 0 || command.Name.IndexOf(':') < 0) {
                        Print(ConsoleText.HelpIndent() + command.Name);
                    }
                }
            }
            break;
        }
        case GameDefinitions.CommandId.HelpAll: {
            Print(ConsoleText.HelpAllHeader());
            foreach (CommandEntry command in commands) {
                if (command.Enabled) {
                    Print(ConsoleText.HelpIndent() + command.Name);
                }
            }
            break;
        }
        case GameDefinitions.CommandId.Clear:
            ClearLines();
            break;
        case GameDefinitions.CommandId.Find:
            Search(args.Length > 1 ? args[1] : "", true);
            break;
        case GameDefinitions.CommandId.Close:
            Hide();
            break;
        case GameDefinitions.CommandId.Namespaces:
            foreach (string name in namespaces) {
                Print(name);
            }
            break;
        // Takes a name, a type word and a value, so at least four arguments are needed; any type
        // word not matched here ends the command after printing it.
        case GameDefinitions.CommandId.CreateVar: {
            if (args.Length > 3) {
                GameDefinitions.VariableType type;
                if (args[2] == ConsoleText.TypeBool()) {
                    type = GameDefinitions.VariableType.Bool;
                } else if (args[2] == ConsoleText.TypeInt()) {
                    type = GameDefinitions.VariableType.Int;
                } else if (args[2] == ConsoleText.TypeFloat()) {
                    type = GameDefinitions.VariableType.字鲵唧萺虹牰羝雴;
                } else if (args[2] == ConsoleText.TypeLong()) {
                    type = GameDefinitions.VariableType.Long;
                } else if (args[2] == ConsoleText.TypeString()) {
                    type = GameDefinitions.VariableType.String;
                } else if (args[2] == ConsoleText.TypeColor()) {
                    type = GameDefinitions.VariableType.Color;
                } else if (args[2] == ConsoleText.TypeVector()) {
                    type = GameDefinitions.VariableType.Vector;
                } else {
                    Print(ConsoleText.UnknownType() + args[2]);
                    return;
                }
                string value = args[3];
                // A value that starts with a backslash has backslashes trimmed from both ends, so
                // the argument \-5 becomes -5.
                if (value[0] == '\\') {
                    value = value.Trim(new char[]{'\\'});
                }
                ConsoleVar variable = CreateVar(args[1], type, value);
                // When the variable already existed, CreateVar leaves its value as it was and
                // clears varCreated, so the given value is applied here; a new variable already
                // holds it as its default.
                if (!varCreated) {
                    variable.SetValue(value, true);
                }
                // Inside a script, the variable is created quietly and no hook runs.
                if (scriptDepth != 0) {
                    break;
                }
                Print(variable.Describe());
                RunHook(ConsoleText.HookCreateVar());
                return;
            }
            Print(ConsoleText.CreateVarUsage());
            break;
        }
        // The second argument may be the number that the last listvars printed or a variable name;
        // a text that parses as an integer is always looked up by number.
        case GameDefinitions.CommandId.Set: {
            if (args.Length == 1) {
                Print(ConsoleText.SetUsage());
                return;
            }
            ConsoleVar variable = null;
            int index = 0;
            if (Util.TryParseInt(args[1], out index)) {
                variable = FindVarByIndex(index);
            } else {
                variable = FindVar(args[1]);
            }
            if (variable == null) {
                Print(ConsoleText.UnknownVar() + args[1]);
                return;
            }
            // Variables carrying ConsoleVar.FirstFlag, such as those switched off by
            // SetVarEnabled, cannot be changed from the console.
            if (variable.HasFlag(ConsoleVar.FirstFlag)) {
                Print(ConsoleText.VarLocked());
                return;
            }
            if (args.Length > 2) {
                variable.SetValue(args[2], true);
                // The hook is skipped inside scripts and for variables whose names start with '$'.
                if (scriptDepth == 0 && variable.GetName().IndexOf('$') != 0) {
                    RunHook(ConsoleText.HookSetVar());
                }
                // The two layout variables change screen layout, so setting either rebuilds the UI
                // at once.
                if (variable.GetName() == ConsoleText.VarLayoutA() || variable.GetName() == ConsoleText.VarLayoutB()) {
                    UiLayout.Rebuild();
                }
                break;
            }
            Print(variable.Describe());
            break;
        }
        // Old list numbers are cleared before anything else, even when only the usage text is
        // printed, so set can use only numbers from the latest listing.
        case GameDefinitions.CommandId.ListVars: {
            foreach (KeyValuePair<string, ConsoleVar> pair in Vars) {
                pair.Value.ListIndex = -1;
            }
            if (args.Length < 2) {
                Print(ConsoleText.ListVarsUsage());
                return;
            }
            int number = 1;
            foreach (KeyValuePair<string, ConsoleVar> pair in Vars) {
                ConsoleVar variable = pair.Value;
                // Numbers start at 1 and go only to variables whose name starts with the prefix
                // and that set takes: not locked (flag bit 1).
                if (!variable.HasFlag(ConsoleVar.FirstFlag) && variable.GetName().IndexOf(args[1]) == 0) {
                    Print(number.ToString() + ConsoleText.IndexSeparator() + variable.Describe());
                    variable.ListIndex = number++;
                }
            }
            break;
        }
        // One argument removes that alias; two arguments define it, replacing any alias of the
        // same name. ExecuteLine tries an alias only when no command of that name exists.
        case GameDefinitions.CommandId.Alias: {
            if (args.Length < 2) {
                Print(ConsoleText.AliasUsage1());
                Print(ConsoleText.AliasUsage2());
                Print(ConsoleText.AliasUsage3());
                return;
            }
            if (args.Length < 3) {
                string name = args[1];
                if (aliases.ContainsKey(name)) {
                    aliases.Remove(name);
                    Print(ConsoleText.AliasRemoved() + name, 0ul, 0x40FFFFFFu);
                    return;
                }
                Print(ConsoleText.AliasUnknown() + name, 0ul, 0x40FFFFFFu);
                return;
            }
            string aliasName = args[1];
            // The alternate quote is turned into a real quote, so an alias body can hold quoted
            // arguments; a blank alternate quote matches nothing.
            string script = ConsoleText.AltQuote() == "" ? args[2] : args[2].Replace(ConsoleText.AltQuote(), ConsoleText.Quote());
            if (aliases.ContainsKey(aliasName)) {
                aliases.Remove(aliasName);
                Print(ConsoleText.AliasReplaced() + aliasName, 0ul, 0x40FFFFFFu);
            }
            aliases.Add(aliasName, script);
            Print(ConsoleText.AliasAdded() + aliasName + ConsoleText.AliasAddedMiddle() + script + ConsoleText.AliasAddedEnd(), 0ul, 0x40FFFFFFu);
            break;
        }
        case GameDefinitions.CommandId.Open:
            if (args.Length > 1) {
                UiManager.Instance.肋猳畴钪圆絋煙姕(args[1], "", true, 0u);
                if (UiManager.ScreenHandler == null) {
                    break;
                }
                UiManager.ScreenHandler.HandleEvent(GameEvent.粹蚤勵榫食毒槊牳, GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, null, 0, null);
                return;
            }
            Print(ConsoleText.OpenUsage());
            break;
        // Each argument is followed by the separator, so the echoed text ends with one; a bare
        // echo prints an empty line.
        case GameDefinitions.CommandId.Echo: {
            string text = "";
            for (int i = 1; i < args.Length; i++) {
                text = text + args[i] + ConsoleText.Separator();
            }
            Print(text);
            break;
        }
        // Builds the same text as echo but sends it through PrintNotification, which also queues
        // it on screen while the console is hidden.
        case GameDefinitions.CommandId.Notify: {
            string text = "";
            for (int i = 1; i < args.Length; i++) {
                text = text + args[i] + ConsoleText.Separator();
            }
            PrintNotification(text, true, 0u, 0u);
            break;
        }
        // Exactly two arguments set both positions; any other count resets both to the default.
        // The hook runs in either case.
        case GameDefinitions.CommandId.Crosshair:
            if (args.Length == 3) {
                CrosshairX.SetValue(args[1], true);
                CrosshairY.SetValue(args[2], true);
            } else {
                CrosshairX.SetValue(ConsoleText.CrosshairDefault(), true);
                CrosshairY.SetValue(ConsoleText.CrosshairDefault(), true);
            }
            RunHook(ConsoleText.HookCrosshair());
            break;
        // Appends the text of every scrollback line to the dump file in the persistent data folder
        // without truncating it; any exception is printed instead of thrown.
        case GameDefinitions.CommandId.DumpLog:
            try {
                string path = Application.persistentDataPath + ConsoleText.DumpFileName();
                using (StreamWriter writer = new StreamWriter(path, true)) {
                    foreach (UiLayoutItem line in lines) {
                        writer.WriteLine(line.layoutText);
                    }
                }
                Print(ConsoleText.DumpDone() + path);
            } catch (Exception e) {
                Print(ConsoleText.DumpFailed() + e.ToString());
            }
            break;
        case GameDefinitions.CommandId.Fullscreen:
            // The enum name of the command id is passed as the reason shown in the fullscreen
            // message.
            ToggleFullscreen(entry.Id.ToString());
            break;
        case GameDefinitions.CommandId.ScreenInfo:
            PrintScreenInfo();
            break;
        case GameDefinitions.CommandId.Cleanup:
            Util.坎疁孑僩瓱慺巩駭();
            Print(ConsoleText.CleanupDone());
            break;
        // The mode is saved even when no argument is given, which stores the current value again.
        case GameDefinitions.CommandId.FpsDisplay:
            if (args.Length > 1) {
                FpsMode = Util.ParseIntOrZero(args[1]);
            }
            Util.SetPrefInt(ConsoleText.CmdShowFps(), FpsMode);
            break;
        case GameDefinitions.CommandId.CacheInfo:
            PrintCacheInfo();
            break;
        // After clearing, runs the cacheinfo command as a one-line script so the new cache sizes
        // are printed.
        case GameDefinitions.CommandId.ClearCache: {
            string label = ConsoleText.ClearCacheLabel();
            bool cleared = Caching.ClearCache();
            Print(label + cleared.ToString());
            ExecuteScript(ConsoleText.CmdCacheInfo());
            break;
        }
        // With four numbers the touch pad parameters are set; with fewer the usage line is
        // printed. The current values are printed in both cases.
        case GameDefinitions.CommandId.TouchPad:
            if (touch_pad_t.me == null) {
                Print(ConsoleText.TouchPadMissing());
                return;
            }
            if (args.Length >= 5) {
                touch_pad_t.me.set_params(Util.ParseFloatOrZero(args[1]), Util.ParseFloatOrZero(args[2]), Util.ParseFloatOrZero(args[3]), Util.ParseFloatOrZero(args[4]));
            } else {
                Print(ConsoleText.TouchPadUsage() + 1f + ConsoleText.TouchPadUsage2() + 50f + ConsoleText.TouchPadUsage3() + 0.3f + ConsoleText.TouchPadUsage4() + 0.25f + ConsoleText.BracketClose());
            }
            Print(ConsoleText.TouchMinVelocity() + touch_pad_t.me.min_velocity);
            Print(ConsoleText.TouchAccelHoriz() + touch_pad_t.me.accel_horiz);
            Print(ConsoleText.TouchAccelFactor() + touch_pad_t.me.accel_factor);
            Print(ConsoleText.TouchSlowDelay() + touch_pad_t.me.slow_delay);
            break;
        // Any non-zero number turns option A on, and so on for B to F; option G below needs a
        // number greater than zero, so "-1" turns A to F on but G off.
        case GameDefinitions.CommandId.DebugOptionA:
            if (args.Length > 1) {
                UiManager.Instance.DebugOptionA = Util.ParseIntOrZero(args[1]) != 0;
            }
            Print(ConsoleText.OptionALabel() + UiManager.Instance.DebugOptionA.ToString());
            break;
        case GameDefinitions.CommandId.DebugOptionB:
            if (args.Length > 1) {
                UiManager.Instance.DebugOptionB = Util.ParseIntOrZero(args[1]) != 0;
            }
            Print(ConsoleText.OptionBLabel() + UiManager.Instance.DebugOptionB.ToString());
            break;
        case GameDefinitions.CommandId.DebugOptionC:
            if (args.Length > 1) {
                UiManager.Instance.DebugOptionC = Util.ParseIntOrZero(args[1]) != 0;
            }
            Print(ConsoleText.OptionCLabel() + UiManager.Instance.DebugOptionC.ToString());
            break;
        case GameDefinitions.CommandId.DebugOptionD:
            if (args.Length > 1) {
                UiManager.Instance.DebugOptionD = Util.ParseIntOrZero(args[1]) != 0;
            }
            Print(ConsoleText.OptionDLabel() + UiManager.Instance.DebugOptionD.ToString());
            break;
        case GameDefinitions.CommandId.DebugOptionE:
            if (args.Length > 1) {
                UiManager.Instance.DebugOptionE = Util.ParseIntOrZero(args[1]) != 0;
            }
            Print(ConsoleText.OptionELabel() + UiManager.Instance.DebugOptionE.ToString());
            break;
        case GameDefinitions.CommandId.DebugOptionF:
            if (args.Length > 1) {
                UiManager.Instance.DebugOptionF = Util.ParseIntOrZero(args[1]) != 0;
            }
            Print(ConsoleText.OptionFLabel() + UiManager.Instance.DebugOptionF.ToString());
            break;
        case GameDefinitions.CommandId.DebugOptionG:
            if (args.Length > 1) {
                UiManager.Instance.DebugOptionG = Util.ParseIntOrZero(args[1]) > 0;
            }
            Print(ConsoleText.OptionGLabel() + UiManager.Instance.DebugOptionG.ToString());
            break;
        // Runs the write-and-read test in each of the four Unity folders, printing each step.
        case GameDefinitions.CommandId.FileTest:
            TestFileAccess(Application.dataPath + ConsoleText.TestFileData(), true);
            TestFileAccess(Application.streamingAssetsPath + ConsoleText.TestFileStreaming(), true);
            TestFileAccess(Application.persistentDataPath + ConsoleText.TestFilePersistent(), true);
            TestFileAccess(Application.temporaryCachePath + ConsoleText.TestFileTemp(), true);
            break;
        // The option becomes true only when the argument exactly equals the true text; any other
        // argument turns it off.
        case GameDefinitions.CommandId.RunInBackground: {
            if (args.Length > 1) {
                Application.runInBackground = args[1] == ConsoleText.TrueValue();
            }
            string label = ConsoleText.RunInBackgroundLabel();
            bool state = Application.runInBackground;
            Print(label + state.ToString());
            break;
        }
        // Bit numbers go through a uint shift, and C# uses only the low five bits of the shift
        // count, so bit 33 acts on bit 1. The printed state is read back from the mask after any
        // change.
        case GameDefinitions.CommandId.MaskBit: {
            if (args.Length < 2) {
                Print(ConsoleText.MaskUsage());
                return;
            }
            int bit = Util.ParseIntOrZero(args[1]);
            if (args.Length > 2) {
                int value = Util.ParseIntOrZero(args[2]);
                Util.奯挥塦铲儺箐砳捄(ref UiManager.Instance.DebugMask, 1u << bit, value != 0);
            }
            Print(ConsoleText.MaskBitLabel() + bit + ConsoleText.MaskBitState() + ((UiManager.Instance.DebugMask & (1u << bit)) != 0 ? ConsoleText.OnText() : ConsoleText.OffText()));
            break;
        }
        // The object is looked up by name on every call; with an argument it is switched on for
        // non-zero values and off for zero.
        case GameDefinitions.CommandId.ToggleObject: {
            GameObject target = GameObject.Find(ConsoleText.ToggleObjectName());
            if (args.Length > 1) {
                target.SetActive(Util.ParseIntOrZero(args[1]) != 0);
            }
            Print(ConsoleText.ToggleObjectLabel() + target.activeSelf.ToString());
            break;
        }
        // Any argument other than the false text enables the feature, and setting returns without
        // printing; with no argument the current state is printed.
        case GameDefinitions.CommandId.FeatureEnable:
            if (args.Length > 1) {
                FeatureSwitch.SetEnabled(args[1] != ConsoleText.FalseValue());
                return;
            }
            Print(ConsoleText.FeatureLabel() + (FeatureSwitch.IsEnabled() ? ConsoleText.OnText() : ConsoleText.OffText()));
            break;
        case GameDefinitions.CommandId.FeatureActive:
            // With no argument the feature is made inactive.
            FeatureSwitch.SetActive(args.Length > 1 && args[1] != ConsoleText.FalseValue());
            break;
        // The optional third argument is passed as true only when it exactly equals the true text.
        case GameDefinitions.CommandId.Launch:
            if (args.Length < 2) {
                Print(ConsoleText.LaunchUsage());
                return;
            }
            Print(ConsoleText.LaunchLabel() + args[1]);
            Util.恞沾彔讝藳隂毕脴(args[1], args.Length > 2 ? args[2] == ConsoleText.TrueValue() : false);
            break;
        // The frame rate is set only when an argument is given, and vSync only when a second one
        // follows; the current values are printed in every case.
        case GameDefinitions.CommandId.FrameRate:
            if (args.Length > 1) {
                Application.targetFrameRate = Util.ParseIntOrZero(args[1]);
                if (args.Length > 2) {
                    QualitySettings.vSyncCount = Util.ParseIntOrZero(args[2]);
                }
            }
            Print(ConsoleText.FrameRateLabel() + Application.targetFrameRate);
            Print(ConsoleText.VSyncLabel() + QualitySettings.vSyncCount);
            break;
        // Without a fourth argument the current fullscreen mode is kept; with one, fullscreen is
        // used only when it exactly equals the true text.
        case GameDefinitions.CommandId.Resolution: {
            if (args.Length < 3) {
                Print(ConsoleText.ResolutionUsage());
                Print(ConsoleText.WindowSizeLabel() + Util.ScreenWidth() + ConsoleText.SizeSeparator() + Util.ScreenHeight());
                return;
            }
            int width = Util.ParseIntOrZero(args[1]);
            int height = Util.ParseIntOrZero(args[2]);
            bool fullScreen = args.Length > 3 ? args[3] == ConsoleText.TrueValue() : Screen.fullScreen;
            Print(ConsoleText.SetResolutionLabel() + width + ConsoleText.SizeSeparator() + height + ConsoleText.ResolutionFullscreenLabel() + fullScreen.ToString());
            Screen.SetResolution(width, height, fullScreen);
            break;
        }
        // The orthographic size is half the height in whole numbers, worked out before the cast,
        // so a height of 601 gives 300.
        case GameDefinitions.CommandId.Viewport: {
            if (args.Length < 3) {
                Print(ConsoleText.ViewportUsage());
                Print(ConsoleText.ViewportWindowLabel() + Util.ScreenWidth() + ConsoleText.SizeSeparator() + Util.ScreenHeight());
                return;
            }
            int width = Util.ParseIntOrZero(args[1]);
            int height = Util.ParseIntOrZero(args[2]);
            Print(ConsoleText.ViewportLabel() + width + ConsoleText.SizeSeparator() + height);
            Camera camera = UiCamera.ActiveCamera.GetComponent<Camera>();
            camera.pixelRect = new Rect(0f, 0f, (float)width, (float)height);
            camera.orthographicSize = (float)(height / 2);
            break;
        }
        // Setting a value returns without printing; with no argument the current scale is printed.
        // UiScale below works the same way.
        case GameDefinitions.CommandId.PixelScale:
            if (args.Length >= 2) {
                UiCamera.PixelScale = Util.ParseFloatOrZero(args[1]);
                return;
            }
            Print(ConsoleText.PixelScaleLabel() + UiCamera.PixelScale);
            break;
        case GameDefinitions.CommandId.UiScale:
            if (args.Length >= 2) {
                UiCamera.UiScale = Util.ParseFloatOrZero(args[1]);
                return;
            }
            Print(ConsoleText.UiScaleLabel() + UiCamera.UiScale);
            break;
        case GameDefinitions.CommandId.SystemInfo:
            PrintSystemInfo();
            break;
        // The argument must match the main or current camera name exactly; any other name prints
        // nothing, and no argument prints both cameras.
        case GameDefinitions.CommandId.CameraInfo:
            if (args.Length > 1) {
                if (args[1] == ConsoleText.MainCameraName()) {
                    PrintCameraInfo(ConsoleText.MainCameraName(), Camera.main);
                    return;
                }
                if (!(args[1] == ConsoleText.CurrentCameraName())) {
                    break;
                }
                PrintCameraInfo(ConsoleText.CurrentCameraName(), Camera.current);
                return;
            }
            PrintCameraInfo(ConsoleText.MainCameraName(), Camera.main);
            PrintCameraInfo(ConsoleText.CurrentCameraName(), Camera.current);
            break;
        case GameDefinitions.CommandId.RunTools:
            Tools.Run();
            break;
        case GameDefinitions.CommandId.Quit:
            Util.Quit();
            break;
        // With no argument, prints the value read with the level key and 0 as the second argument;
        // otherwise the parsed number goes to SetLevel.
        case GameDefinitions.CommandId.Level:
            if (args.Length < 2) {
                Print(ConsoleText.LevelLabel() + Util.碾綃焐琡翃籍角繠(ConsoleText.LevelPrefKey(), 0));
                return;
            }
            UiManager.Instance.SetLevel(Util.ParseIntOrZero(args[1]));
            break;
        // Only active markers are printed, numbered from 0, but the closing count includes every
        // marker: 5 markers with 2 active print rows 0 and 1 and then 5.
        case GameDefinitions.CommandId.Markers: {
            int count = 0;
            for (int i = 0; i < UiManager.Instance.Markers.Count; i++) {
                Marker marker = UiManager.Instance.Markers[i];
                if (marker.IsActive()) {
                    Print(string.Concat(new string[]{count.ToString(), ConsoleText.IndexSeparator(), marker.X.ToString(), ConsoleText.Separator(), marker.Y.ToString(), ConsoleText.Separator(), marker.GetColor().ToString()}));
                    count++;
                }
            }
            Print(ConsoleText.MarkerCountLabel() + UiManager.Instance.Markers.Count);
            break;
        }
        case GameDefinitions.CommandId.Server:
            StartServer(args.Length > 1 ? args[1] : null);
            break;
        }
    }

    /// <summary>
    /// Lets other handlers register commands; passing CommandId.Auto gives the command the next
    /// automatic id.
    /// </summary>
    public static void AddCommandHandler(string name, ItemActionBase handler, GameDefinitions.CommandId id) {
        Instance.AddCommand(name, handler, id);
    }

    /// <summary>
    /// Opens, appends one line and closes the file on every call. Errors are swallowed, so logging
    /// never throws into the caller.
    /// </summary>
    public void AppendToFile(string text) {
        try {
            using (StreamWriter writer = new StreamWriter(LogFilePath, true)) {
                writer.WriteLine(text);
            }
        } catch (Exception) {
        }
    }

    public static void PrintLog(string text) {
        Print(text);
    }

    /// <summary>
    /// Three quarters of the view height, truncated: 720 gives 540.
    /// </summary>
    public static int GetConsoleHeight() {
        return (int)(UiCamera.GetViewHeight() * 0.75f);
    }

    /// <summary>
    /// Down arrow: moves to the next newer history entry. Nothing happens while not browsing (index
    /// -1) or when already on the newest entry.
    /// </summary>
    private void HistoryNext() {
        if (!CanGoForward()) {
            return;
        }
        if (history.Count > 0) {
            historyIndex++;
            if (historyIndex >= history.Count) {
                historyIndex = 0;
            }
            input = history[historyIndex];
        }
    }

    public static bool IsConsoleVisible() {
        return Instance.visible;
    }

    public void ToggleFullscreen(string reason) {
        SetFullscreen(!Screen.fullScreen, reason, false);
    }

    /// <summary>
    /// Without a UiManager only a plain item holding the text and colour is stored; DrawPanel later
    /// replaces any item without a handler by a real layout. With a UiManager the layout is wrapped
    /// to the view width when a font is present and built with width 0 when not.
    /// </summary>
    private void AddLine(string text, uint color) {
        bool suspended;
        if (UiManager.Instance == null) {
            UiLayoutItem line = new UiLayoutItem();
            line.layoutText = text;
            line.layoutColorId = color;
            lines.Add(line);
            return;
        }
        GUIFont font = UiManager.Instance.GetFont(0ul);
        // The suspended state is read before the layout calls and written back after them, so
        // whatever those calls change is undone.
        suspended = Util.Global.IsSuspended();
        if (font == null) {
            lines.Add(UiManager.Instance.CreateTextLayout(text, 0ul, 0, color));
        } else {
            if (!UiCamera.ActiveCamera.叝锚管酸姵糟诈矊()) {
                UiCamera.ActiveCamera.跀颿邬贈借曗坹馑(ConsoleText.ViewSetupReason(), true, false);
            }
            lines.Add(UiManager.Instance.CreateTextLayout(text, 0ul, UiCamera.GetViewWidth(), color));
        }
        Util.Global.SetSuspended(suspended);
    }

    public static void Print(string text, ulong flags = 0UL, uint color = 0u) {
        if (Instance != null) {
            Instance.PrintLine(text, flags, color);
        }
    }

    public static void PrintVerbose(string text) {
        if (Instance != null) {
            Instance.PrintLine(text, FlagVerbose, 0u);
        }
    }

    public static ConsoleVar AddString(string name, string defaultValue) {
        return AddVar(name, GameDefinitions.VariableType.String, defaultValue);
    }

    public static ConsoleVar AddVector(string name, string defaultValue) {
        return AddVar(name, GameDefinitions.VariableType.Vector, defaultValue);
    }

    /// <summary>
    /// Runs each non-empty line as if typed, but without echo or history. scriptDepth is raised for
    /// the whole run, so commands can tell they are inside a script, including nested ones started
    /// by hooks.
    /// </summary>
    public void ExecuteScript(string script) {
        string[] scriptLines = script.Split(new char[]{'\n', '\r'}, StringSplitOptions.RemoveEmptyEntries);
        scriptDepth++;
        foreach (string line in scriptLines) {
            ExecuteLine(line, false);
        }
        scriptDepth--;
    }

    /// <summary>
    /// Prints application paths, command-line arguments, hardware, screen, camera-scale, cache and
    /// quality settings as one block of lines.
    /// </summary>
    public static void PrintSystemInfo() {
        Print(ConsoleText.SysHeader());
        Print(ConsoleText.DataPathLabel() + Application.dataPath);
        Print(ConsoleText.PersistentPathLabel() + Application.persistentDataPath);
        Print(ConsoleText.CachePathLabel() + Application.temporaryCachePath);
        Print(ConsoleText.PlatformLabel() + Application.platform);
        Print(ConsoleText.UrlLabel() + Application.absoluteURL);
        Print(ConsoleText.CommandLineHeader());
        string[] commandLine = Environment.GetCommandLineArgs();
        int physicalWidth, physicalHeight;
        float dpi;
        string features, resolutions;
        if (commandLine != null) {
            foreach (string arg in commandLine) {
                Print(ConsoleText.ArgLabel() + arg);
            }
        } else {
            Print(ConsoleText.NoArgs());
        }
        Print(ConsoleText.UnityVersionLabel() + Application.unityVersion);
        Print(ConsoleText.GenuineLabel() + Application.genuine.ToString() + ConsoleText.GenuineCheckLabel() + Application.genuineCheckAvailable.ToString());
        Print(ConsoleText.LanguageLabel() + Application.systemLanguage);
        Print(ConsoleText.FrameRateInfoLabel() + Application.targetFrameRate + ConsoleText.VSyncInfoLabel() + QualitySettings.vSyncCount);
        Print(ConsoleText.HardwareHeader());
        Print(ConsoleText.OsLabel() + SystemInfo.operatingSystem);
        Print(ConsoleText.CpuLabel() + SystemInfo.processorType + ConsoleText.CpuCountLabel() + SystemInfo.processorCount + ConsoleText.CpuFrequencyLabel() + SystemInfo.processorFrequency);
        Print(ConsoleText.MemoryLabel() + Util.FormatMegabytes(SystemInfo.systemMemorySize) + ConsoleText.VideoMemoryLabel() + Util.FormatMegabytes(SystemInfo.graphicsMemorySize));
        Print(ConsoleText.GraphicsTypeLabel() + SystemInfo.graphicsDeviceType + ConsoleText.GraphicsNameLabel() + SystemInfo.graphicsDeviceName);
        Print(ConsoleText.GraphicsVendorLabel() + SystemInfo.graphicsDeviceVendor + ConsoleText.GraphicsThreadedLabel() + SystemInfo.graphicsMultiThreaded.ToString());
        Print(ConsoleText.GraphicsVersionLabel() + SystemInfo.graphicsDeviceVersion);
        Print(ConsoleText.ShaderLevelLabel() + SystemInfo.graphicsShaderLevel);
        physicalWidth = UiCamera.忽崑衽尀椘肾譎适();
        physicalHeight = UiCamera.GetPhysicalHeight();
        dpi = UiCamera.孆樦渁忸叽珴秆峑();
        Print(ConsoleText.NativeSizeLabel() + UiCamera.NativeWidth + ConsoleText.SizeSeparator() + UiCamera.NativeHeight + ConsoleText.ScaleLabel() + UiCamera.NativeScale);
        Print(ConsoleText.VirtualSizeLabel() + UiCamera.VirtualWidth + ConsoleText.SizeSeparator() + UiCamera.VirtualHeight + ConsoleText.ScreenSizeLabel() + UiCamera.GetViewWidth() + ConsoleText.SizeSeparator() + UiCamera.GetViewHeight());
        Print(ConsoleText.CurrentResolutionLabel() + Screen.currentResolution.width + ConsoleText.SizeSeparator() + Screen.currentResolution.height + ConsoleText.ScaleLabel() + UiCamera.Scale + ConsoleText.BracketOpen() + UiCamera.SafeWidth() + ConsoleText.SizeSeparator() + UiCamera.SafeHeight() + ConsoleText.BracketClose());
        Print(ConsoleText.PhysicalSizeLabel() + physicalWidth + ConsoleText.SizeSeparator() + physicalHeight + ConsoleText.DpiLabel() + dpi.ToString(ConsoleText.DpiFormat()) + ConsoleText.DeviceLabel() + Util.GetDeviceScale() + UiCamera.Orientation() + ConsoleText.FullscreenInfoLabel() + Screen.fullScreen.ToString() + ConsoleText.BackgroundInfoLabel() + Application.runInBackground.ToString());
        Print(ConsoleText.ClearColorLabel() + GameDefinitions.Colors.ToHex(UiCamera.ClearColor) + ConsoleText.ClearColorSeparator() + GameDefinitions.Colors.ToHexAlt(UiManager.Instance.GetClearColor()));
        // Builds one line naming each supported feature; the render target entry also carries the
        // number of targets and a separator.
        features = "";
        if (SystemInfo.supportsShadows) {
            features += ConsoleText.FeatureShadows();
        }
        if (SystemInfo.supportsComputeShaders) {
            features += ConsoleText.FeatureComputeShaders();
        }
        if (SystemInfo.supportedRenderTargetCount > 0) {
            features = features + ConsoleText.FeatureRenderTargets() + SystemInfo.supportedRenderTargetCount + ConsoleText.Separator();
        }
        if (SystemInfo.supportsAccelerometer) {
            features += ConsoleText.FeatureAccelerometer();
        }
        if (SystemInfo.supportsGyroscope) {
            features += ConsoleText.FeatureGyroscope();
        }
        if (SystemInfo.supportsLocationService) {
            features += ConsoleText.FeatureLocation();
        }
        if (SystemInfo.supportsVibration) {
            features += ConsoleText.FeatureVibration();
        }
        Print(ConsoleText.FeaturesLabel() + features);
        Print(ConsoleText.DeviceIdLabel() + SystemInfo.deviceUniqueIdentifier);
        Print(ConsoleText.DeviceNameLabel() + SystemInfo.deviceName + ConsoleText.DeviceModelLabel() + SystemInfo.deviceModel + ConsoleText.DeviceTypeLabel() + SystemInfo.deviceType);
        Print(ConsoleText.MaxTextureLabel() + SystemInfo.maxTextureSize);
        PrintCacheInfo();
        resolutions = "";
        foreach (Resolution resolution in Screen.resolutions) {
            resolutions = resolutions + resolution.width + ConsoleText.SizeSeparator() + resolution.height + ConsoleText.Separator();
        }
        Print(ConsoleText.ResolutionsLabel() + resolutions);
        Print(ConsoleText.QualityLabel() + QualitySettings.GetQualityLevel());
        Print(ConsoleText.QualityVSyncLabel() + QualitySettings.vSyncCount + ConsoleText.AntiAliasingLabel() + QualitySettings.antiAliasing);
        Print(ConsoleText.TextureLimitLabel() + QualitySettings.masterTextureLimit + ConsoleText.AnisotropicLabel() + QualitySettings.anisotropicFiltering);
        Print(ConsoleText.SysFooter());
    }

    /// <summary>
    /// Registers a command and returns its id, or Invalid when the name is already taken or has too
    /// many parts. The duplicate check compares names only, so the same name cannot be added again
    /// with another handler.
    /// </summary>
    private GameDefinitions.CommandId AddCommand(string name, ItemActionBase handler, GameDefinitions.CommandId id) {
        CommandEntry entry;
        string[] parts;
        string namespaceName;
        if (id == GameDefinitions.CommandId.Auto) {
            nextCommandId = nextCommandId + 1u;
            id = (GameDefinitions.CommandId)(int)nextCommandId;
        }
        entry = new CommandEntry(name, handler, id);
        // BinarySearch needs commands to be sorted already, which the Sort after every add keeps
        // true.
        if (commands.BinarySearch(entry) >= 0) {
            return GameDefinitions.CommandId.Invalid;
        }
        // Empty pieces are dropped, so "a::b" gives two parts and is accepted, while "a:b:c" gives
        // three and is rejected.
        parts = name.Split(new char[]{':'}, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length > 2) {
            GameLog.LogMessage(ConsoleText.InvalidCommandName() + name + ConsoleText.InvalidCommandParts() + parts.Length);
            return GameDefinitions.CommandId.Invalid;
        }
        commands.Add(entry);
        commands.Sort();
        // The namespace is the lowercased first part, and it is recorded only when the name really
        // has two parts.
        namespaceName = parts.Length > 0 ? parts[0].ToLower() : name;
        if (parts.Length > 1 && namespaces.BinarySearch(namespaceName) < 0) {
            namespaces.Add(namespaceName);
            namespaces.Sort();
        }
        return id;
    }

    /// <summary>
    /// Returns the completed text, or "" when there is none. Text with a space can only complete
    /// "set &lt;prefix&gt;" to the first variable name found with that prefix, so "set ab" may
    /// become "set abc". Text without a space completes to the first enabled command, in sorted
    /// order, whose name starts with it.
    /// </summary>
    private string FindCompletion(string text, bool stripNamespace) {
        text = text.Trim();
        int space = text.IndexOf(' ');
        string result;
        bool hasNamespace;
        if (space >= 0) {
            if (text.Substring(0, space) == ConsoleText.CmdSet()) {
                string varPrefix = text.Substring(space + 1).Trim();
                if (varPrefix == "") {
                    return "";
                }
                ConsoleVar variable = FindVarByPrefix(varPrefix);
                if (variable == null) {
                    return "";
                }
                return text.Substring(0, text.LastIndexOf(' ') + 1) + variable.GetName();
            }
            return "";
        }
        result = "";
        // Namespaced commands are considered only when the text has a colon after its first
        // character; otherwise only top-level commands can match.
        hasNamespace = text.IndexOf(':') > 0;
        foreach (CommandEntry command in commands) {
            if (command.Enabled) {
                if (hasNamespace || command.Name.IndexOf(':') <= 0) {
                    if (command.Name.IndexOf(text) == 0) {
                        // When asked, the namespace is cut off the result, so the completion
                        // matches what the user typed inside the current namespace.
                        if (stripNamespace) {
                            int colon = command.Name.IndexOf(':');
                            return colon >= 0 ? command.Name.Substring(colon + 1) : command.Name;
                        }
                        return command.Name;
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Up arrow is allowed while history exists and the index is not 0; -1 counts, so the first Up
    /// from a fresh prompt jumps to the newest entry.
    /// </summary>
    private bool CanGoBack() {
        return history.Count > 0 && historyIndex != 0;
    }

    public static ConsoleVar AddColor(string name, string defaultValue) {
        return AddVar(name, GameDefinitions.VariableType.Color, defaultValue);
    }

    /// <summary>
    /// Disabling sets ConsoleVar.FirstFlag, which set refuses and listvars skips, and forces the
    /// given value; enabling clears the flag and keeps the current value.
    /// </summary>
    public void SetVarEnabled(string name, bool enabled, string value) {
        ConsoleVar variable = FindVar(name);
        if (variable == null) {
            return;
        }
        variable.SetFlags(ConsoleVar.FirstFlag, !enabled);
        if (!enabled) {
            variable.SetValue(value, true);
        }
    }

    /// <summary>
    /// Each argument is compared with the three switch texts in full; unmatched arguments are
    /// ignored.
    /// </summary>
    private void ParseCommandLine() {
        string[] commandLine = Environment.GetCommandLineArgs();
        if (commandLine == null) {
            return;
        }
        foreach (string arg in commandLine) {
            if (arg == ConsoleText.ArgDebug()) {
                debugArg = true;
                Print(ConsoleText.ArgDebugMessage());
            } else if (arg == ConsoleText.ArgFileLog()) {
                fileLogArg = true;
                Print(ConsoleText.ArgFileLogMessage());
            } else if (arg == ConsoleText.ArgTestMode()) {
                testModeArg = true;
                Print(ConsoleText.ArgTestModeMessage());
            }
        }
    }

    private ConsoleVar FindVar(string name) {
        ConsoleVar variable = null;
        if (Vars.TryGetValue(name, out variable)) {
            return variable;
        }
        return null;
    }

    /// <summary>
    /// HandleInput runs before the toggle check, and it ignores typed characters on the frame the
    /// backquote is pressed, so the toggle key never ends up in the input line.
    /// </summary>
    public void Update() {
        Fps.Update();
        if (visible) {
            HandleInput();
        }
        if (KeyInput.WasKeyPressed(KeyCode.BackQuote) && !toggleLocked) {
            if (IsConsoleVisible()) {
                Hide();
            } else {
                Show();
            }
        }
        // Ctrl+F, with either Ctrl key, toggles fullscreen when there is no screen handler or it
        // reports itself available. The reason text records which Ctrl keys were held.
        if (KeyInput.WasKeyPressed(KeyCode.F)) {
            bool leftControl = KeyInput.IsKeyHeld(KeyCode.LeftControl);
            bool rightControl = KeyInput.IsKeyHeld(KeyCode.RightControl);
            if (leftControl | rightControl) {
                if (UiManager.ScreenHandler == null || UiManager.ScreenHandler.IsAvailable()) {
                    ToggleFullscreen(ConsoleText.FullscreenHotkeyReason() + leftControl.ToString() + rightControl.ToString());
                }
            }
        }
    }

    /// <summary>
    /// Runs the hook script through ExecuteScript, so it counts as script depth and its commands
    /// are not echoed.
    /// </summary>
    public void RunHook(string reason) {
        ExecuteScript(ConsoleText.HookScript());
    }

    /// <summary>
    /// Sends the text to GameLog and prints it; while the console is hidden it is also queued on
    /// screen.
    /// </summary>
    public static void ShowError(string text) {
        GameLog.LogMessage(text);
        PrintNotification(text, true, 0u, 0u);
    }

    /// <summary>
    /// Prints a header, then either the missing-camera line or the camera's properties one per
    /// line.
    /// </summary>
    public static void PrintCameraInfo(string label, Camera camera) {
        Print(ConsoleText.CameraLabel() + label + ConsoleText.CameraLabelEnd());
        if (camera == null) {
            Print(ConsoleText.CameraMissing());
            return;
        }
        Print(ConsoleText.CameraInstanceIdLabel() + camera.GetInstanceID());
        Print(ConsoleText.CameraRenderingPathLabel() + camera.renderingPath);
        Print(ConsoleText.CameraAspectLabel() + camera.aspect);
        Print(ConsoleText.CameraCullingMaskLabel() + camera.cullingMask);
        Print(ConsoleText.CameraEventMaskLabel() + camera.eventMask);
        Print(ConsoleText.CameraBackgroundLabel() + camera.backgroundColor);
        Print(ConsoleText.CameraRectLabel() + camera.rect);
        Print(ConsoleText.CameraPixelRectLabel() + camera.pixelRect);
        Print(ConsoleText.CameraDepthLabel() + camera.depth);
        Print(ConsoleText.CameraActualPathLabel() + camera.actualRenderingPath);
        Print(ConsoleText.CameraHdrLabel() + camera.allowHDR.ToString());
        Print(ConsoleText.CameraOrthoSizeLabel() + camera.orthographicSize);
        Print(ConsoleText.CameraOrthographicLabel() + camera.orthographic.ToString());
        Print(ConsoleText.CameraFarClipLabel() + camera.farClipPlane);
        Print(ConsoleText.CameraNearClipLabel() + camera.nearClipPlane);
        Print(ConsoleText.CameraFieldOfViewLabel() + camera.fieldOfView);
        Print(ConsoleText.CameraOpaqueSortLabel() + camera.opaqueSortMode);
        Print(ConsoleText.CameraTransparencySortLabel() + camera.transparencySortMode);
        Print(ConsoleText.CameraTargetDisplayLabel() + camera.targetDisplay);
        Print(ConsoleText.CameraOcclusionLabel() + camera.useOcclusionCulling.ToString());
        Print(ConsoleText.CameraDepthTextureLabel() + camera.depthTextureMode);
        Print(ConsoleText.CameraClearStencilLabel() + camera.clearStencilAfterLightingPass.ToString());
        Print(ConsoleText.CameraClearFlagsLabel() + camera.clearFlags);
        Print(ConsoleText.CameraTypeLabel() + camera.cameraType);
    }

    /// <summary>
    /// Scrolls toward the newest line by a page minus two rows, only while scrolled back; SetScroll
    /// stops it at 0.
    /// </summary>
    private void PageDown() {
        int page = GetConsoleHeight() / LineHeight;
        if (GetScroll() > 0f) {
            ScrollBy(-(page - 2));
        }
    }

    /// <summary>
    /// Prints only when the level variable is at least minLevel; with the default of 1, a value of
    /// 0 suppresses the text. While the console is hidden, the text is also queued on screen.
    /// </summary>
    public static void PrintNotification(ConsoleVar level, string text, int minLevel = 1) {
        if (level.GetInt() < minLevel) {
            return;
        }
        Print(text);
        if (!Instance.visible) {
            Instance.notifications.Add(new Notification(text));
        }
    }

    /// <summary>
    /// Prints the current stack trace, with a default colour when none is given. Everything up to
    /// the first newline is dropped when that newline is not the first character, so the trace
    /// begins on its second line.
    /// </summary>
    public static void PrintStackTrace(string text = "", uint flags = 0u, uint color = 0u) {
        if (color == 0u) {
            color = 0xA0FF00FFu;
        }
        string trace = StackTraceUtility.ExtractStackTrace();
        int firstBreak = trace.IndexOf('\n');
        if (firstBreak > 0) {
            trace = trace.Substring(firstBreak).Trim();
        }
        if (text != "") {
            Print(text, (ulong)flags, color);
        }
        Print(trace, (ulong)flags, color);
    }

    /// <summary>
    /// Nothing is changed when the screen is already in the requested mode, unless force is set.
    /// fullscreenRequested keeps the last request and is printed by PrintScreenInfo next to
    /// Screen.fullScreen.
    /// </summary>
    public void SetFullscreen(bool fullscreen, string reason, bool force = false) {
        Print(ConsoleText.FullscreenRequest() + fullscreen.ToString() + ConsoleText.FullscreenReason() + reason + ConsoleText.MessageEnd());
        if (fullscreen == Screen.fullScreen && !force) {
            Print(ConsoleText.FullscreenUnchanged());
            return;
        }
        if (fullscreen) {
            windowedWidth = Util.ScreenWidth();
            windowedHeight = Util.ScreenHeight();
            Print(ConsoleText.FullscreenSwitchLabel() + Screen.currentResolution.width + ConsoleText.SizeSeparator() + Screen.currentResolution.height);
            Screen.SetResolution(Screen.currentResolution.width, Screen.currentResolution.height, true);
        } else {
            if (windowedWidth == 0 || windowedHeight == 0) {
                windowedWidth = 800;
                windowedHeight = 600;
            }
            Print(ConsoleText.WindowedSwitchLabel() + windowedWidth + ConsoleText.SizeSeparator() + windowedHeight);
            Screen.SetResolution(windowedWidth, windowedHeight, false);
        }
        fullscreenRequested = fullscreen;
    }

    /// <summary>
    /// Deletes any existing file at the path, writes one line, then reads the first line back,
    /// printing each step when report is set. Any exception returns false and, unless Util.騄讂成鵳雔嬹洙嘓
    /// returns true for it, is passed to the app controller when one exists.
    /// </summary>
    public static bool TestFileAccess(string path, bool report = false) {
        if (report) {
            Print(ConsoleText.TestFileLabel() + path + ConsoleText.MessageEnd());
        }
        GameLog.RecordCode(7884);
        try {
            if (File.Exists(path)) {
                if (report) {
                    Print(ConsoleText.TestFileDeleting());
                }
                File.Delete(path);
            }
            if (report) {
                Print(ConsoleText.TestFileCreating());
            }
            using (StreamWriter writer = new StreamWriter(path)) {
                if (report) {
                    Print(ConsoleText.TestFileWriting());
                }
                writer.WriteLine(ConsoleText.TestFileContent());
            }
            if (report) {
                Print(ConsoleText.TestFileOpening());
            }
            using (StreamReader reader = new StreamReader(path)) {
                if (report) {
                    Print(ConsoleText.TestFileReading());
                }
                string content = reader.ReadLine();
                if (report) {
                    Print(ConsoleText.TestFileReadResult() + content);
                }
            }
        } catch (Exception e) {
            if (report) {
                Print(ConsoleText.TestFileError() + e.ToString());
            }
            string message = e.ToString();
            if (!Util.騄讂成鵳雔嬹洙嘓(e) && AppController.AppInstance != null) {
                AppController.AppInstance.ReportError(7909, message);
            }
            return false;
        }
        if (report) {
            Print(ConsoleText.TestFileDone());
        }
        return true;
    }

    /// <summary>
    /// A leading '$' becomes the elapsed time followed by a separator. A new key adds a watch and
    /// prints it. An existing key takes the new text, counts one more update and has its age reset,
    /// so it stays on screen for another 5 seconds after each update.
    /// </summary>
    public void SetWatch(string key, string text) {
        if (text.IndexOf('$') == 0) {
            text = Util.FormatDuration(Time.realtimeSinceStartup, true) + ConsoleText.Separator() + text.Substring(1);
        }
        WatchEntry watch;
        if (!watches.TryGetValue(key, out watch)) {
            watches.Add(key, new WatchEntry(text));
            Print(ConsoleText.WatchAdded() + text);
            return;
        }
        watch.Text = text;
        watch.Count++;
        watch.Age = 0f;
    }

    public void PrintScreenInfo() {
        Print(ConsoleText.ScreenHeader());
        Print(ConsoleText.ScreenFullscreenRequested() + fullscreenRequested.ToString());
        Print(ConsoleText.ScreenFullscreen() + Screen.fullScreen.ToString());
        Print(ConsoleText.ScreenSize() + UiCamera.GetViewWidth() + ConsoleText.SizeSeparator() + UiCamera.GetViewHeight());
        Print(ConsoleText.ScreenCurrent() + Screen.currentResolution.width + ConsoleText.SizeSeparator() + Screen.currentResolution.height);
    }

    /// <summary>
    /// Steps run in this order: the re-entry guard, the verbose filter (which uses a dimmer default
    /// colour), '$' timestamping, forwarding text that starts with the error prefix to GameLog, the
    /// optional file and Unity log writes, and finally adding one or more scrollback rows.
    /// </summary>
    public void PrintLine(string text, ulong flags, uint color) {
        if (printing) {
            return;
        }
        if ((flags & FlagVerbose) != 0ul) {
            if (!VerboseLog.GetBool()) {
                return;
            }
            if (color == 0u) {
                color = 0x80FFFFFFu;
            }
        }
        printing = true;
        if (text.IndexOf('$') == 0) {
            text = Util.FormatDuration(Time.realtimeSinceStartup, true) + ConsoleText.Separator() + text.Substring(1);
        }
        if (text.IndexOf(ConsoleText.ErrorPrefix()) == 0) {
            GameLog.LogMessage(text);
        }
        // && binds tighter than ||, so the file is written when LogToFile exists and is true, when
        // FlagWriteFile is passed, or when the file-log switch was given on the command line.
        bool writeToFile = LogToFile != null && LogToFile.GetBool() || (flags & FlagWriteFile) != 0ul || fileLogArg;
        if ((flags & FlagUnityLog) != 0ul) {
            Debug.Log(text);
        }
        if (writeToFile) {
            AppendToFile(text);
        }
        // Multi-line text is split on CR and LF with empty pieces dropped. With MaxLines at 10, a
        // 15-line text adds 10 rows and then one row holding the bracket, 5 and the more-lines
        // suffix; MaxLines is read as 999 while it does not exist yet.
        if (text.IndexOf('\n') >= 0) {
            string[] parts = text.Split(new char[]{'\n', '\r'}, StringSplitOptions.RemoveEmptyEntries);
            int limit = MaxLines != null ? MaxLines.GetInt() : 999;
            if ((flags & FlagAllLines) != 0ul) {
                limit = 999;
            }
            for (int i = 0; i < Math.Min(limit, parts.Length); i++) {
                Instance.AddLine(parts[i], color);
            }
            if (parts.Length > limit) {
                Instance.AddLine(ConsoleText.BracketOpen() + (parts.Length - limit).ToString() + ConsoleText.MoreLinesSuffix(), color);
            }
        } else {
            Instance.AddLine(text, color);
        }
        printing = false;
    }

    public static void EnableDebug() {
        if (Instance != null) {
            Instance.debugArg = true;
        }
    }

    /// <summary>
    /// Handles each semicolon-separated part of the line on its own: works out the namespace,
    /// echoes user input, splits the arguments and then switches namespace, runs an alias or runs a
    /// command. fromUser is true only for lines typed at the prompt, and only those are echoed and
    /// added to history.
    /// </summary>
    private void ExecuteLine(string line, bool fromUser = false) {
        foreach (string part in Util.SplitOnSemicolons(line)) {
            string command = part;
            bool namespaceAdded = false;
            int colon = command.IndexOf(':');
            int space = command.IndexOf(' ');
            // A colon counts only before the first space, so "set a:b 1" is treated as having no
            // namespace while "gfx:reset" keeps its prefix.
            if (colon > space && space > 0) {
                colon = -1;
            }
            // A command without its own prefix gets the current namespace in front; a leading
            // colon strips itself and skips that, so ":help" always means the top-level command.
            if (colon < 0 && currentNamespace != "") {
                command = currentNamespace + ConsoleText.NamespaceSeparator() + command;
                namespaceAdded = true;
            } else if (colon == 0 && command.Length > 1) {
                command = command.Substring(1);
            }
            if (fromUser) {
                lines.Add(UiManager.Instance.CreateTextLayout(command, 0ul, 0, 0u));
                if (LogToFile.GetBool()) {
                    GameLog.LogMessage(ConsoleText.InputPrefix() + command);
                }
            }
            string[] args = Util.SplitArguments(command);
            string historyLine = command;
            // A bare separator leaves the namespace, and a word ending in a colon enters it when
            // the namespace is known; neither runs a command.
            if (args[0] == ConsoleText.NamespaceSeparator()) {
                currentNamespace = "";
            } else if (args[0].IndexOf(':') == args[0].Length - 1) {
                string namespaceName = args[0].Substring(0, args[0].Length - 1);
                namespaceName = namespaceName.ToLower();
                if (namespaces.BinarySearch(namespaceName) < 0) {
                    Print(ConsoleText.UnknownNamespace() + namespaceName + ConsoleText.UnknownNamespaceEnd());
                } else {
                    currentNamespace = namespaceName;
                }
            } else {
                string name = args[0].ToLower();
                // Lookup uses the lowercased word. When the namespace was added for the user and
                // the prefixed name is not found, the part after the first colon is tried, so
                // top-level commands still work inside a namespace.
                int index = commands.BinarySearch(new CommandEntry(name));
                if (index < 0) {
                    if (namespaceAdded) {
                        int separator = name.IndexOf(':');
                        string shortName = name.Substring(separator + 1);
                        index = commands.BinarySearch(new CommandEntry(shortName));
                    }
                }
                string script;
                // An alias runs only when no command matched. The alias name is taken without any
                // added namespace, and its body is run through ExecuteLine, so it may itself hold
                // several commands or other aliases.
                if (index < 0 && aliases.TryGetValue(namespaceAdded ? name.Substring(name.IndexOf(':') + 1) : name, out script)) {
                    ExecuteLine(script, false);
                    return;
                }
                if (index >= 0) {
                    CommandEntry entry = commands[index];
                    if (entry.Enabled) {
                        entry.Handler.ExecuteCommand(entry, args);
                    } else {
                        Print(ConsoleText.CommandDisabled() + name + ConsoleText.CommandDisabledEnd());
                    }
                    // The history entry uses the registered name and wraps arguments that contain
                    // the separator or are empty in quotes, so the stored line splits back into
                    // the same arguments; unknown commands are stored as typed.
                    historyLine = entry.Name;
                    for (int i = 1; i < args.Length; i++) {
                        bool quote = args[i].Contains(ConsoleText.Separator()) || args[i] == "";
                        historyLine += ConsoleText.Separator();
                        if (quote) {
                            historyLine += ConsoleText.Quote();
                        }
                        historyLine += args[i];
                        if (quote) {
                            historyLine += ConsoleText.Quote();
                        }
                    }
                } else {
                    Print(ConsoleText.UnknownCommand() + name + ConsoleText.UnknownCommandEnd());
                }
            }
            if (fromUser) {
                history.Add(historyLine);
                if (LogToFile.GetBool()) {
                    GameLog.LogMessage(ConsoleText.InputPrefix() + historyLine);
                }
            }
        }
    }

    /// <summary>
    /// Draws the panel only while the console is visible, but watches, notifications and the FPS
    /// box every time. Watches and notifications stack down from the top of the screen through the
    /// shared top value. Exceptions are logged, not thrown, so InConsoleDraw is always reset
    /// afterwards.
    /// </summary>
    private void Draw() {
        UiManager.Instance.InConsoleDraw = true;
        try {
            int top;
            if (IsConsoleVisible()) {
                int lineCount = GetVisibleLineCount();
                DrawPanel(new Rect(0f, 0f, (float)UiCamera.GetViewWidth(), (float)(lineCount * LineHeight)));
            }
            top = 0;
            DrawWatches(ref top);
            DrawNotifications(ref top);
            if (FpsMode > 0) {
                // The FPS box sits 70 px from the right edge and 2 px from the top, on a 72 x 20
                // background offset by 2 px.
                int x = UiCamera.GetViewWidth() - 70;
                int y = 2;
                UiManager.Instance.FillRect((float)(x - 2), (float)(y - 2), 72f, 20f, GameDefinitions.Colors.FpsBackground, true);
                UiManager.Instance.DrawText((float)x, (float)y, Fps.Text, GameDefinitions.Colors.FpsText, 528384ul);
            }
        } catch (Exception e) {
            Debug.LogError(ConsoleText.DrawError());
            Debug.LogError(e.ToString());
        }
        UiManager.Instance.InConsoleDraw = false;
    }

    /// <summary>
    /// Makes one pass to measure every watch text and size the background, then a second pass to
    /// draw them. Two 16 px lines give 18 + 18 - 2 = 34, and the box adds 2 px of padding on each
    /// side.
    /// </summary>
    private void DrawWatches(ref int top) {
        if (watches.Count == 0) {
            return;
        }
        GUIFont font = UiManager.Instance.GetFont(0ul);
        int width = 0;
        int height = 0;
        Color background, foreground;
        Rect area;
        int x, y;
        List<string> expired;
        foreach (KeyValuePair<string, WatchEntry> pair in watches) {
            string text = pair.Value.Text;
            if (text.IndexOf(ConsoleText.FormatMarker()) >= 0) {
                text = Util.FormatPlaceholders(text, new object[]{pair.Value.Count});
            }
            Vector2 size = font.MeasureString(text);
            height += 2 + (int)size.y;
            Util.闇桻除髻耉沚蟅校(ref width, (int)size.x);
        }
        height -= 2;
        background = GameDefinitions.Colors.PanelBackground;
        foreground = Color.red;
        area = new Rect(0f, 0f, (float)(width + 4), (float)(height + 4));
        // The box fades to half opacity while the mouse is over it, so what lies underneath can be
        // seen.
        if (area.Contains(UiCamera.GetMousePosition(false))) {
            background.a *= 0.5f;
            foreground.a *= 0.5f;
        }
        UiManager.Instance.FillRect(area, background);
        x = (int)area.x + 2;
        y = (int)area.y + 2;
        expired = null;
        foreach (KeyValuePair<string, WatchEntry> pair in watches) {
            string text = pair.Value.Text;
            if (text.IndexOf(ConsoleText.FormatMarker()) >= 0) {
                text = Util.FormatPlaceholders(text, new object[]{pair.Value.Count});
            }
            Vector2 size = font.Draw(x, y, text, foreground);
            y += (int)size.y + 2;
            // Age grows by the frame time on each draw, and Count goes back to 0, so a count shown
            // next time covers only the updates since this draw. Watches older than 5 seconds are
            // collected first and removed after the loop, because removing keys while enumerating
            // a Dictionary throws.
            pair.Value.Age += Util.DeltaTime();
            pair.Value.Count = 0u;
            if (pair.Value.Age > 5f) {
                if (expired == null) {
                    expired = new List<string>();
                }
                expired.Add(pair.Key);
            }
        }
        if (expired != null) {
            foreach (string key in expired) {
                watches.Remove(key);
            }
        }
        // Moves top below the watch box so notifications are drawn under it.
        top = top + ((int)area.y + (int)area.height);
    }

    /// <summary>
    /// Recomputed after every change to the input. Unless the input ends with a colon, it first
    /// tries the input inside the current namespace, then the input as typed, and finally the first
    /// namespace that has enabled commands and starts with the input, completed with the separator.
    /// </summary>
    private void UpdateCompletion() {
        completion = "";
        if (input == "") {
            return;
        }
        if (input[input.Length - 1] != ':') {
            bool hasNamespace = input.IndexOf(':') >= 0;
            if (!hasNamespace && currentNamespace != "") {
                completion = FindCompletion(currentNamespace + ConsoleText.NamespaceSeparator() + input, true);
                if (completion != "") {
                    return;
                }
            }
            completion = FindCompletion(input, !hasNamespace);
            if (completion != "") {
                return;
            }
        }
        foreach (string namespaceName in namespaces) {
            if (HasEnabledCommands(namespaceName) && namespaceName.IndexOf(input) == 0) {
                completion = namespaceName + ConsoleText.NamespaceSeparator();
                return;
            }
        }
    }

    /// <summary>
    /// Up arrow: moves to an older entry; from -1 the index goes to -2 and wraps to the newest
    /// entry, and browsing stops at entry 0.
    /// </summary>
    private void HistoryPrevious() {
        if (!CanGoBack()) {
            return;
        }
        if (history.Count > 0) {
            historyIndex--;
            if (historyIndex < 0) {
                historyIndex = history.Count - 1;
            }
            input = history[historyIndex];
        }
    }

    public static ConsoleVar AddVar(string name, GameDefinitions.VariableType type, string defaultValue) {
        return Instance.CreateVar(name, type, defaultValue);
    }

    /// <summary>
    /// Case-insensitive substring search over all rows, scrolling to the first match. With 200
    /// rows, 30 visible and the first match at index 50, scroll becomes 200 - 50 - 15 = 135, which
    /// puts the match in the middle of the panel. An empty search text matches every non-null row.
    /// </summary>
    private void Search(string text, bool scrollToFirst = true) {
        searchText = text;
        text = text.ToLower();
        int found = 0;
        if (searchHits == null) {
            searchHits = new List<float>();
        } else {
            searchHits.Clear();
        }
        for (int i = 0; i < lines.Count; i++) {
            if (lines[i] != null && lines[i].layoutText != null && lines[i].layoutText.ToLower().Contains(text)) {
                searchHits.Add((float)i / (float)lines.Count);
                if (found == 0) {
                    SetScroll(lines.Count - i - GetVisibleLineCount() / 2);
                    keepScroll = true;
                }
                found++;
            }
        }
        if (found == 0) {
            Print(ConsoleText.AltQuote() + searchText + ConsoleText.SearchNotFound());
        }
    }

    public static void ClearAll() {
        ClearLines();
        Instance.notifications.Clear();
    }

    /// <summary>
    /// With print set, or while the console is visible, the text is printed; while it is hidden, it
    /// is also queued on screen. With print false and the console visible, the text is only
    /// printed.
    /// </summary>
    public static void PrintNotification(string text, bool print = true, uint flags = 0u, uint color = 0u) {
        if (text.IndexOf('$') == 0) {
            text = Util.FormatDuration(Time.realtimeSinceStartup, true) + ConsoleText.Separator() + text.Substring(1);
        }
        if (print || Instance.visible) {
            Print(text, (ulong)flags, color);
        }
        if (!Instance.visible) {
            Instance.notifications.Add(new Notification(text));
        }
    }

    public static bool IsTestMode() {
        return Instance != null && Instance.testModeArg;
    }

    /// <summary>
    /// Clearing the cached layout makes DrawPanel build a new one from the new text.
    /// </summary>
    public void SetStatus(string text) {
        statusText = text;
        statusLine = null;
    }

    public static void UnlockToggle() {
        Instance.toggleLocked = false;
    }

    private int GetVisibleLineCount() {
        return GetConsoleHeight() / LineHeight;
    }

    public static ConsoleVar AddLong(string name, string defaultValue) {
        return AddVar(name, GameDefinitions.VariableType.Long, defaultValue);
    }

    /// <summary>
    /// Down arrow is allowed only while browsing and not on the newest entry.
    /// </summary>
    private bool CanGoForward() {
        return history.Count > 0 && historyIndex >= 0 && historyIndex < history.Count - 1;
    }

    public static ConsoleVar AddFloat(string name, string defaultValue) {
        return AddVar(name, GameDefinitions.VariableType.字鲵唧萺虹牰羝雴, defaultValue);
    }

    /// <summary>
    /// Matches the number given to the variable by the latest listvars.
    /// </summary>
    private ConsoleVar FindVarByIndex(int index) {
        foreach (KeyValuePair<string, ConsoleVar> pair in Vars) {
            ConsoleVar variable = pair.Value;
            if (variable.ListIndex == index) {
                return variable;
            }
        }
        return null;
    }

    /// <summary>
    /// Holding the D key makes this true at any time, whatever the switches and variable say.
    /// </summary>
    public static bool IsDebug() {
        if (KeyInput.IsKeyHeld(KeyCode.D)) {
            return true;
        }
        if (Instance != null) {
            if (Instance.debugArg || Instance.DebugMode.GetBool()) {
                return true;
            }
        }
        return false;
    }

    public void Initialize() {
    }

    /// <summary>
    /// A null or false condition variable suppresses the print.
    /// </summary>
    public void PrintLine(ConsoleVar condition, string text, ulong flags, uint color) {
        if (condition == null) {
            return;
        }
        if (!condition.GetBool()) {
            return;
        }
        PrintLine(text, flags, color);
    }

    public void StartServer(string address) {
    }

    /// <summary>
    /// Ages each notification once per frame, drops those older than 10 seconds, then draws only
    /// the newest that fit between top and the bottom of the view. With a 720 px view, top 38 and
    /// 20 px rows, 34 fit, so with 40 queued the first 6 are skipped.
    /// </summary>
    private void DrawNotifications(ref int top) {
        if (notifications.Count == 0) {
            return;
        }
        float delta = Util.DeltaTime();
        if (lastNotificationFrame == Time.frameCount) {
            delta = 0f;
        } else {
            lastNotificationFrame = Time.frameCount;
        }
        int i = 0;
        while (i < notifications.Count) {
            notifications[i].Age += delta;
            if (notifications[i].Age > 10f) {
                notifications.RemoveAt(i);
            } else {
                i++;
            }
        }
        GUIFont font = UiManager.Instance.GetFont(36992ul);
        int lineHeight = (int)font.MeasureString(ConsoleText.NotificationSample()).y;
        int fit = (UiCamera.GetViewHeight() - top) / lineHeight;
        int first = notifications.Count - fit;
        Util.闇桻除髻耉沚蟅校(ref first, 0);
        Vector2 mouse = UiCamera.GetMousePosition(false);
        for (i = first; i < notifications.Count; i++) {
            Vector2 size = font.MeasureString(notifications[i].Text);
            Rect area = new Rect(0f, (float)top, size.x, size.y);
            Color background = GameDefinitions.Colors.PanelBackground;
            if (area.Contains(mouse)) {
                background.a *= 0.5f;
            }
            UiManager.Instance.FillRect(area, background);
            font.Draw(0f, top, notifications[i].Text, Color.yellow);
            top = top + (int)size.y;
        }
    }

    private float GetScroll() {
        return scroll;
    }

    /// <summary>
    /// Returns the variable of that name, creating it with the default when absent. An existing
    /// variable keeps its type and value even when a different type is requested; the mismatch is
    /// only printed. varCreated tells the caller which case happened.
    /// </summary>
    private ConsoleVar CreateVar(string name, GameDefinitions.VariableType type, string defaultValue) {
        ConsoleVar variable = FindVar(name);
        if (variable != null) {
            if (variable.GetVarType() != type) {
                Print(ConsoleText.VarTypeMismatch() + name + ConsoleText.VarTypeIs() + variable.GetVarType() + ConsoleText.VarTypeRequested() + type.ToString());
            }
            varCreated = false;
            return variable;
        }
        variable = new ConsoleVar(name, type, defaultValue);
        Vars.Add(name, variable);
        varCreated = true;
        return variable;
    }

    /// <summary>
    /// Removes the newest row only when its text starts with the prefix.
    /// </summary>
    public void RemoveLastLineIf(string prefix) {
        if (lines.Count > 0 && lines[lines.Count - 1].layoutText.StartsWith(prefix)) {
            lines.RemoveAt(lines.Count - 1);
        }
    }

    public static void DrawConsole() {
        Instance.Draw();
    }

    /// <summary>
    /// Compares against each command's namespace exactly as registered, case-sensitive; an empty
    /// name matches every command without a colon.
    /// </summary>
    public void SetNamespaceEnabled(string namespaceName, bool enabled) {
        foreach (CommandEntry command in commands) {
            if (namespaceName.Equals(command.GetNamespace())) {
                command.Enabled = enabled;
            }
        }
    }

    public static void ShowWatch(string key, string text) {
        Instance.SetWatch(key, text);
    }

    /// <summary>
    /// True when any enabled command's name contains the namespace followed by the separator;
    /// UpdateCompletion uses it to skip namespaces whose commands are all disabled.
    /// </summary>
    private bool HasEnabledCommands(string namespaceName) {
        namespaceName += ConsoleText.NamespaceSeparator();
        foreach (CommandEntry command in commands) {
            if (command.Enabled && command.Name.Contains(namespaceName)) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Handles one frame of keyboard and mouse input while the console is open: editing the input,
    /// completion, history, scrolling, the scrollbar arrows and submitting. Changes to the input
    /// call UpdateCompletion so the completion shown always matches the current text.
    /// </summary>
    private void HandleInput() {
        bool submit = false;
        int height = GetConsoleHeight();
        int visibleLines = height / LineHeight;
        submit = KeyInput.WasKeyPressed(KeyCode.Return);
        double now = Util.GetRealTime();
        // A fresh press resets the repeat counter and the timer, so the first character is removed
        // at once. While held, one character goes every 0.1 s, and the 11th deletion in a hold
        // clears the whole line.
        if (KeyInput.WasKeyPressed(KeyCode.Backspace)) {
            backspaceRepeat = 0;
            lastBackspace = 0d;
        }
        float wheel;
        if (KeyInput.IsKeyHeld(KeyCode.Backspace) && input.Length > 0 && now - lastBackspace > 0.1f) {
            input = input.Substring(0, input.Length - 1);
            lastBackspace = now;
            backspaceRepeat++;
            if (backspaceRepeat > 10) {
                input = "";
            }
            UpdateCompletion();
        }
        if (KeyInput.WasKeyPressed(KeyCode.Escape)) {
            input = "";
            UpdateCompletion();
            historyIndex = -1;
        }
        // Accepting a completion adds a separator unless it ends in a colon, so a completed
        // namespace can be followed at once by a command name.
        if (KeyInput.WasKeyPressed(KeyCode.Tab) && completion != "") {
            input = completion;
            if (input[input.Length - 1] != ':') {
                input += ConsoleText.Separator();
            }
            UpdateCompletion();
        }
        if (!KeyInput.WasKeyPressed(KeyCode.BackQuote)) {
            string composition;
            string typed = Util.Global.儾謔繤鲎慻蓴釿馇(out composition);
            for (int i = 0; i < typed.Length; i++) {
                char c = typed[i];
                // Only printable ASCII characters are added to the input; control and non-ASCII
                // characters are dropped.
                if (!char.IsControl(c) && c < 128) {
                    input += c.ToString();
                    UpdateCompletion();
                }
            }
        }
        if (KeyInput.WasKeyPressed(KeyCode.UpArrow)) {
            HistoryPrevious();
        }
        if (KeyInput.WasKeyPressed(KeyCode.DownArrow)) {
            HistoryNext();
        }
        if (KeyInput.WasKeyPressed(KeyCode.PageUp)) {
            PageUp();
        }
        if (KeyInput.WasKeyPressed(KeyCode.PageDown)) {
            PageDown();
        }
        wheel = UiManager.藐迉悟蟹症蚛褃颛(true);
        if (wheel != 0f) {
            wheel = UiManager.藐迉悟蟹症蚛褃颛(true);
            // The wheel amount times 10 is rounded and made non-negative; the sign of the wheel
            // picks the direction, and positive values scroll back into older rows.
            int step = Mathf.RoundToInt(Mathf.Abs(wheel * 10f));
            Util.闇桻除髻耉沚蟅校(ref step, 1);
            ScrollBy(Math.Sign(wheel) * step);
        }
        // When there is more than a page of rows, a click in the 12 px strip at the right edge
        // pages up near the top of the console and pages down near its bottom, matching the arrows
        // that DrawPanel draws there.
        if (lines.Count > visibleLines) {
            float left = UiCamera.GetViewWidth() - 10 - 2;
            float right = UiCamera.GetViewWidth() - 2 + 2;
            Vector3 mouse = UiCamera.GetMousePosition(false);
            if (UiManager.Instance.MouseDown && Util.IsInRange(mouse.x, left, right)) {
                if (Util.IsInRange(mouse.y, 0f, 12f)) {
                    PageUp();
                } else if (Util.IsInRange(mouse.y, (float)(height - 10 - 2), (float)(height - 2 + 2))) {
                    PageDown();
                }
            }
        }
        // A submitted line is run as user input; history browsing ends, the view jumps back to the
        // newest row unless a search has set keepScroll, and the prompt is emptied.
        if (submit && input != "") {
            ExecuteLine(input, true);
            historyIndex = -1;
            if (!keepScroll) {
                SetScroll(0f);
            }
            input = "";
            UpdateCompletion();
        }
    }

    /// <summary>
    /// Draws the scrollback background, the 18 px input bar below it with the prompt, the
    /// completion and the status text, then the visible rows, the scrollbar and the crosshair. Any
    /// exception is logged so that a drawing error does not reach the caller.
    /// </summary>
    private void DrawPanel(Rect area) {
        try {
            Color textColor = new Color(1f, 1f, 0f, 0.75f);
            int height = (int)area.height;
            int visibleLines = GetVisibleLineCount();
            UiManager.Instance.FillRect(area, new Color(0.25f, 0f, 0f, 0.85f));
            UiManager.Instance.FillRect(area.x, area.y + area.height, area.width, 18f, new Color(0.5f, 0f, 0f, 0.95f), true);
            double now = Util.GetRealTime();
            // The cursor blinks by flipping its visibility every 0.35 s.
            if (now - lastBlink > 0.35f) {
                lastBlink = now;
                cursorVisible = !cursorVisible;
            }
            string prompt = currentNamespace + ConsoleText.PromptSeparator() + (cursorVisible ? input + ConsoleText.Cursor() : input);
            if (completion != "") {
                // The completion is drawn faint at the prompt's position, so the typed text
                // appears over it and the rest shows as a hint.
                UiManager.Instance.DrawText(area.x, area.y + height + 1f, currentNamespace + ConsoleText.PromptSeparator() + completion, new Color(1f, 1f, 0f, 0.5f), 0ul);
            }
            UiManager.Instance.DrawText(area.x, area.y + height + 1f, prompt, new Color(1f, 1f, 0f, 1f), 0ul);
            if (statusText != "") {
                UiManager.Instance.塏荔鏦茷婫統紛边(ref statusLine, statusText, 0ul, 0);
                UiManager.Instance.DrawTextLayout(area.x + area.width - statusLine.measuredWidth, area.y + area.height + 1f, statusLine, textColor, 0ul);
            }
            // Rows are drawn from the newest, minus the scroll, upward; the newest row shown sits
            // at the bottom of the panel.
            int index = lines.Count - 1 - (int)GetScroll();
            int drawn = 0;
            int offset = height - LineHeight;
            while (index >= 0 && drawn < visibleLines) {
                if (index >= 0 && index < lines.Count) {
                    UiLayoutItem line = lines[index];
                    if (line != null) {
                        // Items stored before a UiManager existed have no handler, so they are
                        // rebuilt here as real layouts at the panel width and put back at the same
                        // index.
                        if (line.handler == null) {
                            line = UiManager.Instance.CreateTextLayout(line.layoutText, 0ul, (int)area.width, 0u);
                            lines.RemoveAt(index);
                            lines.Insert(index, line);
                        }
                        float y = area.y + offset + 1f;
                        if (searchText != "" && line.layoutText.ToLower().Contains(searchText.ToLower())) {
                            UiManager.Instance.FillRect(area.x, y, area.width - 20f, 18f, GameDefinitions.Colors.Highlight, true);
                        }
                        UiManager.Instance.DrawTextLayout(area.x, y, line, textColor, 0ul);
                    }
                }
                index--;
                drawn++;
                offset -= LineHeight;
            }
            // The thumb is sized by the visible share of rows and measured from the top, so scroll
            // 0 places it at the bottom. With a 540 px panel, 30 visible rows, 120 rows and scroll
            // 0, the track is 514, the thumb 128.5 and its top 385.5, drawn 13 px lower to centre
            // the track.
            if (lines.Count > visibleLines) {
                float trackHeight = height - 26;
                float thumbHeight = trackHeight * visibleLines / lines.Count;
                float thumbOffset = trackHeight * GetScroll() / lines.Count;
                float thumbTop = trackHeight - thumbHeight - thumbOffset;
                Util.闇桻除髻耉沚蟅校(ref thumbTop, 0f);
                float barX = area.x + area.width - 10f;
                float barWidth = 6f;
                UiManager.Instance.FillRect(barX, area.y + thumbTop + (height - trackHeight) / 2f, barWidth, thumbHeight, GameDefinitions.Colors.Scrollbar, true);
                float arrowLeft = barX - 1f;
                float arrowRight = barX + barWidth + 1f;
                float arrowMiddle = barX + barWidth / 2f;
                UiManager.Instance.DrawTriangle(arrowLeft, area.y + 10f, arrowMiddle, area.y + 2f, arrowRight, area.y + 10f, GameDefinitions.Colors.Scrollbar);
                UiManager.Instance.DrawTriangle(arrowLeft, area.y + height - 10f, arrowMiddle, area.y + height - 2f, arrowRight, area.y + height - 10f, GameDefinitions.Colors.Scrollbar);
                // Each search hit is a 2 px yellow mark at its fraction of the track, with the
                // same 13 px offset.
                if (searchHits != null) {
                    foreach (float hit in searchHits) {
                        UiManager.Instance.FillRect(barX, area.y + hit * trackHeight + 13f, barWidth, 2f, Color.yellow, true);
                    }
                }
            }
            if (CrosshairX.GetInt() > 0 && CrosshairY.GetInt() > 0) {
                UiManager.Instance.FillRect((float)CrosshairX.GetInt(), 0f, 2f, (float)UiCamera.GetViewHeight(), Color.yellow, true);
                UiManager.Instance.FillRect(0f, (float)CrosshairY.GetInt(), (float)UiCamera.GetViewWidth(), 2f, Color.yellow, true);
            }
        } catch (Exception e) {
            Debug.LogError(ConsoleText.PanelDrawError());
            Debug.LogError(e.ToString());
        }
    }

    /// <summary>
    /// The watch is set only while the condition variable is true.
    /// </summary>
    public static void ShowWatch(ConsoleVar condition, string key, string text) {
        if (!condition.GetBool()) {
            return;
        }
        Instance.SetWatch(key, text);
    }

    public static void Print(bool condition, string text, ulong flags = 0UL) {
        if (condition) {
            Print(text, flags, 0u);
        }
    }

    private class Notification {
        public string Text;
        public float Age;

        public Notification(string text) {
            Text = text;
            Age = 0f;
        }
    }

    /// <summary>
    /// Sort order for the command table: names without a colon come before namespaced ones, and
    /// names of the same kind are ordered by the culture-aware string.Compare. Both BinarySearch
    /// lookups depend on this order.
    /// </summary>
    public class CommandEntry : IComparable<DeveloperConsole.CommandEntry> {
        public string Name;
        public GameDefinitions.CommandId Id;
        public bool Enabled;
        public ItemActionBase Handler;

        /// <summary>
        /// Text before the first colon, as registered and not lowercased; empty for top-level
        /// commands.
        /// </summary>
        public string GetNamespace() {
            int colon = Name.IndexOf(':');
            if (colon < 0) {
                return "";
            }
            return Name.Substring(0, colon);
        }

        /// <summary>
        /// Builds a lookup key for BinarySearch; it has no handler and is not enabled.
        /// </summary>
        public CommandEntry(string name) {
            Name = name;
        }

        public int CompareTo(DeveloperConsole.CommandEntry other) {
            bool hasNamespace = Name.IndexOf(':') >= 0;
            bool otherHasNamespace = other.Name.IndexOf(':') >= 0;
            if (hasNamespace == otherHasNamespace) {
                return string.Compare(Name, other.Name);
            }
            if (hasNamespace) {
                return 1;
            }
            return -1;
        }

        public CommandEntry(string name, ItemActionBase handler, GameDefinitions.CommandId id) {
            Name = name;
            Handler = handler;
            Id = id;
            Enabled = true;
        }
    }

    /// <summary>
    /// One watch line: its text, its age in seconds, and the number of updates since it was last
    /// drawn, which starts at 1 for a new watch.
    /// </summary>
    private class WatchEntry {
        public string Text;
        public float Age;
        public uint Count;

        public WatchEntry(string text) {
            Text = text;
            Count = 1u;
            Age = 0f;
        }
    }

    /// <summary>
    /// The terminal's form: sets the status text, added to the current one when append is set, and prints it too
    /// when print is set.
    /// </summary>
    public void SetStatus(bool append, string text, bool print) {
        SetStatus(append ? statusText + text : text);
        if (print) {
            Print(text);
        }
    }
    /// <summary>The verbose print's prefix (a hidden string, blank).</summary>
    public static string Prefix = "";
}
