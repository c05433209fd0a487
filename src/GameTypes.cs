/// <summary>
/// The game's states, the requests it sends to the server, its scenes, session modes and send flags.
/// </summary>
public static class GameTypes
{
	public enum GameState
	{
		Sandbox,
		Offline,
		MainMenu,
		Joining,
		InGame,
		Settings,
		Online,
		LobbyBrowser,
		MatchSetup
	}

	public enum RequestType
	{
		Ping,
		SetReady,
		JoinRoom,
		Promote,
		Mute,
		Unmute,
		LockRoom,
		UnlockRoom,
		Announce,
		RemoteCommand,
		Invite,
		RestartServer,
		Ban,
		StartMatch,
		Spectate,
		SyncVariables
	}

	public enum SceneId
	{
		Title,
		Menu,
		Lobby,
		Game,
		Editor,
		Tutorial,
		Credits,
		Results,
		Arena,
		Reload
	}

	public enum SessionMode
	{
		Practice,
		Ranked,
		Replay
	}

	public enum SendFlags
	{
		None,
		Reliable
	}

	public static class Naming
	{
		public static string GetStateName(GameState state)
		{
			return state.ToString();
		}
	}
}
