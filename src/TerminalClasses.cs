using System.Collections.Generic;
using System.Collections;
using System.IO;
using UnityEngine.SceneManagement;
using UnityEngine;

// The command terminal's own classes and the filter executer, written from their callers. They print through the
// console DeveloperConsole and the terminal is a console command handler, so this file is in the build with the console
// (src/DevConsole.cs) and the terminal (src/Terminal_Commands.cs).

/// <summary>
/// A player known to the terminal: name, id, tags, points and rating, state flags (banned, suspended, deleted, bot)
/// and what was last recorded of them.
/// </summary>
public class PlayerRecord
{
	public const uint FlagBanned = 1U;

	public const uint FlagSuspended = 2U;

	public const uint FlagDeleted = 4U;

	public const uint FlagBot = 8U;

	public string Source;

	public string Name;

	public int Id;

	public string Tag = "";

	public string DisplayTag = "";

	public int Points;

	public double Rating;

	public uint Flags;

	public object Owner;

	public Texture2D Avatar;

	public string LastMatch;

	public string Notes;

	public PlayerRecord(string source, string name, uint flags)
	{
		this.Source = source;
		this.Name = name;
		this.Flags = flags;
	}

	/// <summary>
	/// Takes the owner the record is made for (RecordContext.Owner) and starts from no points and no rating.
	/// </summary>
	public void Initialize()
	{
		this.Owner = RecordContext.Owner;
		this.Points = 0;
		this.Rating = 0.0;
	}

	public bool IsBanned()
	{
		return (this.Flags & FlagBanned) != 0U;
	}

	public bool IsSuspended()
	{
		return (this.Flags & FlagSuspended) != 0U;
	}

	public bool IsDeleted()
	{
		return (this.Flags & FlagDeleted) != 0U;
	}

	public bool IsBot()
	{
		return (this.Flags & FlagBot) != 0U;
	}

	public void PrintInfo()
	{
		DeveloperConsole.Print(this.Name + " " + this.Id + " " + this.DisplayTag + " " + this.Points + " " + this.Rating, 0UL, 0U);
	}
}

/// <summary>
/// A team: its name, members (the first leads) and score.
/// </summary>
public class Team
{
	public string Name = "";

	public List<PlayerRecord> Members = new List<PlayerRecord>();

	public int Score;

	public string GetLeaderName()
	{
		if (this.Members.Count == 0)
		{
			return "";
		}
		return this.Members[0].Name;
	}
}

// The services the command terminal reads: rights, options, caches, the player directory, save slots, the session,
// scene transitions, diagnostics, features and generation requests.

/// <summary>
/// Admin rights; none until they are granted.
/// </summary>
public static class AdminAccess
{
	public static bool Granted;

	public static bool IsGranted()
	{
		return Granted;
	}
}

/// <summary>
/// Rights to act on the server; none until they are granted.
/// </summary>
public static class ServerAccess
{
	public static bool Granted;

	public static bool IsGranted()
	{
		return Granted;
	}
}

public static class OverlayOption
{
	private static int value;

	public static int Get()
	{
		return value;
	}

	public static void Set(int newValue)
	{
		value = newValue;
	}
}

public static class HintsOption
{
	private static int value;

	public static int Get()
	{
		return value;
	}

	public static void Set(int newValue)
	{
		value = newValue;
	}
}

/// <summary>
/// The bundle and texture loaded last.
/// </summary>
public static class AssetCache
{
	public static AssetBundle lastBundle;

	public static Texture2D lastTexture;
}

/// <summary>
/// The owner a record being initialised belongs to; set only around the record's Initialize.
/// </summary>
public static class RecordContext
{
	public static object Owner;
}

/// <summary>
/// Every known player by name.
/// </summary>
public static class PlayerDirectory
{
	public static Dictionary<string, PlayerRecord> players = new Dictionary<string, PlayerRecord>();
}

public class SaveGame
{
	public class SlotList
	{
		public string Selected = "";

		public bool Remember;

		public void Select(string slot, bool remember)
		{
			this.Selected = slot;
			this.Remember = remember;
		}
	}

	public static SaveGame Instance = new SaveGame();

	public SlotList Slots = new SlotList();
}

/// <summary>
/// The running session: its mode. Null while no session runs.
/// </summary>
public class Session
{
	public static Session Current;

	public GameTypes.SessionMode Mode;

