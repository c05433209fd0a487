/*
 * Drives the Terminal component's console commands one at a time through the same handler path the
 * developer console uses, then checks what each command left behind: requests recorded by the
 * network client, printed console lines, player directory entries, stored values, and terminal or
 * game fields. The constructor resets the engine host, empties the player directory, installs a
 * fresh NetworkClient and grants both access flags before creating the terminal, so each test
 * starts from the same shared state. Run builds the argument array with the command word at index
 * 0. Printing brackets an action between two counts of the console's private line list, so a test
 * sees only the lines that action printed.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using Id = GameDefinitions.CommandId;

// The terminal's commands, each run the way the console's dispatch runs a typed line: the command's entry hands the
// arguments (the command word first) to the entry's handler. Every console text is a hidden string, so blank: keys
// of requests are "", "Yes" is "", and every scene name is "".
[Collection("engine")]
public class TerminalTests
{
    /// <summary>
    /// A new one for each test, since xUnit builds a new instance of the class for every test
    /// method.
    /// </summary>
    Terminal terminal;

    public TerminalTests()
    {
        // Reset comes first so each test starts from the engine host's initial state, with a
        // folder of its own under the temp path.
        EngineHost.Reset(1, Path.Combine(Path.GetTempPath(), "rest-terminal"));
        // The directory is static and outlives a test, so it is emptied; the player tests count
        // its entries exactly.
        PlayerDirectory.players.Clear();
        // A new client gives each test an empty Sent list, which several assertions compare whole.
        NetworkService.Client = new NetworkClient();
        // Both flags start granted; tests that check refusals clear AdminAccess.Granted
        // themselves, and the next constructor grants it again.
        AdminAccess.Granted = ServerAccess.Granted = true;
        terminal = new GameObject("Terminal").AddComponent<Terminal>();
    }

    void Run(Id id, params string[] args)
    {
        // The handler gets the whole line, command word included, so the arguments move up by one:
        // Run(Id.Join, "r1") passes {"", "r1"}, and the room is read from index 1.
        string[] line = new string[args.Length + 1];
        line[0] = "";
        args.CopyTo(line, 1);
        // The entry carries the command id and the terminal's handler, and ExecuteCommand receives
        // that entry, so the id picks which command runs.
        DeveloperConsole.CommandEntry entry = new DeveloperConsole.CommandEntry("", terminal.commandHandler, id);
        entry.Handler.ExecuteCommand(entry, line);
    }

    static IList Lines()
    {
        // The printed lines sit in a private instance field, read by reflection; renaming that
        // field breaks every line count in these tests.
        FieldInfo lines = typeof(DeveloperConsole).GetField("lines", BindingFlags.NonPublic | BindingFlags.Instance);
        return (IList)lines.GetValue(DeveloperConsole.Instance);
    }

    internal static int Printed()
    {
        // Tests compare this count before and after a command rather than as a total, since
        // earlier work may already have printed lines.
        return Lines().Count;
    }

    /// <summary>The texts of the lines printed since line first. With a UI manager up, a blank print (a hidden
    /// string) gets no text layout, so its line is null.</summary>
    internal static List<string> PrintedSince(int first)
    {
        List<string> texts = new List<string>();
        IList lines = Lines();
        for (int i = first; i < lines.Count; i++)
        {
            // A null entry becomes "", so positions in the result still match the lines printed.
            texts.Add(lines[i] == null ? "" : ((UiLayoutItem)lines[i]).layoutText);
        }
        return texts;
    }

    /// <summary>
    /// Each request the client was asked to send, as text with its name and values, in call order.
    /// </summary>
    List<string> Sent { get { return NetworkService.Client.Sent; } }

    static List<string> Printing(System.Action action)
    {
        // Counting first means only the action's own lines come back.
        int first = Printed();
        action();
        return PrintedSince(first);
    }

    [Fact]
    public void OutsideSandboxAndOfflineOnlyTheAllowListRuns()
    {
        // With the state Online, Join is refused: no request goes out and the state does not
        // change, while Lobby, on the allow list, still runs.
        terminal.currentState = GameTypes.GameState.Online;
        Run(Id.Join, "r1");
        Assert.Empty(Sent);
        Assert.Equal(GameTypes.GameState.Online, terminal.currentState);
        Run(Id.Lobby); // allowed: online, it joins the lobby
        Assert.True(NetworkService.Client.InLobby);
        terminal.currentState = GameTypes.GameState.Offline;
        // Offline, Join sends its request with the room as value and moves the state to Joining.
        Run(Id.Join, "r1");
        Assert.Equal(new[] { "JoinRoom =r1" }, Sent);
        Assert.Equal(GameTypes.GameState.Joining, terminal.currentState);
    }

    [Fact]
    public void MissingArgumentsPrintTheUsageAndDoNothing()
    {
        int printed = Printed();
        // Each of these ten needs at least one argument; called bare, each prints one usage line
        // and sends nothing.
        foreach (Id id in new[] { Id.Join, Id.Announce, Id.Spectate, Id.Exec, Id.Load, Id.LoadAsset, Id.Remote, Id.Ban, Id.DebugMode, Id.Scene })
        {
            Run(id);
        }
        // Match and AddPlayer need two arguments, so one is short; with the ten above that makes
        // twelve lines.
        Run(Id.Match, "a");
        Run(Id.AddPlayer, "1");
        Assert.Equal(printed + 12, Printed());
        Assert.Empty(Sent);
        // The three setters print their usage too, raising the count to fifteen.
        foreach (Id id in new[] { Id.SetInt, Id.SetFloat, Id.SetString })
        {
            Run(id); // no key: the usage
        }
        Assert.Equal(printed + 15, Printed());
    }

    [Fact]
    public void PlayersAreAddedSelectedMutedPromotedBannedAndReset()
    {
        Run(Id.AddPlayer, "7", "Ann");
        Run(Id.AddPlayer, "8", "Bob");
        // Id 8 is already taken, so this add is refused and the directory keeps two players.
        Run(Id.AddPlayer, "8", "Cid"); // the id is taken
        Assert.Equal(2, PlayerDirectory.players.Count);
        PlayerRecord ann = PlayerDirectory.players["Ann"];
        Assert.Equal("ANN", ann.Tag); // tag prefix (blank) and the name upper-cased
        // Each successful add selects the player it added, so the selection is the one with id 8.
        Assert.Same(PlayerDirectory.players["Bob"], terminal.GetSelectedPlayer()); // the last one added

        // Mute takes an id or a name and sends the player's id. Bare, it acts on the selected
        // player: id 8 is put in mutedPlayers first, so the bare Mute sends Unmute =8.
        Run(Id.Mute, "7");
        Run(Id.Mute, "Bob");
        terminal.mutedPlayers.Add(8);
        Run(Id.Mute);
        // Promote and Invite without arguments also act on the selected player, id 8.
        Run(Id.Promote);
        Run(Id.Invite);
        Run(Id.Ban, "Ann");
        Run(Id.Unban, "Zed"); // unknown: nothing sent
        Assert.Equal(new[] { "Mute =7", "Mute =8", "Unmute =8", "Promote =8", "Invite =8", "Ban =7" }, Sent);

        ann.Rating = 5.0;
        ann.Notes = "n";
        // ResetPlayer acts on the selection, so id 7 is selected first; its rating goes to 0 and
        // its notes to null.
        terminal.SelectPlayer(7);
        Run(Id.ResetPlayer);
        Assert.Equal(0.0, ann.Rating);
        Assert.Null(ann.Notes);
        Run(Id.ResetSelection);
        Assert.Null(terminal.GetSelectedPlayer());

        AdminAccess.Granted = false;
        // With admin access cleared, Promote is refused and the list stays at six.
        Run(Id.Promote);
        Assert.Equal(6, Sent.Count);
    }

    [Fact]
    public void StatsAndTeamsCountEachPlayerOnce()
    {
        Run(Id.AddPlayer, "1", "Ann");
        Run(Id.AddPlayer, "2", "Bot");
        PlayerDirectory.players["Bot"].Flags = PlayerRecord.FlagBot | PlayerRecord.FlagBanned;
        terminal.teams.Add(new Team { Name = "Red", Members = new List<PlayerRecord> { PlayerDirectory.players["Ann"] } });
        int printed = Printed();
        Run(Id.Stats);
        Run(Id.Teams);
        Assert.Equal(printed + 7 + 1 + 2, Printed()); // stats lines and a team line; team name and member
        Assert.Equal("Ann", terminal.teams[0].GetLeaderName());
    }

    [Fact]
    public void RequestsGoThroughTheNetworkClientWithTheirKeysAndValues()
    {
        Run(Id.Ping);
        Run(Id.Ready);
        Run(Id.Ready, "no");
        Run(Id.Announce, "hi");
        Run(Id.Spectate, "r2");
        // Arguments after the first go out keyed by their position, so "5" is sent as 1=5 after
        // "kick".
        Run(Id.Remote, "kick", "5");
        Run(Id.Lock);
        Run(Id.Unlock);
        Run(Id.RestartServer);
        Run(Id.AddPlayer, "1", "Ann");
        Run(Id.AddPlayer, "2", "Bob");
        // Each side of a match may be given by id or by name, and names are sent: id 1 resolves to
        // Ann.
        Run(Id.Match, "1", "Bob");
        Assert.Equal(new[] { "Ping", "SetReady =", "SetReady =no", "Announce =hi", "Spectate =r2", "RemoteCommand =kick 1=5", "LockRoom", "UnlockRoom", "RestartServer", "StartMatch =Ann =Bob" }, Sent);
        // Spectate sets spectateMatch, and Match moves the state to MatchSetup.
        Assert.True(terminal.spectateMatch);
        Assert.Equal(GameTypes.GameState.MatchSetup, terminal.currentState);

        // With an error recorded and the client connected, Reconnect clears the session name and
        // leaves the client connected.
        NetworkService.Client.LastError = 1063u;
        NetworkService.Client.Connected = true;
        terminal.sessionName = "s";
        Run(Id.Reconnect);
        Assert.Equal("", terminal.sessionName);
        Assert.True(NetworkService.Client.Connected);

        terminal.currentState = GameTypes.GameState.Offline;
        // Offline, Host keeps the given address, and the local server port reads 4877 afterwards.
        Run(Id.Host, "10.0.0.9");
        Assert.Equal(4877, LocalServer.Port);
        Assert.Equal("10.0.0.9", terminal.serverAddress);
    }

    [Fact]
    public void ScenesMapsAndTurns()
    {
        Run(Id.Scene, "");
        Assert.Equal("Title", SceneManager.LoadedScenes[SceneManager.LoadedScenes.Count - 1]);
        // Neither the unknown name nor the bare command loads a scene, so the list length stays.
        int loaded = SceneManager.LoadedScenes.Count;
        Run(Id.Scene, "nowhere");
        Run(Id.Scene); // once threw; prints the usage now
        Assert.Equal(loaded, SceneManager.LoadedScenes.Count);

        Run(Id.Map, "m1"); // no game yet
        Run(Id.NextTurn); // no game yet: each says so
        Run(Id.PrevTurn);
        Run(Id.EndTurn);
        Run(Id.ResetRound);
        Run(Id.Play, "slot"); // nobody selected
        Assert.Null(Session.Current);
        Run(Id.AddPlayer, "1", "Ann");
        // With a player selected, Play selects the save slot, starts a Ranked session and loads
        // Arena.
        Run(Id.Play, "slot");
        Assert.Equal("slot", SaveGame.Instance.Slots.Selected);
        Assert.Equal(GameTypes.SessionMode.Ranked, Session.Current.Mode);
        Assert.Equal("Arena", SceneManager.LoadedScenes[SceneManager.LoadedScenes.Count - 1]);
        Run(Id.Map, "m1");
        Assert.Equal("m1", terminal.game.mapName);
        // Two steps forward and one back leave turn 1; EndTurn then marks the turn ended.
        Run(Id.NextTurn);
        Run(Id.NextTurn);
        Run(Id.PrevTurn);
        Run(Id.EndTurn);
        Assert.Equal(1, terminal.game.turn);
        Assert.True(terminal.game.turnEnded);
        Run(Id.Reload);
        // Reload does not act at once; it schedules for the next frame.
        Assert.Equal(Time.frameCount + 1, terminal.game.scheduledFrame);
        terminal.game.round = 3;
        Run(Id.ResetRound);
        Assert.Equal(0, terminal.game.round);
        // Session.Current is static; cleared so later tests start with no session.
        Session.Current = null;
    }

    [Fact]
    public void StoredSettingsPresetsVolumeAndSyncVars()
    {
        Run(Id.SetInt, "lives", "3");
        Run(Id.SetFloat, "speed", "1.5");
        Run(Id.SetString, "who", "me");
        Run(Id.SetInt, "lives", "x"); // not a number: kept
        Assert.Equal(3, Util.碾綃焐琡翃籍角繠("lives", 0));
        Assert.Equal(1.5f, Util.GetFloatValue("speed", 0f));
        Assert.Equal("me", Util.GetStoredValue("who", ""));

        terminal.presets = new[] { "low", "high" };
        // Preset numbers count from 1, so "2" picks the second name.
        Run(Id.Preset, "1");
        Run(Id.Preset, "2");
        Assert.Equal("high", terminal.currentPreset);
        Run(Id.Volume, "0.25");
        Assert.Equal(0.25f, AudioListener.volume);
        // ResetScale puts uiScale back to 2.
        Run(Id.ResetScale);
        Assert.Equal(2f, terminal.uiScale);
        Run(Id.Filter, "net");
        Assert.Equal("net", terminal.logFilter);
    }

    [Fact]
    public void AssetsLoadUnloadAndClearAndDumpsListObjectsByName()
    {
        // The data folder may not exist yet, so it is created before writing.
        Directory.CreateDirectory(Application.persistentDataPath);
        string bundle = Path.Combine(Application.persistentDataPath, "b.bundle");
        // The bundle is read as one asset name per line, as the expected names show.
        File.WriteAllText(bundle, "tree\nrock\n");
        Run(Id.LoadAsset, bundle); // the path prefix and default folder are blank, so a path stands as given
        Assert.Equal(new[] { "tree", "rock" }, AssetCache.lastBundle.GetAllAssetNames());
        // ClearCache drops the last bundle and empties the terminal's cache list.
        Run(Id.ClearCache);
        Assert.Null(AssetCache.lastBundle);
        Assert.Empty(terminal.cachedAssets);
        string text = Path.Combine(Application.persistentDataPath, "t.txt");
        File.WriteAllText(text, "hello");
        Run(Id.Load, text);
        Assert.Equal("hello", terminal.lastLoadedText);

        // Two levels: a at the root with b under it.
        new GameObject("b").transform.SetParent(new GameObject("a").transform);
        int printed = Printed();
        // Bare, Hierarchy lists root objects only; with the extra argument, children follow,
        // indented by two spaces.
        Run(Id.Hierarchy);
        Assert.Equal(new[] { "a", "Terminal" }, PrintedSince(printed));
        printed = Printed();
        Run(Id.Hierarchy, ""); // the "all" flag is blank
        Assert.Equal(new[] { "a", "  b", "Terminal" }, PrintedSince(printed));
        printed = Printed();
        Run(Id.Objects);
        Assert.Contains("UnityEngine.GameObject3", PrintedSince(printed)); // counts by type (the count separator is blank)
        // The "all" word is blank, so a blank argument lists every object by name; a type is named after a 5-character
        // prefix (blank too), and an unknown one is reported.
        Assert.Contains("2UnityEngine.GameObjectb", Printing(() => Run(Id.Objects, "")));
        Assert.Equal(new[] { "", "1", "", "Terminal1" }, Printing(() => Run(Id.Objects, "xxxxxTerminal")));
        // An unknown type prints a single line.
        Assert.Equal(new[] { "Nowhere" }, Printing(() => Run(Id.Objects, "xxxxxNowhere")));
        Run(Id.Memory);
        Run(Id.UnloadAssets);
    }

    [Fact]
    public void BatchExecRegenerateAndSyncVars()
    {
        int printed = Printed();
        // Batch runs each argument as a console line, and Exec below runs each line of the file.
        Run(Id.Batch, "x1", "x2");
        string script = Path.Combine(Application.persistentDataPath, "run.txt");
        Directory.CreateDirectory(Application.persistentDataPath);
        File.WriteAllText(script, "x3\n");
        Run(Id.Exec, script);
        Assert.True(Printed() >= printed + 3); // each line ran (and, its name being no command, was reported)

        // Regenerate 1 fills the first slot and the all form fills every slot; after one frame
        // both hold the same non-zero value.
        terminal.generators = new int[2];
        Run(Id.Regenerate, "1");
        Run(Id.Regenerate, ""); // the "all" word is blank
        EngineHost.Frame();
        Assert.NotEqual(0, terminal.generators[0]);
        Assert.Equal(terminal.generators[0], terminal.generators[1]);

        // Local ($) variables are stored, the others (the blank-named ones too) sent to the host.
        DeveloperConsole.AddString("$a", "1");
        DeveloperConsole.AddString("b", "2");
        DeveloperConsole.AddInt("", "");
        // SyncVars stores $a locally and sends the rest in one reliable SyncVariables request,
        // each as name, type and value: bString2.
        Run(Id.SyncVars);
        // The variable table lives on the console instance, so the two added entries are removed
        // here and later tests don't see them.
        DeveloperConsole.Instance.Vars.Remove("$a");
        DeveloperConsole.Instance.Vars.Remove("b");
        Assert.Equal("1", Util.GetStoredValue("$a", ""));
        Assert.StartsWith("SyncVariables", Sent[0]);
        Assert.EndsWith("(reliable)", Sent[0]);
        Assert.Contains("bString2", Sent[0]);
        Assert.DoesNotContain("$a", Sent[0]);
    }

    [Fact]
    public void InfoCommandsPrintConnectionsPlayersStatusAndCredits()
    {
        terminal.connectedPlayers.Add(new Terminal.Connection { Address = "10.0.0.2", Name = "Ann" });
        Assert.Equal(new[] { "", "010.0.0.2Ann" }, Printing(() => Run(Id.Connections))); // header and separators blank
        Run(Id.AddPlayer, "1", "Ann");
        // Info with no name or with a known name prints the same line: name, id, tag and two
        // zeros.
        Assert.Equal(new[] { "Ann 1 ANN 0 0" }, Printing(() => Run(Id.Info)));
        Assert.Equal(new[] { "Ann 1 ANN 0 0" }, Printing(() => Run(Id.Info, "Ann")));
        // An unknown name prints one blank line.
        Assert.Equal(new[] { "" }, Printing(() => Run(Id.Info, "Zed")));
        terminal.game = new MatchGame { mapName = "m2" };
        List<string> status = Printing(() => Run(Id.Status));
        // The last status line comes from the current game's map, m2.
        Assert.Equal(new[] { "", "1.0", Application.platform.ToString(), "Sandbox", "", "", "m2" }, status);
        // Credits prints three lines, while Feedback, Replay and Record print one line each.
        Assert.Equal(3, Printing(() => Run(Id.Credits)).Count);
        Assert.Equal(3, Printing(() =>
        {
            Run(Id.Feedback);
            Run(Id.Replay);
            Run(Id.Record);
        }).Count);
    }

    [Fact]
    public void OptionsAndDiagnosticsToggleAndAreKept()
    {
        OverlayOption.Set(0);
        HintsOption.Set(0);
        // Overlay is toggled once, to 1; hints twice, back to 0.
        Run(Id.ToggleOverlay);
        Run(Id.ToggleHints);
        Run(Id.ToggleHints);
        Assert.Equal((1, 0), (OverlayOption.Get(), HintsOption.Get()));
        // Both are kept under their keys, blank: one key, which holds the option written last.
        Assert.Equal(0, Util.碾綃焐琡翃籍角繠("", -1));
        AdminAccess.Granted = false;
        // Without admin access the overlay toggle is refused, so it stays at 1.
        Run(Id.ToggleOverlay);
        Assert.Equal(1, OverlayOption.Get());
        // Any non-zero level turns debugMode on; 0 turns it off.
        Run(Id.DebugMode, "2");
        Assert.True(terminal.debugMode);
        Run(Id.DebugMode, "0");
        Assert.False(terminal.debugMode);
        Run(Id.LogTraffic, "1");
        Run(Id.LogEvents, "0");
        // DumpLog prints both diagnostic flags, traffic first.
        Assert.Equal(new[] { "True False" }, Printing(() => Run(Id.DumpLog)));
        // The flag is static and was set on above, so it is turned back off for later tests.
        Diagnostics.logTraffic = false;
        // Fullscreen only for the yes word, blank.
        Run(Id.Fullscreen, "");
        Assert.True(Screen.fullScreen);
        // Any other word, yes included, turns fullscreen off.
        Run(Id.Fullscreen, "yes");
        Assert.False(Screen.fullScreen);
    }

    [Fact]
    public void StateCommandsGoToTheMenuSettingsAndLobbyAndRestartOrStopTheSession()
    {
        // Quit and Website write to the host's output rather than the console; it is captured here
        // and restored in finally, so a failing test does not leave later tests writing to this
        // writer.
        StringWriter log = new StringWriter();
        EngineHost.Out = log;
        try
        {
            Run(Id.Quit);
            Run(Id.Website); // its link is a hidden string, blank
        }
        finally
        {
            EngineHost.Out = System.Console.Out;
        }
        Assert.Contains(" quit ", log.ToString());
        Assert.Contains(" url    ", log.ToString());
        Run(Id.AddPlayer, "1", "Ann");
        Run(Id.Save);
        // Save stores the players under PlayersKey as id, name, tag and a zero.
        Assert.Equal("1 Ann ANN 0", Util.GetStoredValue(Terminal.PlayersKey(), ""));

        Run(Id.Menu);
        Assert.Equal(GameTypes.GameState.MainMenu, terminal.currentState);
        Run(Id.Settings);
        Assert.Equal(GameTypes.GameState.Settings, terminal.currentState);
        Run(Id.Lobby);
        Assert.Equal(GameTypes.GameState.LobbyBrowser, terminal.currentState);
        terminal.game = new MatchGame();
        // With feature 256 enabled and a game present, Lobby opens the game's lobby; the flags are
        // cleared right after.
        Features.Enabled = 256u;
        Run(Id.Lobby);
        Features.Enabled = 0u;
        Assert.True(terminal.game.lobbyOpen);

        // Restart: with no session it is refused; a replay is stopped, back to the menu; in game the session starts
        // again with the seed, width and height given (123, 4, 5 by default); elsewhere it is refused.
        Session.Current = null;
        Run(Id.Restart);
        Session.Current = new Session(GameTypes.SessionMode.Replay);
        Run(Id.Restart);
        Assert.Null(Session.Current);
        Session.Current = new Session(GameTypes.SessionMode.Ranked);
        terminal.currentState = GameTypes.GameState.InGame;
        // Seed 7 and width 8 are given, so only the height falls back to 5.
        Run(Id.Restart, "7", "8");
        Assert.Equal((7f, 8, 5), (terminal.game.seed, terminal.game.width, terminal.game.height));
        Assert.Equal(GameTypes.SessionMode.Ranked, Session.Current.Mode);
        terminal.currentState = GameTypes.GameState.Online;
        MatchGame game = terminal.game;
        Run(Id.Restart);
        // Online, the restart is refused and the same game object stays.
        Assert.Same(game, terminal.game);
        Session.Current = null;
    }
}
