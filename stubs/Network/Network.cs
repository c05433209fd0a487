// Stand-in for the game's network client and local server. The game's server is not rebuilt: the client keeps the
// connection state the game reads (connected, in a lobby, the last error) and prints what it would send, one "net"
// line a request, instead of sending it.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class NetworkClient
{
    public bool Connected;

    public bool InLobby;

    /// <summary>The last error the server reported; 0 when none. A host or test sets it as a server would.</summary>
    public uint LastError;

    /// <summary>Every request line printed, in order.</summary>
    public readonly List<string> Sent = new List<string>();

    public uint GetLastError() { return LastError; }

    public void Connect()
    {
        Connected = true;
        LastError = 0u;
        EngineHost.Print("net", "connect");
    }

    public void Disconnect()
    {
        Connected = false;
        InLobby = false;
        EngineHost.Print("net", "disconnect");
    }

    public void Shutdown()
    {
        Connected = false;
        InLobby = false;
        EngineHost.Print("net", "shutdown");
    }

    public void JoinLobby(object filter, bool create, int maxPlayers)
    {
        InLobby = true;
        EngineHost.Print("net", "join lobby " + (create ? "create " : "") + maxPlayers);
    }

    /// <summary>Prints the request with its key=value pairs as it would go to the server.</summary>
    public void Send(string request, string[] keys, string[] values, bool reliable)
    {
        StringBuilder line = new StringBuilder(request);
        if (keys != null)
        {
            for (int i = 0; i < keys.Length; i++)
            {
                line.Append(' ').Append(keys[i]).Append('=').Append(values != null && i < values.Length ? values[i] : "");
            }
        }
        if (reliable) line.Append(" (reliable)");
        Sent.Add(line.ToString());
        EngineHost.Print("net", "send " + line);
    }
}

public static class NetworkService
{
    public static NetworkClient Client = new NetworkClient();
}

/// <summary>A server on this machine that the game can host; the stand-in only keeps whether and where it is open.</summary>
public static class LocalServer
{
    public static bool IsOpen;

    public static int Port;

    public static void Open(int port)
    {
        IsOpen = true;
        Port = port;
        EngineHost.Print("net", "local server open " + port);
    }
}