	public Session(GameTypes.SessionMode mode)
	{
		this.Mode = mode;
	}
}

public enum SceneTransition
{
	None,
	Fade
}

/// <summary>
/// Switches for logging network traffic and game events.
/// </summary>
public static class Diagnostics
{
	public static bool logTraffic;

	public static bool logEvents;

	public static void Dump()
	{
		DeveloperConsole.Print(logTraffic + " " + logEvents, 0UL, 0U);
	}
}

/// <summary>
/// Features switched on for this build, as bits.
/// </summary>
public static partial class Features
{
	public static uint Enabled;

	public static bool IsEnabled(uint feature)
	{
		return (Enabled & feature) != 0U;
	}
}

/// <summary>
/// Asks generator Index to run again, with Seed when UseSeed is set, else with the seed it had.
/// </summary>
public class GenerationRequest
{
	public int Index;

	public int Seed;

	public bool UseSeed;

	public GenerationRequest(int index, int seed, bool useSeed)
	{
		this.Index = index;
		this.Seed = seed;
		this.UseSeed = useSeed;
	}
}

/// <summary>
/// The terminal's base: the game's version and platform, running console lines in a batch or from a file, and the
/// callbacks of text and bundle loads.
/// </summary>
public class TerminalBase : MonoBehaviour
{
	public delegate void TextCallback(string path, string text);

	public delegate void BundleCallback(string path, AssetBundle bundle);

	public static string GetVersion()
	{
		return Application.version;
	}

	public static string GetPlatform()
	{
		return Application.platform.ToString();
	}

	/// <summary>
	/// Runs every argument after the command's own name as a console line, in order.
	/// </summary>
	public static void RunBatch(string[] args)
	{
		for (int i = 1; i < args.Length; i++)
		{
			DeveloperConsole.Instance.ExecuteScript(args[i]);
		}
	}

	/// <summary>
	/// Runs each line of the file as a console line; a missing file is reported when report is set.
	/// </summary>
	public static void ExecuteFile(string path, bool report)
	{
		if (!File.Exists(path))
		{
			if (report)
			{
				Debug.LogWarning(path);
			}
			return;
		}
		DeveloperConsole.Instance.ExecuteScript(File.ReadAllText(path));
	}
}

/// <summary>
/// The terminal's state and the work its commands hand on: players and teams, the selection, requests to the server
/// through the network client, game states, scenes, sessions, options, loads and generators.
/// </summary>
public partial class Terminal
{
	public class Connection
	{
		public string Address;

		public string Name;
	}

	public GameTypes.GameState currentState = GameTypes.GameState.Sandbox;

	public List<Connection> connectedPlayers = new List<Connection>();

	public List<Team> teams = new List<Team>();

	/// <summary>
	/// The players the terminal works on are the directory's.
	/// </summary>
	public Dictionary<string, PlayerRecord> players = PlayerDirectory.players;

	public object recordOwner;

	public MatchGame game;

	public string sessionName = "";

	public float uiScale = 1f;

	public List<Object> cachedAssets = new List<Object>();

	public string[] links = new string[] { Terminal.WebsiteLink() };

	public int selectedIndex = -1;

	public bool sessionStarted;

	public bool debugMode;

	public int unbanRequestCode = (int)GameTypes.RequestType.Ban;

	public string serverAddress = "";

	public bool spectateMatch;

	public string logFilter = "";

	public bool offlineMode;

	public NetworkClient hostConnection = NetworkService.Client;

	public string currentPreset = "";

	public string[] presets = new string[0];

	/// <summary>
	/// The seed each generator last ran with.
	/// </summary>
	public int[] generators = new int[1];

	public HashSet<int> mutedPlayers = new HashSet<int>();

	public List<int> registeredPlayers = new List<int>();

	public string lastLoadedText;

	public static string WebsiteLink() { return ""; }

	public static string PlayersKey() { return ""; }

	public PlayerRecord GetSelectedPlayer()
	{
		return FindPlayerById(selectedIndex);
	}

	public PlayerRecord FindPlayerById(int id)
	{
		foreach (PlayerRecord record in players.Values)
		{
			if (record.Id == id)
			{
				return record;
			}
		}
		return null;
	}

	public PlayerRecord FindPlayerByName(string name)
	{
		PlayerRecord record;
		players.TryGetValue(name, out record);
		return record;
	}

