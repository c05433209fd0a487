using System.Collections.Generic;
using System.Collections;
using System.IO;
using UnityEngine.SceneManagement;
using UnityEngine;

// The command terminal's own classes and the filter executer, written from their callers. They print through the
// console 壆廒葕彻馑漳搛劔 and the terminal is a console command handler, so this file is in the build with the console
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
		壆廒葕彻馑漳搛劔.Print(this.Name + " " + this.Id + " " + this.DisplayTag + " " + this.Points + " " + this.Rating, 0UL, 0U);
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
		壆廒葕彻馑漳搛劔.Print(logTraffic + " " + logEvents, 0UL, 0U);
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
			壆廒葕彻馑漳搛劔.Instance.ExecuteScript(args[i]);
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
		壆廒葕彻馑漳搛劔.Instance.ExecuteScript(File.ReadAllText(path));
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
		if (恬竫吭鮋誘籫聥宵.蕹澛馃洒鋈韡雼躯(text, out id))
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
		恬竫吭鮋誘籫聥宵.駔箕謣桔蠸娷铌锜(PlayersKey(), string.Join("\n", lines.ToArray()));
		恬竫吭鮋誘籫聥宵.畓覲颲茜讜儬囡贾();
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
			恬竫吭鮋誘籫聥宵.噚科逭墠腟皐睒葻(OverlayKey(), OverlayOption.Get());
			恬竫吭鮋誘籫聥宵.噚科逭墠腟皐睒葻(HintsKey(), HintsOption.Get());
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
		壆廒葕彻馑漳搛劔.Print(index + " " + generators[index], 0UL, 0U);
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
	public class CommandHandler : 滬陟趁魨磄賳祐鴃
	{
		public Terminal owner;

		public override void ExecuteCommand(壆廒葕彻馑漳搛劔.CommandEntry entry, string[] args)
		{
			owner.ExecuteCommand(entry, args);
		}
	}

	public CommandHandler commandHandler;

	public static readonly KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>[] Commands = new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>[]
	{
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Connections(), 蓀蕂煜沪驆疱闬繨.CommandId.Connections),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Teams(), 蓀蕂煜沪驆疱闬繨.CommandId.Teams),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Info(), 蓀蕂煜沪驆疱闬繨.CommandId.Info),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.AddPlayer(), 蓀蕂煜沪驆疱闬繨.CommandId.AddPlayer),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Stats(), 蓀蕂煜沪驆疱闬繨.CommandId.Stats),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.ResetRound(), 蓀蕂煜沪驆疱闬繨.CommandId.ResetRound),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Status(), 蓀蕂煜沪驆疱闬繨.CommandId.Status),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.ToggleOverlay(), 蓀蕂煜沪驆疱闬繨.CommandId.ToggleOverlay),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.ToggleHints(), 蓀蕂煜沪驆疱闬繨.CommandId.ToggleHints),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Menu(), 蓀蕂煜沪驆疱闬繨.CommandId.Menu),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.ResetScale(), 蓀蕂煜沪驆疱闬繨.CommandId.ResetScale),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.ClearCache(), 蓀蕂煜沪驆疱闬繨.CommandId.ClearCache),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Feedback(), 蓀蕂煜沪驆疱闬繨.CommandId.Feedback),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Replay(), 蓀蕂煜沪驆疱闬繨.CommandId.Replay),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Record(), 蓀蕂煜沪驆疱闬繨.CommandId.Record),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Ping(), 蓀蕂煜沪驆疱闬繨.CommandId.Ping),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Ready(), 蓀蕂煜沪驆疱闬繨.CommandId.Ready),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Join(), 蓀蕂煜沪驆疱闬繨.CommandId.Join),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Map(), 蓀蕂煜沪驆疱闬繨.CommandId.Map),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Website(), 蓀蕂煜沪驆疱闬繨.CommandId.Website),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Scene(), 蓀蕂煜沪驆疱闬繨.CommandId.Scene),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Promote(), 蓀蕂煜沪驆疱闬繨.CommandId.Promote),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Mute(), 蓀蕂煜沪驆疱闬繨.CommandId.Mute),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Lock(), 蓀蕂煜沪驆疱闬繨.CommandId.Lock),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Unlock(), 蓀蕂煜沪驆疱闬繨.CommandId.Unlock),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Announce(), 蓀蕂煜沪驆疱闬繨.CommandId.Announce),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.SetInt(), 蓀蕂煜沪驆疱闬繨.CommandId.SetInt),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.SetFloat(), 蓀蕂煜沪驆疱闬繨.CommandId.SetFloat),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.SetString(), 蓀蕂煜沪驆疱闬繨.CommandId.SetString),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Filter(), 蓀蕂煜沪驆疱闬繨.CommandId.Filter),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Memory(), 蓀蕂煜沪驆疱闬繨.CommandId.Memory),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Batch(), 蓀蕂煜沪驆疱闬繨.CommandId.Batch),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Exec(), 蓀蕂煜沪驆疱闬繨.CommandId.Exec),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Fullscreen(), 蓀蕂煜沪驆疱闬繨.CommandId.Fullscreen),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.UnloadAssets(), 蓀蕂煜沪驆疱闬繨.CommandId.UnloadAssets),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Hierarchy(), 蓀蕂煜沪驆疱闬繨.CommandId.Hierarchy),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Objects(), 蓀蕂煜沪驆疱闬繨.CommandId.Objects),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Play(), 蓀蕂煜沪驆疱闬繨.CommandId.Play),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Restart(), 蓀蕂煜沪驆疱闬繨.CommandId.Restart),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Quit(), 蓀蕂煜沪驆疱闬繨.CommandId.Quit),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.DebugMode(), 蓀蕂煜沪驆疱闬繨.CommandId.DebugMode),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Load(), 蓀蕂煜沪驆疱闬繨.CommandId.Load),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.LoadAsset(), 蓀蕂煜沪驆疱闬繨.CommandId.LoadAsset),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Remote(), 蓀蕂煜沪驆疱闬繨.CommandId.Remote),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Invite(), 蓀蕂煜沪驆疱闬繨.CommandId.Invite),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.RestartServer(), 蓀蕂煜沪驆疱闬繨.CommandId.RestartServer),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Ban(), 蓀蕂煜沪驆疱闬繨.CommandId.Ban),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Unban(), 蓀蕂煜沪驆疱闬繨.CommandId.Unban),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.ResetSelection(), 蓀蕂煜沪驆疱闬繨.CommandId.ResetSelection),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Save(), 蓀蕂煜沪驆疱闬繨.CommandId.Save),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Reload(), 蓀蕂煜沪驆疱闬繨.CommandId.Reload),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.NextTurn(), 蓀蕂煜沪驆疱闬繨.CommandId.NextTurn),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.PrevTurn(), 蓀蕂煜沪驆疱闬繨.CommandId.PrevTurn),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.EndTurn(), 蓀蕂煜沪驆疱闬繨.CommandId.EndTurn),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Settings(), 蓀蕂煜沪驆疱闬繨.CommandId.Settings),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Reconnect(), 蓀蕂煜沪驆疱闬繨.CommandId.Reconnect),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Lobby(), 蓀蕂煜沪驆疱闬繨.CommandId.Lobby),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Host(), 蓀蕂煜沪驆疱闬繨.CommandId.Host),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.ResetPlayer(), 蓀蕂煜沪驆疱闬繨.CommandId.ResetPlayer),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Match(), 蓀蕂煜沪驆疱闬繨.CommandId.Match),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.LogTraffic(), 蓀蕂煜沪驆疱闬繨.CommandId.LogTraffic),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.LogEvents(), 蓀蕂煜沪驆疱闬繨.CommandId.LogEvents),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.DumpLog(), 蓀蕂煜沪驆疱闬繨.CommandId.DumpLog),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Spectate(), 蓀蕂煜沪驆疱闬繨.CommandId.Spectate),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Credits(), 蓀蕂煜沪驆疱闬繨.CommandId.Credits),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.SyncVars(), 蓀蕂煜沪驆疱闬繨.CommandId.SyncVars),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Preset(), 蓀蕂煜沪驆疱闬繨.CommandId.Preset),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Volume(), 蓀蕂煜沪驆疱闬繨.CommandId.Volume),
		new KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId>(TerminalCommandText.Regenerate(), 蓀蕂煜沪驆疱闬繨.CommandId.Regenerate),
	};

	private void Awake()
	{
		commandHandler = new CommandHandler();
		commandHandler.owner = this;
		foreach (KeyValuePair<string, 蓀蕂煜沪驆疱闬繨.CommandId> command in Commands)
		{
			壆廒葕彻馑漳搛劔.薀弽貗欇厚徃锃駦(command.Key, commandHandler, command.Value);
		}
	}
}

/// <summary>
/// Runs the registered filters: a command or an event handed to it goes to each filter in turn; an event's result is
/// the last filter's.
/// </summary>
public class FiltersExecuter : 滬陟趁魨磄賳祐鴃
{
	public static FiltersExecuter Instance = new FiltersExecuter();

	public List<滬陟趁魨磄賳祐鴃> filters = new List<滬陟趁魨磄賳祐鴃>();

	public override void ExecuteCommand(壆廒葕彻馑漳搛劔.CommandEntry source, string[] arguments)
	{
		foreach (滬陟趁魨磄賳祐鴃 filter in filters)
		{
			filter.ExecuteCommand(source, arguments);
		}
	}

	public override int 潠殧閾箦缉颽睖鰗(播坫匟栚晷雷瘁夵 target, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝 mode = 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.輢湄砅終島蛑饻詖, 觃柮飴鲦愞濃崎擗 options = null, int index = 0, 霸目嚔轤焀騋彜门 callback = null)
	{
		int result = 0;
		foreach (滬陟趁魨磄賳祐鴃 filter in filters)
		{
			result = filter.潠殧閾箦缉颽睖鰗(target, mode, options, index, callback);
		}
		return result;
	}
}
