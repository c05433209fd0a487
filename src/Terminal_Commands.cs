/*
 * Runs developer console commands. ExecuteCommand takes the parsed entry's id and the typed words,
 * and first applies a state gate: in Sandbox or Offline any id may run, and in any other state
 * only ids in commandsAllowedInAnyState may run. Past the gate, one switch picks the case. Cases
 * print to the console, change local fields, preferences or options, drive the current game, or
 * send a request through SendRequest. Several cases also require AdminAccess or ServerAccess
 * before they act, and each case returns on its own.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Text;

using UnityEngine;
using UnityEngine.SceneManagement;

public partial class Terminal : TerminalBase
{
    // Commands that may be used while the game is neither in sandbox nor offline.
    static readonly HashSet<GameDefinitions.CommandId> commandsAllowedInAnyState = new HashSet<GameDefinitions.CommandId>
    {
        GameDefinitions.CommandId.Restart,
        GameDefinitions.CommandId.Status,
        GameDefinitions.CommandId.Objects,
        GameDefinitions.CommandId.Hierarchy,
        GameDefinitions.CommandId.UnloadAssets,
        GameDefinitions.CommandId.Preset,
        GameDefinitions.CommandId.Feedback,
        GameDefinitions.CommandId.Reload,
        GameDefinitions.CommandId.ResetRound,
        GameDefinitions.CommandId.LoadAsset,
        GameDefinitions.CommandId.NextTurn,
        GameDefinitions.CommandId.PrevTurn,
        GameDefinitions.CommandId.EndTurn,
        GameDefinitions.CommandId.Fullscreen,
        GameDefinitions.CommandId.Settings,
        GameDefinitions.CommandId.Lobby,
        GameDefinitions.CommandId.Website,
        GameDefinitions.CommandId.Reconnect,
        GameDefinitions.CommandId.Echo,
        GameDefinitions.CommandId.Batch,
        GameDefinitions.CommandId.Exec,
        GameDefinitions.CommandId.Regenerate,
        GameDefinitions.CommandId.Help,
        GameDefinitions.CommandId.SyncVars,
        GameDefinitions.CommandId.Memory,
        GameDefinitions.CommandId.History,
        GameDefinitions.CommandId.Clear,
        GameDefinitions.CommandId.Load,
        GameDefinitions.CommandId.Credits,
        GameDefinitions.CommandId.Remote,
        GameDefinitions.CommandId.Alias,
        GameDefinitions.CommandId.Stats,
        GameDefinitions.CommandId.Volume
    };

    /// <summary>
    /// Parameters are read from args[1] onward and args.Length includes index 0, so a check like
    /// "args.Length &lt; 2" means no parameter was typed. Only Batch passes the whole array on,
    /// index 0 included.
    /// </summary>
    public void ExecuteCommand(DeveloperConsole.CommandEntry parsed, string[] args)
    {
        GameDefinitions.CommandId command = parsed.Id;
        // The gate runs before any permission or argument check. For example, Ban while Online is
        // refused here because Ban is not in the set, and the player never sees the ban usage or
        // the permission message.
        if (currentState != GameTypes.GameState.Sandbox &&
            currentState != GameTypes.GameState.Offline &&
            !commandsAllowedInAnyState.Contains(command))
        {
            DeveloperConsole.Print(ConsoleText.NotAllowedInState(), 0ul, 0u);
            return;
        }

        // The selected player is fetched once for the whole call. Info, Promote, Mute, Play,
        // Invite and ResetPlayer read it. Mute may overwrite this local with a looked-up player,
        // which affects only the current call.
        PlayerRecord selected = GetSelectedPlayer();
        // This text is built once up front because many admin-only and server-only cases print the
        // same message.
        string noPermission = ConsoleText.NoPermission();

        // Every case ends with its own return. An id with no case here falls out of the switch and
        // nothing happens, with no message printed.
        switch (command)
        {
            case GameDefinitions.CommandId.Connections:
                DeveloperConsole.Print(ConsoleText.ConnectionsHeader(), 0ul, 0u);
                // Each line shows the player's index in connectedPlayers, then the address and the
                // name. Indices are positions in the current list, so the same player can show a
                // different number after the list changes.
                for (int i = 0; i < connectedPlayers.Count; i++)
                {
                    DeveloperConsole.Print(i + ConsoleText.ListSeparator() + connectedPlayers[i].Address + ConsoleText.KeyValueSeparator() + connectedPlayers[i].Name, 0ul, 0u);
                }
                return;

            case GameDefinitions.CommandId.Teams:
                // Each team gets one header line holding its name and leader name, followed by one
                // line per member in the team's Members order.
                foreach (Team team in teams)
                {
                    DeveloperConsole.Print(ConsoleText.TeamPrefix() + team.Name + ConsoleText.IdOpen() + team.GetLeaderName() + ConsoleText.TeamSuffix(), 0ul, 0u);
                    foreach (PlayerRecord member in team.Members)
                    {
                        DeveloperConsole.Print(ConsoleText.MemberPrefix() + member.Name, 0ul, 0u);
                    }
                }
                return;

            case GameDefinitions.CommandId.Info:
            {
                // With a parameter, the target is looked up by name. Without one, the currently
                // selected player is used. A failed lookup and an empty selection both end at the
                // same not-found message.
                PlayerRecord target = args.Length > 1 ? FindPlayerByName(args[1]) : selected;
                if (target == null)
                {
                    DeveloperConsole.Print(ConsoleText.InfoNotFound(), 0ul, 0u);
                    return;
                }
                target.PrintInfo();
                return;
            }

            case GameDefinitions.CommandId.AddPlayer:
            {
                // Server rights are checked before arguments, so a caller without rights never
                // sees the usage text.
                if (!ServerAccess.IsGranted())
                {
                    DeveloperConsole.Print(ConsoleText.NoServerRights(), 0ul, 0u);
                    return;
                }
                if (args.Length < 3)
                {
                    DeveloperConsole.Print(ConsoleText.AddPlayerUsage(), 0ul, 0u);
                    return;
                }
                // The id text goes through Util.ParseIntOrZero. The id is checked against existing
                // ids first and the name against existing names second, and the first clash stops
                // the command with its own message.
                int newId = Util.ParseIntOrZero(args[1]);
                string newName = args[2];
                if (FindPlayerById(newId) != null)
                {
                    DeveloperConsole.Print(ConsoleText.IdPrefix() + newId + ConsoleText.AlreadyExists(), 0ul, 0u);
                    return;
                }
                if (FindPlayerByName(newName) != null)
                {
                    DeveloperConsole.Print(ConsoleText.NamePrefix() + newName + ConsoleText.AlreadyExists(), 0ul, 0u);
                    return;
                }
                // The record is built with the new-player source text, an empty string and 0u, and
                // gets its real name and id only after Initialize.
                PlayerRecord record = new PlayerRecord(ConsoleText.NewPlayerSource(), "", 0u);
                // RecordContext.Owner holds recordOwner only while Initialize runs and is set back
                // to null right after. Keep Initialize between these two assignments so no later
                // code sees the owner still set.
                RecordContext.Owner = recordOwner;
                record.Initialize();
                RecordContext.Owner = null;
                record.Name = newName;
                record.Id = newId;
                // The tag is the tag prefix plus the name upper-cased with the current culture.
                // For example, the name "bob" gives the prefix followed by "BOB". DisplayTag
                // starts out as the same text.
                record.Tag = ConsoleText.TagPrefix() + newName.ToUpper();
                record.DisplayTag = record.Tag;
                // The players dictionary is keyed by the name, which is the same key the Mute case
                // uses for its name lookup.
                players.Add(newName, record);
                // The players are saved before RegisterPlayer is called for the new id with the
                // flags true, true, false. The three confirmation lines are printed only after
                // both steps.
                SavePlayers();
                RegisterPlayer(newId, true, true, false);
                DeveloperConsole.Print(ConsoleText.PlayerAdded1(), 0ul, 0u);
                DeveloperConsole.Print(ConsoleText.PlayerAdded2(), 0ul, 0u);
                DeveloperConsole.Print(ConsoleText.PlayerAdded3(), 0ul, 0u);
                return;
            }

            case GameDefinitions.CommandId.Stats:
            {
                int totalPoints = 0;
                int humanPoints = 0;
                int botPoints = 0;
                int humanCount = 0;
                int botCount = 0;
                int countedPlayers = 0;
                int bannedCount = 0;
                int suspendedCount = 0;
                // The checks form one chain, so each record lands in at most one bucket: banned
                // first, then suspended, then, if not deleted, bot or human. A banned bot counts
                // only as banned, and its points are left out of every total. A deleted record
                // that is neither banned nor suspended is counted nowhere.
                foreach (KeyValuePair<string, PlayerRecord> entry in PlayerDirectory.players)
                {
                    if (entry.Value.IsBanned())
                    {
                        bannedCount++;
                    }
                    else if (entry.Value.IsSuspended())
                    {
                        suspendedCount++;
                    }
                    else if (!entry.Value.IsDeleted())
                    {
                        if (entry.Value.IsBot())
                        {
                            botCount++;
                            botPoints += entry.Value.Points;
                        }
                        else
                        {
                            humanCount++;
                            humanPoints += entry.Value.Points;
                        }
                        // totalPoints is always humanPoints plus botPoints, and countedPlayers is
                        // always humanCount plus botCount, because both are added only inside the
                        // non-deleted branch.
                        totalPoints += entry.Value.Points;
                        countedPlayers++;
                    }
                }
                DeveloperConsole.Print(ConsoleText.StatsHeader(), 0ul, 0u);
                // Points are formatted with the console's number format under the invariant
                // culture, so digit grouping does not change with the user's locale settings.
                DeveloperConsole.Print(ConsoleText.StatsTotal() + countedPlayers + ConsoleText.PointsOpen() + totalPoints.ToString(ConsoleText.NumberFormat(), CultureInfo.InvariantCulture) + ConsoleText.PointsClose(), 0ul, 0u);
                DeveloperConsole.Print(ConsoleText.StatsHumans() + humanCount + ConsoleText.PointsOpen() + humanPoints.ToString(ConsoleText.NumberFormat(), CultureInfo.InvariantCulture), 0ul, 0u);
                DeveloperConsole.Print(ConsoleText.StatsBots() + botCount + ConsoleText.PointsOpen() + botPoints.ToString(ConsoleText.NumberFormat(), CultureInfo.InvariantCulture), 0ul, 0u);
                DeveloperConsole.Print(ConsoleText.StatsBanned() + bannedCount, 0ul, 0u);
                DeveloperConsole.Print(ConsoleText.StatsSuspended() + suspendedCount, 0ul, 0u);
                DeveloperConsole.Print(ConsoleText.TeamsHeader(), 0ul, 0u);
                foreach (Team team in teams)
                {
                    // Team lines use team.Score and the member count. The score is not summed from
                    // the member points counted above.
                    DeveloperConsole.Print(ConsoleText.StatsTeamPrefix() + team.Name + ConsoleText.ListSeparator() + team.Members.Count + ConsoleText.PointsOpen() + team.Score.ToString(ConsoleText.NumberFormat(), CultureInfo.InvariantCulture) + ConsoleText.PointsClose(), 0ul, 0u);
                }
                return;
            }

            case GameDefinitions.CommandId.ResetRound:
                // With no game there is nothing to reset. Otherwise SetRound(0) runs between the
                // two progress messages.
                if (game == null)
                {
                    DeveloperConsole.Print(ConsoleText.NoGame(), 0ul, 0u);
                    return;
                }
                DeveloperConsole.Print(ConsoleText.ResettingRound(), 0ul, 0u);
                game.SetRound(0);
                DeveloperConsole.Print(ConsoleText.RoundReset(), 0ul, 0u);
                return;

            case GameDefinitions.CommandId.Status:
                DeveloperConsole.Print(ConsoleText.StatusHeader(), 0ul, 0u);
                DeveloperConsole.Print(ConsoleText.VersionLabel() + TerminalBase.GetVersion(), 0ul, 0u);
                DeveloperConsole.Print(ConsoleText.PlatformLabel() + TerminalBase.GetPlatform(), 0ul, 0u);
                DeveloperConsole.Print(ConsoleText.StateLabel() + GameTypes.Naming.GetStateName(currentState), 0ul, 0u);
                DeveloperConsole.Print(ConsoleText.ConnectionLabel() + GetConnectionInfo(), 0ul, 0u);
                DeveloperConsole.Print(ConsoleText.SessionLabel() + sessionName, 0ul, 0u);
                // The map line appears only when a game exists. All other status lines are printed
                // in every state.
                if (game != null)
                    DeveloperConsole.Print(ConsoleText.MapLabel() + game.mapName, 0ul, 0u);
                return;

            case GameDefinitions.CommandId.ToggleOverlay:
                if (!AdminAccess.IsGranted())
                {
                    DeveloperConsole.Print(noPermission, 0ul, 0u);
                    return;
                }
                // Subtracting from 1 flips a stored 0 to 1 and a 1 to 0. Any other stored value x
                // becomes 1 - x, for example 2 becomes -1. ApplyOptions(true) follows so the new
                // value is applied.
                OverlayOption.Set(1 - OverlayOption.Get());
                ApplyOptions(true);
                return;

            case GameDefinitions.CommandId.ToggleHints:
                if (!AdminAccess.IsGranted())
                {
                    DeveloperConsole.Print(noPermission, 0ul, 0u);
                    return;
                }
                // The same flip as the overlay toggle, using 1 minus the current value, and the
                // options are then applied again.
                HintsOption.Set(1 - HintsOption.Get());
                ApplyOptions(true);
                return;

            case GameDefinitions.CommandId.Menu:
                // The console is hidden before the state changes to MainMenu.
                DeveloperConsole.Hide();
                ChangeState(GameTypes.GameState.MainMenu, true);
                return;

            case GameDefinitions.CommandId.ResetScale:
                // The scale is set to the fixed value 2 and not to any typed argument, and the new
                // value is echoed back.
                uiScale = 2f;
                DeveloperConsole.Print(ConsoleText.ScalePrefix() + uiScale + ConsoleText.ScaleSuffix(), 0ul, 0u);
                return;

            case GameDefinitions.CommandId.ClearCache:
                // Both static last-loaded references are dropped along with the instance's
                // cachedAssets dictionary, so no cached entry stays reachable from these fields.
                AssetCache.lastBundle = null;
                AssetCache.lastTexture = null;
                cachedAssets.Clear();
                DeveloperConsole.Print(ConsoleText.CacheCleared(), 0ul, 0u);
                return;

            // These three ids only print the not-available message. Feedback is in the allowed
            // set, so it reaches this message in any state. Replay and Record reach it only in
            // Sandbox or Offline and are refused earlier otherwise.
            case GameDefinitions.CommandId.Feedback:
            case GameDefinitions.CommandId.Replay:
            case GameDefinitions.CommandId.Record:
                DeveloperConsole.Print(ConsoleText.NotAvailable(), 0ul, 0u);
                return;

            case GameDefinitions.CommandId.Ping:
                // Ping sends no key/value pairs, so both arrays are null.
                SendRequest(GameTypes.RequestType.Ping, null, null);
                return;

            case GameDefinitions.CommandId.Ready:
            {
                // With no parameter, the Yes text is sent as the ready value. Any typed text is
                // sent unchanged under the ready key.
                string readyValue = args.Length > 1 ? args[1] : ConsoleText.Yes();
                SendRequest(GameTypes.RequestType.SetReady, new string[] { ConsoleText.ReadyKey() }, new string[] { readyValue });
                return;
            }

            case GameDefinitions.CommandId.Join:
                if (args.Length < 2)
                {
                    DeveloperConsole.Print(ConsoleText.JoinUsage(), 0ul, 0u);
                    return;
                }
                // The join request is sent and the state moves to Joining immediately, without
                // waiting for any reply.
                SendRequest(GameTypes.RequestType.JoinRoom, new string[] { ConsoleText.RoomKey() }, new string[] { args[1] });
                SetState(GameTypes.GameState.Joining, "");
                return;

            case GameDefinitions.CommandId.Map:
                if (game == null)
                {
                    DeveloperConsole.Print(ConsoleText.NoGame(), 0ul, 0u);
                    return;
                }
                if (args.Length < 2)
                {
                    DeveloperConsole.Print(ConsoleText.MapUsage(), 0ul, 0u);
                    return;
                }
                // The loading status is shown before LoadMap is called with the typed map name.
                DeveloperConsole.Instance.SetStatus(false, ConsoleText.LoadingMap(), false);
                game.LoadMap(args[1]);
                return;

            case GameDefinitions.CommandId.Website:
                // links[0] is read without a length check, so links must hold at least one element
                // when this command runs.
                Util.恞沾彔讝藳隂毕脴(links[0]);
                return;

            case GameDefinitions.CommandId.Scene:
            {
                GameTypes.SceneId scene;
                if (args.Length < 2)
                {
                    DeveloperConsole.Print(ConsoleText.SceneUsage(), 0ul, 0u);
                    return;
                }
                // The typed word is compared exactly and case-sensitively against each scene
                // argument text in turn, and the first match picks the scene. A word matching none
                // prints the unknown name plus the usage text and loads nothing.
                if (args[1] == ConsoleText.SceneTitleArg())
                    scene = GameTypes.SceneId.Title;
                else if (args[1] == ConsoleText.SceneMenuArg())
                    scene = GameTypes.SceneId.Menu;
                else if (args[1] == ConsoleText.SceneLobbyArg())
                    scene = GameTypes.SceneId.Lobby;
                else if (args[1] == ConsoleText.SceneGameArg())
                    scene = GameTypes.SceneId.Game;
                else if (args[1] == ConsoleText.SceneEditorArg())
                    scene = GameTypes.SceneId.Editor;
                else if (args[1] == ConsoleText.SceneTutorialArg())
                    scene = GameTypes.SceneId.Tutorial;
                else if (args[1] == ConsoleText.SceneCreditsArg())
                    scene = GameTypes.SceneId.Credits;
                else if (args[1] == ConsoleText.SceneResultsArg())
                    scene = GameTypes.SceneId.Results;
                else
                {
                    DeveloperConsole.Print(ConsoleText.UnknownScene() + args[1], 0ul, 0u);
                    DeveloperConsole.Print(ConsoleText.SceneUsage(), 0ul, 0u);
                    return;
                }
                // Every recognised scene is loaded the same way, with a fade transition, false and
                // 0u.
                LoadScene(scene, SceneTransition.Fade, false, 0u);
                return;
            }

            case GameDefinitions.CommandId.Promote:
                if (!AdminAccess.IsGranted())
                {
                    DeveloperConsole.Print(noPermission, 0ul, 0u);
                    return;
                }
                if (selected == null)
                {
                    DeveloperConsole.Print(ConsoleText.NoPlayerSelected(), 0ul, 0u);
                    return;
                }
                // The name and id are printed before sending. The request carries only the id, as
                // decimal text, under the player id key.
                DeveloperConsole.Print(ConsoleText.PromotingPrefix() + selected.Name + ConsoleText.IdOpen() + selected.Id + ConsoleText.IdClose(), 0ul, 0u);
                DeveloperConsole.Print(ConsoleText.RequestSent(), 0ul, 0u);
                SendRequest(GameTypes.RequestType.Promote, new string[] { ConsoleText.PlayerIdKey() }, new string[] { selected.Id.ToString() });
                return;

            case GameDefinitions.CommandId.Mute:
            {
                if (!AdminAccess.IsGranted())
                {
                    DeveloperConsole.Print(noPermission, 0ul, 0u);
                    return;
                }
                // A parameter that parses as an integer is always treated as an id. Only
                // non-numeric text falls through to the name lookup, so a player whose name is all
                // digits cannot be reached by name here.
                if (args.Length > 1)
                {
                    int playerId = -1;
                    if (Util.TryParseInt(args[1], out playerId))
                    {
                        DeveloperConsole.Print(ConsoleText.LookingUpId() + playerId, 0ul, 0u);
                        selected = FindPlayerById(playerId);
                        if (selected == null)
                        {
                            DeveloperConsole.Print(ConsoleText.PlayerNotFound(), 0ul, 0u);
                            return;
                        }
                    }
                    else
                    {
                        DeveloperConsole.Print(ConsoleText.LookingUpName() + args[1], 0ul, 0u);
                        // The name lookup is an exact key lookup in the players dictionary. On
                        // success, TryGetValue writes the found record into selected.
                        if (!players.TryGetValue(args[1], out selected))
                        {
                            DeveloperConsole.Print(ConsoleText.PlayerNotFound(), 0ul, 0u);
                            return;
                        }
                    }
                }
                else if (selected == null)
                {
                    DeveloperConsole.Print(ConsoleText.NoPlayerSelected(), 0ul, 0u);
                    return;
                }
                // The request toggles the player's current state: an already muted player gets
                // Unmute and anyone else gets Mute. The enum value's name starts the printed line.
                GameTypes.RequestType muteRequest = IsMuted(true, selected.Id, false, true) ? GameTypes.RequestType.Unmute : GameTypes.RequestType.Mute;
                DeveloperConsole.Print(muteRequest + ConsoleText.MuteTarget() + selected.Name + ConsoleText.IdOpen() + selected.Id + ConsoleText.IdClose(), 0ul, 0u);
                DeveloperConsole.Print(ConsoleText.RequestSent(), 0ul, 0u);
                SendRequest(muteRequest, new string[] { ConsoleText.PlayerIdKey() }, new string[] { selected.Id.ToString() });
                return;
            }

            case GameDefinitions.CommandId.Lock:
            case GameDefinitions.CommandId.Unlock:
            {
                if (!AdminAccess.IsGranted())
                {
                    DeveloperConsole.Print(noPermission, 0ul, 0u);
                    return;
                }
                // Lock and Unlock share one body and differ only in the request type chosen here.
                // Neither sends any key/value pairs.
                GameTypes.RequestType lockRequest = command == GameDefinitions.CommandId.Lock ? GameTypes.RequestType.LockRoom : GameTypes.RequestType.UnlockRoom;
                DeveloperConsole.Print(ConsoleText.LockRequestSent(), 0ul, 0u);
                SendRequest(lockRequest, null, null);
                return;
            }

            case GameDefinitions.CommandId.Announce:
                if (!AdminAccess.IsGranted())
                {
                    DeveloperConsole.Print(noPermission, 0ul, 0u);
                    return;
                }
                if (args.Length < 2)
                {
                    DeveloperConsole.Print(ConsoleText.AnnounceUsage(), 0ul, 0u);
                    return;
                }
                // Only args[1] is sent as the message. Any later parameters are not included in
                // the request.
                SendRequest(GameTypes.RequestType.Announce, new string[] { ConsoleText.MessageKey() }, new string[] { args[1] });
                return;

            case GameDefinitions.CommandId.SetInt:
                if (!AdminAccess.IsGranted())
                {
                    DeveloperConsole.Print(noPermission, 0ul, 0u);
                    return;
                }
                if (args.Length < 2)
                {
                    DeveloperConsole.Print(ConsoleText.SetUsage(), 0ul, 0u);
                    return;
                }
                // With a value parameter the preference is written. With only a key, nothing is
                // written and the line below just prints the current value, so the command also
                // works as a query.
                if (args.Length >= 3)
                {
                    int intValue;
                    // Text that does not parse stops the command before anything is written or
                    // printed back.
                    if (!Util.TryParseInt(args[2], out intValue))
                    {
                        DeveloperConsole.Print(ConsoleText.InvalidNumber() + args[2], 0ul, 0u);
                        return;
                    }
                    Util.SetPrefInt(args[1], intValue);
                }
                DeveloperConsole.Print(args[1] + ConsoleText.Equals() + Util.碾綃焐琡翃籍角繠(args[1], 0), 0ul, 0u);
                return;

            case GameDefinitions.CommandId.SetFloat:
                if (!AdminAccess.IsGranted())
                {
                    DeveloperConsole.Print(noPermission, 0ul, 0u);
                    return;
                }
                if (args.Length < 2)
                {
                    DeveloperConsole.Print(ConsoleText.SetUsage(), 0ul, 0u);
                    return;
                }
                if (args.Length >= 3)
                {
                    float floatValue;
                    // Text that does not parse as a float stops the command before the value is
                    // written.
                    if (!Util.TryParseFloat(args[2], out floatValue))
                    {
                        DeveloperConsole.Print(ConsoleText.InvalidNumber() + args[2], 0ul, 0u);
                        return;
                    }
                    Util.SetFloatValue(args[1], floatValue);
                }
                // The value is read back with a default of 0, so a key that was never set prints
                // 0.
                DeveloperConsole.Print(args[1] + ConsoleText.Equals() + Util.GetFloatValue(args[1], 0f), 0ul, 0u);
                return;

            case GameDefinitions.CommandId.SetString:
                if (!AdminAccess.IsGranted())
                {
                    DeveloperConsole.Print(noPermission, 0ul, 0u);
                    return;
                }
                if (args.Length < 2)
                {
                    DeveloperConsole.Print(ConsoleText.SetUsage(), 0ul, 0u);
                    return;
                }
                if (args.Length >= 3)
                {
                    // The text is stored as typed, with no parsing. Reading it back uses an empty
                    // default, so an unset key prints nothing after the separator.
                    Util.StoreValue(args[1], args[2]);
                }
                DeveloperConsole.Print(args[1] + ConsoleText.Equals() + Util.GetStoredValue(args[1], ""), 0ul, 0u);
                return;

            case GameDefinitions.CommandId.Filter:
                // With no parameter, the filter is set to the empty string and echoed back.
                logFilter = args.Length > 1 ? args[1] : "";
                DeveloperConsole.Print(ConsoleText.FilterPrefix() + logFilter + ConsoleText.FilterSuffix(), 0ul, 0u);
                return;

            case GameDefinitions.CommandId.Memory:
                // SystemInfo.systemMemorySize is already reported in megabytes by Unity, so it
                // needs no conversion.
                DeveloperConsole.Print(ConsoleText.SystemMemory() + Util.FormatNumber(SystemInfo.systemMemorySize) + ConsoleText.Megabytes(), 0ul, 0u);
                // Heap bytes are divided by 1048576 with integer division. For example, 157286400
                // bytes prints as 150. Passing false reads the size without forcing a collection
                // first.
                DeveloperConsole.Print(ConsoleText.HeapBefore() + Util.FormatNumber(System.GC.GetTotalMemory(false) / 1048576L) + ConsoleText.Megabytes(), 0ul, 0u);
                // The collection sits between the two heap readings, so the second figure shows
                // what remained after it. Moving it would make both lines measure the same thing.
                System.GC.Collect();
                DeveloperConsole.Print(ConsoleText.HeapAfter() + Util.FormatNumber(System.GC.GetTotalMemory(false) / 1048576L) + ConsoleText.Megabytes(), 0ul, 0u);
                return;

            case GameDefinitions.CommandId.Batch:
                TerminalBase.RunBatch(args);
                return;

            case GameDefinitions.CommandId.Exec:
                if (args.Length < 2)
                {
                    DeveloperConsole.Print(ConsoleText.ExecUsage(), 0ul, 0u);
                    return;
                }
                // Only the first parameter is used as the file to execute, and true is passed
                // along with it.
                TerminalBase.ExecuteFile(args[1], true);
                return;

            case GameDefinitions.CommandId.Fullscreen:
                // Fullscreen is turned on only when the first parameter equals the Yes text
                // exactly. No parameter, or any other text, turns it off.
                SetFullscreen(args.Length > 1 && args[1] == ConsoleText.Yes());
                return;

            case GameDefinitions.CommandId.UnloadAssets:
                // Unity starts unloading unused assets here and the returned operation is not
                // awaited, so the command returns before the unload completes.
                Resources.UnloadUnusedAssets();
                return;

            case GameDefinitions.CommandId.Hierarchy:
            {
                bool recursive = false;
                // Any parameter equal to the all flag turns on recursion, and every other
                // parameter is ignored.
                for (int i = 1; i < args.Length; i++)
                {
                    if (args[i] == ConsoleText.AllFlag())
                        recursive = true;
                }
                Scene activeScene = SceneManager.GetActiveScene();
                List<GameObject> roots = new List<GameObject>(activeScene.GetRootGameObjects());
                // Roots are sorted with NameComparer before output. Without the flag only root
                // names are listed. With it, CollectHierarchy walks each root starting at depth 0.
                // All lines are gathered first and printed afterwards.
                roots.Sort(new NameComparer());
                List<string> lines = new List<string>();
                foreach (GameObject root in roots)
                {
                    if (recursive)
                        CollectHierarchy(root, lines, 0);
                    else
                        lines.Add(root.name);
                }
                foreach (string line in lines)
                {
                    DeveloperConsole.Print(line, 0ul, 0u);
                }
                return;
            }

            case GameDefinitions.CommandId.Objects:
            {
                bool listAll = false;
                System.Type objectType = typeof(Object);
                // Every parameter is examined. The all flag turns on the full listing, and each
                // parameter with the type prefix replaces the search type, so the last one typed
                // wins. The search type defaults to UnityEngine.Object.
                for (int i = 1; i < args.Length; i++)
                {
                    if (args[i] == ConsoleText.AllFlag())
                        listAll = true;

                    if (args[i].Length >= 5 && args[i].StartsWith(ConsoleText.TypePrefix()))
                    {
                        // The type name is taken from character 5 onward. This assumes the type
                        // prefix text is 5 characters long; a shorter argument holds no type (a blank
                        // prefix starts every argument).
                        string typeName = args[i].Substring(5);
                        // Passing false makes Type.GetType return null instead of throwing. A
                        // second try wraps the name in the configured namespace and assembly text,
                        // and if both fail the command stops before searching.
                        objectType = System.Type.GetType(typeName, false);
                        if (objectType == null)
                            objectType = System.Type.GetType(ConsoleText.TypeNamespace() + typeName + ConsoleText.TypeAssembly(), false);
                        if (objectType == null)
                        {
                            DeveloperConsole.Print(ConsoleText.UnknownType() + typeName, 0ul, 0u);
                            return;
                        }
                    }
                }

                // Unity's FindObjectsOfType returns only active loaded objects of the type, so
                // inactive objects and assets are not counted.
                Object[] found = Object.FindObjectsOfType(objectType);
                List<string> names = new List<string>();
                Dictionary<string, int> counts = new Dictionary<string, int>();
                // Per-type counts are always collected, but individual "type, name" entries are
                // collected only when the all flag was given.
                foreach (Object foundObject in found)
                {
                    if (listAll)
                        names.Add(foundObject.GetType() + ConsoleText.TypeNameSeparator() + foundObject.name);

                    string typeKey = foundObject.GetType().ToString();
                    if (counts.ContainsKey(typeKey))
                        counts[typeKey]++;
                    else
                        counts.Add(typeKey, 1);
                }

                DeveloperConsole.Print(ConsoleText.ObjectsHeader(), 0ul, 0u);
                DeveloperConsole.Print(found.Length + ConsoleText.ObjectsFound(), 0ul, 0u);
                // Names are sorted with the default string comparer before numbering, while the
                // count lines follow the dictionary's enumeration order.
                names.Sort();
                for (int i = 0; i < names.Count; i++)
                {
                    DeveloperConsole.Print(i + ConsoleText.ListSeparator() + names[i], 0ul, 0u);
                }
                DeveloperConsole.Print(ConsoleText.CountsHeader(), 0ul, 0u);
                foreach (KeyValuePair<string, int> count in counts)
                {
                    DeveloperConsole.Print(count.Key + ConsoleText.KeyValueSeparator() + count.Value, 0ul, 0u);
                }
                return;
            }

            case GameDefinitions.CommandId.Play:
                // This case checks selectedIndex, not the selected record, before anything runs.
                // It then needs a slot parameter, and printing the four usage lines ends the
                // command.
                if (selectedIndex < 0)
                {
                    DeveloperConsole.Print(ConsoleText.NothingSelected(), 0ul, 0u);
                    return;
                }
                if (args.Length < 2)
                {
                    DeveloperConsole.Print(ConsoleText.PlayUsage1(), 0ul, 0u);
                    DeveloperConsole.Print(ConsoleText.PlayUsage2(), 0ul, 0u);
                    DeveloperConsole.Print(ConsoleText.PlayUsage3(), 0ul, 0u);
                    DeveloperConsole.Print(ConsoleText.PlayUsage4(), 0ul, 0u);
                    return;
                }
                // The slot is selected before the console is hidden and cleared. StartSession runs
                // next with the selected player's name, and sessionStarted is set only after
                // StartSession returns.
                SaveGame.Instance.Slots.Select(args[1], true);
                DeveloperConsole.Hide();
                DeveloperConsole.ClearAll();
                // The mode is Practice only when the parameter equals the practice argument text
                // exactly. Any other slot text starts a Ranked session.
                StartSession(GameTypes.SceneId.Arena, selected.Name, args[1] == ConsoleText.PracticeArg() ? GameTypes.SessionMode.Practice : GameTypes.SessionMode.Ranked, true, false);
                sessionStarted = true;
                return;

            case GameDefinitions.CommandId.Restart:
                if (!AdminAccess.IsGranted())
                {
                    DeveloperConsole.Print(noPermission, 0ul, 0u);
                    return;
                }
                if (Session.Current == null)
                {
                    DeveloperConsole.Print(ConsoleText.NoSession(), 0ul, 0u);
                    return;
                }
                // A replay session is stopped rather than restarted. Non-replay sessions restart
                // only while InGame, and every other state prints the unavailable message.
                if (Session.Current.Mode == GameTypes.SessionMode.Replay)
                {
                    StopReplay(true);
                    DeveloperConsole.Hide();
                    return;
                }
                if (currentState == GameTypes.GameState.InGame)
                {
                    // Defaults are a seed of 123, a width of 4 and a height of 5, each replaced by
                    // its own positional parameter. For example, "restart 7 10" gives seed 7,
                    // width 10 and height 5. The session is restarted in its current mode.
                    float seed = 123f;
                    if (args.Length > 1)
                        seed = Util.ParseFloatOrZero(args[1]);
                    int width = 4;
                    if (args.Length > 2)
                        width = Util.ParseIntOrZero(args[2]);
                    int height = 5;
                    if (args.Length > 3)
                        height = Util.ParseIntOrZero(args[3]);
                    DeveloperConsole.Print(ConsoleText.RestartSeed() + seed + ConsoleText.RestartWidth() + width + ConsoleText.RestartHeight() + height, 0ul, 0u);
                    RestartSession(Session.Current.Mode, seed, width, height, true);
                    return;
                }
                DeveloperConsole.Print(ConsoleText.RestartUnavailable(), 0ul, 0u);
                return;

            case GameDefinitions.CommandId.Quit:
                QuitGame();
                return;

            case GameDefinitions.CommandId.DebugMode:
                if (args.Length >= 2)
                {
                    // Any parsed value above 0 turns debug mode on, and 0 or a negative value
                    // turns it off. ApplyDebugMode then applies the new setting.
                    debugMode = Util.ParseIntOrZero(args[1]) > 0;
                    ApplyDebugMode();
                    return;
                }
                DeveloperConsole.Print(ConsoleText.DebugUsage(), 0ul, 0u);
                return;

            case GameDefinitions.CommandId.Load:
            {
                if (args.Length < 2)
                {
                    DeveloperConsole.Print(ConsoleText.LoadUsage(), 0ul, 0u);
                    return;
                }
                string path = args[1];
                // A leading '#' asks for a localized file. The language text, when non-empty, gets
                // the separator in front and is placed both after the localized folder and before
                // the extension. For example, "#intro" with language "en" becomes folder + sep +
                // "en" + separator + "intro" + sep + "en" + extension. With no language, both
                // language parts are empty.
                if (path[0] == '#')
                {
                    string language = Util.GetLanguage();
                    if (language != "")
                        language = ConsoleText.LanguageSeparator() + language;
                    path = ConsoleText.LocalizedFolder() + language + ConsoleText.LocalizedSeparator() + path.Substring(1) + language + ConsoleText.FileExtension();
                }
                // Any path not starting with the path prefix gets the default folder in front.
                if (path.IndexOf(ConsoleText.PathPrefix()) != 0)
                    path = ConsoleText.DefaultFolder() + path;
                // The extension is added only when it appears nowhere in the lower-cased path, so
                // a localized path, which already carries it, is left alone.
                if (path.ToLower().IndexOf(ConsoleText.FileExtension()) < 0)
                    path += ConsoleText.FileExtension();
                LoadText(path, ConsoleText.LoadingText(), new TerminalBase.TextCallback(OnTextLoaded), null, null, true);
                return;
            }

            case GameDefinitions.CommandId.LoadAsset:
            {
                if (args.Length < 2)
                {
                    DeveloperConsole.Print(ConsoleText.LoadAssetUsage(), 0ul, 0u);
                    return;
                }
                string assetPath = args[1];
                // Asset paths get the same default-folder rule as Load, but no extension is ever
                // added to them.
                if (assetPath.IndexOf(ConsoleText.PathPrefix()) != 0)
                    assetPath = ConsoleText.DefaultFolder() + assetPath;
                LoadBundle(assetPath, ConsoleText.LoadingAsset(), new TerminalBase.BundleCallback(OnBundleLoaded), null, true, true);
                return;
            }

            case GameDefinitions.CommandId.Remote:
            {
                if (!ServerAccess.IsGranted())
                {
                    DeveloperConsole.Print(noPermission, 0ul, 0u);
                    return;
                }
                if (args.Length < 2)
                {
                    DeveloperConsole.Print(ConsoleText.RemoteUsage(), 0ul, 0u);
                    return;
                }
                // One key/value pair is built for each parameter. The first parameter goes under
                // the command key and later ones under the argument prefix plus their position.
                // For example, "remote kick 5 now" sends kick under the command key, 5 under
                // prefix+"1" and now under prefix+"2".
                string[] keys = new string[args.Length - 1];
                string[] values = new string[args.Length - 1];
                for (int i = 0; i < args.Length - 1; i++)
                {
                    keys[i] = i > 0 ? ConsoleText.ArgumentKeyPrefix() + i.ToString() : ConsoleText.CommandKey();
                    values[i] = args[i + 1];
                }
                SendRequest(GameTypes.RequestType.RemoteCommand, keys, values);
                return;
            }

            case GameDefinitions.CommandId.Invite:
                if (selected == null)
                {
                    DeveloperConsole.Print(ConsoleText.NothingSelected(), 0ul, 0u);
                    return;
                }
                // The invite carries only the selected player's id, as decimal text, under the
                // player id key.
                SendRequest(GameTypes.RequestType.Invite, new string[] { ConsoleText.PlayerIdKey() }, new string[] { selected.Id.ToString() });
                return;

            case GameDefinitions.CommandId.RestartServer:
                if (!ServerAccess.IsGranted())
                {
                    DeveloperConsole.Print(noPermission, 0ul, 0u);
                    return;
                }
                SendRequest(GameTypes.RequestType.RestartServer, null, null);
                return;

            case GameDefinitions.CommandId.Ban:
            case GameDefinitions.CommandId.Unban:
                if (!ServerAccess.IsGranted())
                {
                    DeveloperConsole.Print(noPermission, 0ul, 0u);
                    return;
                }
                if (args.Length < 2)
                {
                    DeveloperConsole.Print(ConsoleText.BanUsage(), 0ul, 0u);
                    return;
                }
                // The name must belong to a known player before the request is sent; the request
                // carries that player's id under the player id key.
                if (FindPlayerByName(args[1]) == null)
                {
                    DeveloperConsole.Print(ConsoleText.BanUsage(), 0ul, 0u);
                    return;
                }
                // Ban sends the Ban request type, while Unban sends the request type cast from
                // unbanRequestCode. Both send the found player's id, as decimal text, under the
                // player id key.
                SendRequest(command == GameDefinitions.CommandId.Ban ? GameTypes.RequestType.Ban : (GameTypes.RequestType)unbanRequestCode, new string[] { ConsoleText.PlayerIdKey() }, new string[] { FindPlayerByName(args[1]).Id.ToString() });
                return;

            case GameDefinitions.CommandId.ResetSelection:
                // The selection is reset by selecting index 0.
                SelectPlayer(0);
                return;

            case GameDefinitions.CommandId.Save:
                SavePlayers();
                return;

            case GameDefinitions.CommandId.Reload:
                // The console is hidden in both branches. With a game, the reload scene is
                // scheduled for the next frame, frameCount plus 1, rather than loaded at once.
                DeveloperConsole.Hide();
                if (game != null)
                {
                    game.ScheduleScene(GameTypes.SceneId.Reload, Time.frameCount + 1);
                    return;
                }
                DeveloperConsole.Print(ConsoleText.NoGameToReload(), 0ul, 0u);
                return;

            case GameDefinitions.CommandId.NextTurn:
                if (game == null)
                {
                    DeveloperConsole.Print(ConsoleText.NoGame(), 0ul, 0u);
                    return;
                }
                // NextTurn, PrevTurn and EndTurn each check for a game first and then make one
                // call on it.
                game.NextTurn();
                return;

            case GameDefinitions.CommandId.PrevTurn:
                if (game == null)
                {
                    DeveloperConsole.Print(ConsoleText.NoGame(), 0ul, 0u);
                    return;
                }
                game.PreviousTurn();
                return;

            case GameDefinitions.CommandId.EndTurn:
                if (game == null)
                {
                    DeveloperConsole.Print(ConsoleText.NoGame(), 0ul, 0u);
                    return;
                }
                game.EndTurn();
                return;

            case GameDefinitions.CommandId.Settings:
                SetState(GameTypes.GameState.Settings, "");
                return;

            case GameDefinitions.CommandId.Reconnect:
                // Only when the client's last error equals 1063 is the client disconnected and the
                // session cleared first. Reconnect is called afterwards in either case.
                if (NetworkService.Client.GetLastError() == 1063u)
                {
                    NetworkService.Client.Disconnect();
                    ClearSession();
                }
                Reconnect();
                return;

            case GameDefinitions.CommandId.Lobby:
                // The feature check comes first, so with flag 256 enabled the lobby is opened on
                // the game even when Online. Otherwise an Online client joins a lobby with null,
                // true and 777, and any other state switches to the lobby browser.
                if (Features.IsEnabled(256u))
                {
                    game.OpenLobby();
                    return;
                }
                if (currentState == GameTypes.GameState.Online)
                {
                    NetworkService.Client.JoinLobby(null, true, 777);
                    return;
                }
                SetState(GameTypes.GameState.LobbyBrowser, "");
                return;

            case GameDefinitions.CommandId.Host:
                // The server address is stored even when the command then does nothing. The client
                // shutdown, network reset and LocalServer.Open(4877) happen only in the Offline
                // state, in that order.
                serverAddress = args.Length > 1 ? args[1] : "";
                if (currentState != GameTypes.GameState.Offline)
                    return;
                NetworkService.Client.Shutdown();
                ResetNetwork(true);
                LocalServer.Open(4877);
                return;

            case GameDefinitions.CommandId.ResetPlayer:
                // With no selection the command returns silently. Otherwise rating, avatar, last
                // match and notes are cleared before RefreshPlayers runs.
                if (selected == null)
                    return;
                selected.Rating = 0d;
                selected.Avatar = null;
                selected.LastMatch = null;
                selected.Notes = null;
                RefreshPlayers();
                return;

            case GameDefinitions.CommandId.Match:
            {
                if (args.Length < 3)
                {
                    DeveloperConsole.Print(ConsoleText.MatchUsage(), 0ul, 0u);
                    return;
                }
                // Both names are resolved before either result is checked, and the first player is
                // checked first, so if both are missing only the first one is reported.
                PlayerRecord first = ResolvePlayer(args[1]);
                PlayerRecord second = ResolvePlayer(args[2]);
                if (first == null)
                {
                    DeveloperConsole.Print(ConsoleText.PlayerPrefix() + args[1] + ConsoleText.NotFoundSuffix(), 0ul, 0u);
                    return;
                }
                if (second == null)
                {
                    DeveloperConsole.Print(ConsoleText.PlayerPrefix() + args[2] + ConsoleText.NotFoundSuffix(), 0ul, 0u);
                    return;
                }
                DeveloperConsole.Hide();
                SetState(GameTypes.GameState.MatchSetup, "");
                // spectateMatch is set to true unless a fourth parameter equals the Yes text. It
                // is never set to false here, so an earlier true remains. The state moves to
                // MatchSetup before the request carrying both names is sent.
                if (args.Length < 4 || args[3] != ConsoleText.Yes())
                    spectateMatch = true;
                SendRequest(GameTypes.RequestType.StartMatch, new string[] { ConsoleText.FirstPlayerKey(), ConsoleText.SecondPlayerKey() }, new string[] { first.Name, second.Name });
                return;
            }

            case GameDefinitions.CommandId.LogTraffic:
                if (args.Length > 1)
                    Diagnostics.logTraffic = Util.ParseIntOrZero(args[1]) != 0;
                DeveloperConsole.Print(ConsoleText.LogTrafficLabel() + Diagnostics.logTraffic.ToString(), 0ul, 0u);
                return;

            case GameDefinitions.CommandId.LogEvents:
                if (args.Length > 1)
                    Diagnostics.logEvents = Util.ParseIntOrZero(args[1]) != 0;
                DeveloperConsole.Print(ConsoleText.LogEventsLabel() + Diagnostics.logEvents.ToString(), 0ul, 0u);
                return;

            case GameDefinitions.CommandId.DumpLog:
                Diagnostics.Dump();
                return;

            case GameDefinitions.CommandId.Spectate:
                if (args.Length < 2)
                {
                    DeveloperConsole.Print(ConsoleText.SpectateUsage(), 0ul, 0u);
                    return;
                }
                // The spectating message is printed before the request, which carries the typed
                // room under the room key.
                DeveloperConsole.Print(ConsoleText.Spectating(), 0ul, 0u);
                SendRequest(GameTypes.RequestType.Spectate, new string[] { ConsoleText.RoomKey() }, new string[] { args[1] });
                return;

            case GameDefinitions.CommandId.Credits:
                // Each of the three credit texts is printed on its own line between the credit
                // prefix and suffix.
                foreach (string credit in new string[] { ConsoleText.Credit1(), ConsoleText.Credit2(), ConsoleText.Credit3() })
                {
                    DeveloperConsole.Print(ConsoleText.CreditPrefix() + credit + ConsoleText.CreditSuffix(), 0ul, 0u);
                }
                return;

            case GameDefinitions.CommandId.SyncVars:
            {
                StringBuilder changes = new StringBuilder();
                int localCount = 0;
                foreach (KeyValuePair<string, ConsoleVar> entry in DeveloperConsole.Instance.Vars)
                {
                    ConsoleVar variable = entry.Value;
                    // A name with '$' as its first character marks a local variable. All other
                    // variables are appended to one payload, each wrapped in the open and close
                    // texts around its Describe output.
                    if (variable.GetName().IndexOf('$') == 0)
                    {
                        // Local variables are stored in the preferences instead of being sent.
                        string key = variable.GetName();
                        string value = variable.GetValueText();
                        Util.StoreValue(key, value);
                        // The stored value is read back right after storing. If it differs from
                        // what was written, the value actually kept is printed after the rejected
                        // message.
                        string stored = Util.GetStoredValue(key, "");
                        if (value != stored)
                            DeveloperConsole.Print(ConsoleText.VariableRejected() + stored, 0ul, 0u);
                        localCount++;
                    }
                    else
                    {
                        changes.Append(ConsoleText.VariableOpen());
                        changes.Append(variable.Describe());
                        changes.Append(ConsoleText.VariableClose());
                    }
                }
                // Preferences are saved once after the loop, and only if at least one local
                // variable was stored.
                if (localCount > 0)
                    Util.SavePrefs();

                string payload = changes.ToString();
                // Nothing is sent when no shared variable was found or when offlineMode is set.
                // Otherwise one reliable request goes to hostConnection with the label and the
                // whole payload.
                if (payload != "" && !offlineMode)
                {
                    SendRequest(hostConnection, GameTypes.RequestType.SyncVariables, new string[] { ConsoleText.MessageKey(), ConsoleText.VariablesKey() }, new string[] { ConsoleText.VariablesLabel(), payload }, GameTypes.SendFlags.Reliable);
                }
                return;
            }

            case GameDefinitions.CommandId.Preset:
            {
                // The current preset is printed before any parsing, so running the command with no
                // parameter works as a query.
                DeveloperConsole.Print(ConsoleText.PresetCurrent() + currentPreset, 0ul, 0u);
                if (args.Length < 2)
                    return;
                int presetIndex;
                if (!Util.TryParseInt(args[1], out presetIndex))
                {
                    DeveloperConsole.Print(ConsoleText.PresetNotNumber(), 0ul, 0u);
                    return;
                }
                // Valid indices run from 0 to presets.Length - 1. For example, with three presets,
                // 0 to 2 are accepted and 3 prints the out-of-range message.
                if (Util.IsOutOfRange(presetIndex, 0, presets.Length - 1))
                {
                    DeveloperConsole.Print(ConsoleText.PresetOutOfRange(), 0ul, 0u);
                    return;
                }
                // currentPreset takes the element stored at that index, not the index itself.
                currentPreset = presets[presetIndex];
                DeveloperConsole.Print(ConsoleText.PresetSet() + currentPreset, 0ul, 0u);
                return;
            }

            case GameDefinitions.CommandId.Volume:
                if (args.Length > 1)
                    Util.SetVolume(Util.ParseFloatOrZero(args[1]));
                DeveloperConsole.Print(ConsoleText.VolumeLabel() + Util.GetVolume(), 0ul, 0u);
                return;

            case GameDefinitions.CommandId.Regenerate:
                if (args.Length > 1)
                {
                    if (args[1] == ConsoleText.AllGenerators())
                    {
                        // One value is taken once and shared by every generator run, and one
                        // coroutine is started per generator index, all with true.
                        int seed = Util.Global.燲濜儸吶輌廀昩脓();
                        for (int i = 0; i < generators.Length; i++)
                        {
                            StartCoroutine(RunGenerator(i, seed, true));
                        }
                        DeveloperConsole.Print(ConsoleText.RegeneratingPrefix() + generators.Length + ConsoleText.RegeneratingSuffix(), 0ul, 0u);
                        return;
                    }
                    // Any other parameter becomes the first request field through
                    // Util.ParseIntOrZero, with 0 and false. With no parameter, the request gets
                    // 0, a fresh value from the same call used above, and true.
                    StartGeneration(new GenerationRequest(Util.ParseIntOrZero(args[1]), 0, false));
                    return;
                }
                StartGeneration(new GenerationRequest(0, Util.Global.燲濜儸吶輌廀昩脓(), true));
                return;
        }
    }
}