	/// <summary>
	/// A number is taken as an id, anything else as a name.
	/// </summary>
	public PlayerRecord ResolvePlayer(string text)
	{
		int id;
		if (Util.TryParseInt(text, out id))
		{
			return FindPlayerById(id);
		}
		return FindPlayerByName(text);
	}

	/// <summary>
	/// Stores every player as a line of id, name, tag and points.
	/// </summary>
	public void SavePlayers()
	{
		List<string> lines = new List<string>();
		foreach (PlayerRecord record in players.Values)
		{
			lines.Add(record.Id + " " + record.Name + " " + record.Tag + " " + record.Points);
		}
		Util.StoreValue(PlayersKey(), string.Join("\n", lines.ToArray()));
		Util.SavePrefs();
	}

	public void RegisterPlayer(int id, bool select, bool notify, bool silent)
	{
		registeredPlayers.Add(id);
		if (select)
		{
			SelectPlayer(id);
		}
	}

	public void SelectPlayer(int id)
	{
		selectedIndex = id;
	}

	public void RefreshPlayers()
	{
		SavePlayers();
	}

	public bool IsMuted(bool includeRoom, int id, bool includeTeam, bool includeServer)
	{
		return mutedPlayers.Contains(id);
	}

	public string GetConnectionInfo()
	{
		if (!NetworkService.Client.Connected)
		{
			return "";
		}
		return serverAddress;
	}

	public void SendRequest(GameTypes.RequestType request, string[] keys, string[] values)
	{
		NetworkService.Client.Send(request.ToString(), keys, values, false);
	}

	public void SendRequest(NetworkClient connection, GameTypes.RequestType request, string[] keys, string[] values, GameTypes.SendFlags flags)
	{
		connection.Send(request.ToString(), keys, values, flags == GameTypes.SendFlags.Reliable);
	}

	public void SetState(GameTypes.GameState state, string reason)
	{
		currentState = state;
	}

	public void ChangeState(GameTypes.GameState state, bool immediate)
	{
		currentState = state;
	}

	public void LoadScene(GameTypes.SceneId scene, SceneTransition transition, bool additive, uint flags)
	{
		SceneManager.LoadScene(scene.ToString());
	}

	public void StartSession(GameTypes.SceneId scene, string playerName, GameTypes.SessionMode mode, bool fade, bool additive)
	{
		Session.Current = new Session(mode);
		sessionName = playerName;
		game = new MatchGame();
		LoadScene(scene, fade ? SceneTransition.Fade : SceneTransition.None, additive, 0u);
	}

	public void RestartSession(GameTypes.SessionMode mode, float seed, int width, int height, bool fade)
	{
		Session.Current = new Session(mode);
		game = new MatchGame();
		game.seed = seed;
		game.width = width;
		game.height = height;
	}

	public void StopReplay(bool toMenu)
	{
		Session.Current = null;
		if (toMenu)
		{
			ChangeState(GameTypes.GameState.MainMenu, true);
		}
	}

	public void QuitGame()
	{
		Application.Quit();
	}

	public void ApplyDebugMode()
	{
		Debug.Log(debugMode);
	}

	public void ApplyOptions(bool save)
	{
		if (save)
		{
			Util.SetPrefInt(OverlayKey(), OverlayOption.Get());
			Util.SetPrefInt(HintsKey(), HintsOption.Get());
		}
	}

	public static string OverlayKey() { return ""; }

	public static string HintsKey() { return ""; }

	public void SetFullscreen(bool fullscreen)
	{
		Screen.fullScreen = fullscreen;
	}

	/// <summary>
	/// The object's name indented by its depth, then its children's, depth first.
	/// </summary>
	public void CollectHierarchy(GameObject root, List<string> lines, int depth)
	{
		lines.Add(new string(' ', depth * 2) + root.name);
		foreach (Transform child in root.transform)
		{
			CollectHierarchy(child.gameObject, lines, depth + 1);
		}
	}

	public void ClearSession()
	{
		Session.Current = null;
		sessionName = "";
	}

	public void Reconnect()
	{
		NetworkService.Client.Connect();
	}

	public void ResetNetwork(bool keepAddress)
	{
		connectedPlayers.Clear();
		if (!keepAddress)
		{
			serverAddress = "";
		}
	}

	public void LoadText(string path, string label, TerminalBase.TextCallback callback, object request, object listener, bool report)
	{
		string text = null;
		if (File.Exists(path))
		{
			text = File.ReadAllText(path);
		}
		else if (report)
		{
			Debug.LogWarning(label + path);
		}
		callback(path, text);
	}

	public void LoadBundle(string path, string label, TerminalBase.BundleCallback callback, object listener, bool cache, bool report)
	{
		AssetBundle bundle = AssetBundle.LoadFromFile(path);
		if (bundle == null && report)
		{
			Debug.LogWarning(label + path);
		}
		callback(path, bundle);
	}

	public void OnTextLoaded(string path, string text)
	{
		lastLoadedText = text;
	}

	public void OnBundleLoaded(string path, AssetBundle bundle)
	{
		if (bundle == null)
		{
			return;
		}
		AssetCache.lastBundle = bundle;
		cachedAssets.Add(bundle);
	}

	public IEnumerator RunGenerator(int index, int seed, bool useSeed)
	{
		yield return null;
		if (useSeed)
		{
			generators[index] = seed;
		}
		DeveloperConsole.Print(index + " " + generators[index], 0UL, 0U);
	}

	public void StartGeneration(GenerationRequest request)
	{
		StartCoroutine(RunGenerator(request.Index, request.Seed, request.UseSeed));
	}
}

/// <summary>
/// The match being played: its round, map, turn, a scene scheduled for a later frame, and the size and seed it was
/// restarted with.
/// </summary>
public class MatchGame
{
	public int round;

	public string mapName = "";

	public int turn;

	public bool turnEnded;

	public bool lobbyOpen;

	public GameTypes.SceneId scheduledScene;

	public int scheduledFrame = -1;

	public float seed;

	public int width;

	public int height;

	public void SetRound(int value)
	{
		round = value;
	}

	public void LoadMap(string name)
	{
		mapName = name;
	}

	public void ScheduleScene(GameTypes.SceneId scene, int frame)
	{
		scheduledScene = scene;
		scheduledFrame = frame;
	}

	public void NextTurn()
	{
		turn++;
		turnEnded = false;
	}

	public void PreviousTurn()
	{
		if (turn > 0)
		{
			turn--;
		}
		turnEnded = false;
	}

	public void EndTurn()
	{
		turnEnded = true;
	}

	public void OpenLobby()
	{
		lobbyOpen = true;
	}
}

// How the terminal's commands reach it: a command handler registered with the console for each command, which the
// console's dispatch hands the entry and the arguments of a typed line.
public partial class Terminal
{
	/// <summary>
	/// The console calls a command's handler; this one hands the command to its terminal.
	/// </summary>
	public class CommandHandler : ItemActionBase
	{
		public Terminal owner;

		public override void ExecuteCommand(DeveloperConsole.CommandEntry entry, string[] args)
		{
			owner.ExecuteCommand(entry, args);
		}
	}

	public CommandHandler commandHandler;

	public static readonly KeyValuePair<string, GameDefinitions.CommandId>[] Commands = new KeyValuePair<string, GameDefinitions.CommandId>[]
	{
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Connections(), GameDefinitions.CommandId.Connections),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Teams(), GameDefinitions.CommandId.Teams),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Info(), GameDefinitions.CommandId.Info),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.AddPlayer(), GameDefinitions.CommandId.AddPlayer),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Stats(), GameDefinitions.CommandId.Stats),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.ResetRound(), GameDefinitions.CommandId.ResetRound),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Status(), GameDefinitions.CommandId.Status),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.ToggleOverlay(), GameDefinitions.CommandId.ToggleOverlay),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.ToggleHints(), GameDefinitions.CommandId.ToggleHints),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Menu(), GameDefinitions.CommandId.Menu),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.ResetScale(), GameDefinitions.CommandId.ResetScale),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.ClearCache(), GameDefinitions.CommandId.ClearCache),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Feedback(), GameDefinitions.CommandId.Feedback),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Replay(), GameDefinitions.CommandId.Replay),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Record(), GameDefinitions.CommandId.Record),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Ping(), GameDefinitions.CommandId.Ping),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Ready(), GameDefinitions.CommandId.Ready),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Join(), GameDefinitions.CommandId.Join),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Map(), GameDefinitions.CommandId.Map),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Website(), GameDefinitions.CommandId.Website),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Scene(), GameDefinitions.CommandId.Scene),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Promote(), GameDefinitions.CommandId.Promote),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Mute(), GameDefinitions.CommandId.Mute),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Lock(), GameDefinitions.CommandId.Lock),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Unlock(), GameDefinitions.CommandId.Unlock),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Announce(), GameDefinitions.CommandId.Announce),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.SetInt(), GameDefinitions.CommandId.SetInt),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.SetFloat(), GameDefinitions.CommandId.SetFloat),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.SetString(), GameDefinitions.CommandId.SetString),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Filter(), GameDefinitions.CommandId.Filter),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Memory(), GameDefinitions.CommandId.Memory),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Batch(), GameDefinitions.CommandId.Batch),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Exec(), GameDefinitions.CommandId.Exec),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Fullscreen(), GameDefinitions.CommandId.Fullscreen),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.UnloadAssets(), GameDefinitions.CommandId.UnloadAssets),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Hierarchy(), GameDefinitions.CommandId.Hierarchy),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Objects(), GameDefinitions.CommandId.Objects),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Play(), GameDefinitions.CommandId.Play),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Restart(), GameDefinitions.CommandId.Restart),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Quit(), GameDefinitions.CommandId.Quit),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.DebugMode(), GameDefinitions.CommandId.DebugMode),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Load(), GameDefinitions.CommandId.Load),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.LoadAsset(), GameDefinitions.CommandId.LoadAsset),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Remote(), GameDefinitions.CommandId.Remote),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Invite(), GameDefinitions.CommandId.Invite),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.RestartServer(), GameDefinitions.CommandId.RestartServer),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Ban(), GameDefinitions.CommandId.Ban),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Unban(), GameDefinitions.CommandId.Unban),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.ResetSelection(), GameDefinitions.CommandId.ResetSelection),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Save(), GameDefinitions.CommandId.Save),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Reload(), GameDefinitions.CommandId.Reload),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.NextTurn(), GameDefinitions.CommandId.NextTurn),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.PrevTurn(), GameDefinitions.CommandId.PrevTurn),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.EndTurn(), GameDefinitions.CommandId.EndTurn),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Settings(), GameDefinitions.CommandId.Settings),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Reconnect(), GameDefinitions.CommandId.Reconnect),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Lobby(), GameDefinitions.CommandId.Lobby),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Host(), GameDefinitions.CommandId.Host),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.ResetPlayer(), GameDefinitions.CommandId.ResetPlayer),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Match(), GameDefinitions.CommandId.Match),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.LogTraffic(), GameDefinitions.CommandId.LogTraffic),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.LogEvents(), GameDefinitions.CommandId.LogEvents),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.DumpLog(), GameDefinitions.CommandId.DumpLog),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Spectate(), GameDefinitions.CommandId.Spectate),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Credits(), GameDefinitions.CommandId.Credits),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.SyncVars(), GameDefinitions.CommandId.SyncVars),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Preset(), GameDefinitions.CommandId.Preset),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Volume(), GameDefinitions.CommandId.Volume),
		new KeyValuePair<string, GameDefinitions.CommandId>(TerminalCommandText.Regenerate(), GameDefinitions.CommandId.Regenerate),
	};

	private void Awake()
	{
		commandHandler = new CommandHandler();
		commandHandler.owner = this;
		foreach (KeyValuePair<string, GameDefinitions.CommandId> command in Commands)
		{
			DeveloperConsole.AddCommandHandler(command.Key, commandHandler, command.Value);
		}
	}
}

/// <summary>
/// Runs the registered filters: a command or an event handed to it goes to each filter in turn; an event's result is
/// the last filter's.
/// </summary>
public class FiltersExecuter : ItemActionBase
{
	public static FiltersExecuter Instance = new FiltersExecuter();

	public List<ItemActionBase> filters = new List<ItemActionBase>();

	public override void ExecuteCommand(DeveloperConsole.CommandEntry source, string[] arguments)
	{
		foreach (ItemActionBase filter in filters)
		{
			filter.ExecuteCommand(source, arguments);
		}
	}

	public override int HandleEvent(GameEvent target, GameDefinitions.EventChannel mode = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, 觃柮飴鲦愞濃崎擗 options = null, int index = 0, 霸目嚔轤焀騋彜门 callback = null)
	{
		int result = 0;
		foreach (ItemActionBase filter in filters)
		{
			result = filter.HandleEvent(target, mode, options, index, callback);
		}
		return result;
	}
}
