/*
 * Wraps a single HTTP request that uses either UnityWebRequest or the legacy WWW class, chosen by
 * a game setting at construction time. Every constructor sets exactly one of Request or Www and
 * then calls Init. Init stamps a sequential Id, the owner, the kind, an optional listener and
 * timeout, and the start time. The accessors test which backend is non-null and forward to it. The
 * handle keeps its backend for its whole life, even if the setting changes later.
 */
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;
using UnityEngine.Networking;

public class WebRequestHandle
{
	public const int ValueA = 3996;

	/// <summary>
	/// Assigned by Init from the shared static counter, so handles are numbered in creation order
	/// starting at 0.
	/// </summary>
	public int Id;

	public RequestContext Listener;

	public const int ValueB = 1063;

	public const int ValueC = 8314;

	/// <summary>
	/// Set to Time.time in seconds when the handle is built. Together with Timeout, this lets a
	/// caller measure how long the request has been running.
	/// </summary>
	public float StartTime;

	public UnityEngine.Networking.UnityWebRequest Request;

	public ItemActionBase RequestOwner;

	/// <summary>
	/// The constructors that take no timeout store -1 here.
	/// </summary>
	public float Timeout;

	public UnityEngine.WWW Www;

	public GameDefinitions.EventChannel Kind;

	public const int ValueD = 1000;

	private static int nextId;

	/// <summary>
	/// Because each constructor sets exactly one backend, a null Request means the WWW backend is
	/// in use.
	/// </summary>
	public bool IsDone()
	{
		if (Request == null)
		{
			return Www.isDone;
		}
		return Request.isDone;
	}

	public static string GetText01()
	{
		return Decode("");
	}

	public static string GetText02()
	{
		return Decode("");
	}

	public static string GetText03()
	{
		return Decode("");
	}

	public byte[] GetBytes()
	{
		if (Request != null)
		{
			return Request.downloadHandler.data;
		}
		return Www.bytes;
	}

	public static string GetText04()
	{
		return Decode("");
	}

	public static string GetText05()
	{
		return Decode("");
	}

	/// <summary>
	/// The setting is read on each call, but only the constructors call this method, which fixes
	/// the backend per handle.
	/// </summary>
	public static bool UseUnityWebRequest()
	{
		return GameSettings.SettingsInstance.醆镪単溘辋梿屃昧.GetBool();
	}

	public static string Decode(string input)
	{
		string text = "";
		char[] array = new char[input.Length];
		for (int i = 0; i < input.Length; i++)
		{
			char c = (char)(input[i] ^ text[i % text.Length]);
			array[i] = c;
		}
		return new string(array);
	}

	public WebRequestHandle(ItemActionBase owner, string url, GameDefinitions.EventChannel kind, string resourceType)
	{
		if (UseUnityWebRequest())
		{
			// A matching resource type gets a texture download handler, which is what GetTexture
			// needs.
			if (resourceType == TriangleRasterizer.蒮綗杇躘堒斂鰧櫔())
			{
				Request = UnityEngine.Networking.UnityWebRequestTexture.GetTexture(url);
			}
			else
			{
				Request = new UnityEngine.Networking.UnityWebRequest(url);
			}
		}
		else
		{
			Www = new UnityEngine.WWW(url);
		}
		Init(owner, kind, null, -1f);
	}

	public WebRequestHandle(ItemActionBase owner, string url, GameDefinitions.EventChannel kind, byte[] data, RequestContext listener, float timeout)
	{
		if (UseUnityWebRequest())
		{
			// Put attaches the bytes as a raw upload body, and the method is then overridden so
			// the request is sent as POST. The WWW branch with data also posts.
			Request = UnityEngine.Networking.UnityWebRequest.Put(url, data);
			Request.method = "POST";
		}
		else
		{
			Www = new UnityEngine.WWW(url, data);
		}
		Init(owner, kind, listener, timeout);
	}

	public static string GetText06()
	{
		return Decode("");
	}

	public WebRequestHandle(ItemActionBase owner, string url, GameDefinitions.EventChannel kind)
	{
		if (UseUnityWebRequest())
		{
			Request = new UnityEngine.Networking.UnityWebRequest(url);
		}
		else
		{
			Www = new UnityEngine.WWW(url);
		}
		Init(owner, kind, null, -1f);
	}

	/// <summary>
	/// Timeout defaults to -1 when no timeout is given.
	/// </summary>
	private void Init(ItemActionBase owner, GameDefinitions.EventChannel kind, RequestContext listener, float timeout = -1f)
	{
		Id = nextId++;
		RequestOwner = owner;
		Kind = kind;
		Listener = listener;
		Timeout = timeout;
		StartTime = UnityEngine.Time.time;
	}

	public string GetResponseText()
	{
		if (Request != null)
		{
			return Request.downloadHandler.text;
		}
		return Www.text;
	}

	public static string GetText07()
	{
		return Decode("");
	}

	public static string GetText08()
	{
		return Decode("");
	}

	public string GetError()
	{
		if (Request == null)
		{
			return Www.error;
		}
		return Request.error;
	}

	public static string GetText09()
	{
		return Decode("");
	}

	public static string GetText10()
	{
		return Decode("");
	}

	/// <summary>
	/// This has an effect only on the UnityWebRequest backend. With WWW it silently does nothing.
	/// </summary>
	public void ApplyToRequest(string value)
	{
		if (Request != null)
		{
			AppBase.窩痖犙祡蓼勃拙幡(Request, 欅蒟橢姤杦漏寺羼.鲃弚蔸櫋髍黎嗍匮() + value);
		}
	}

	public static string GetText11()
	{
		return Decode("");
	}

	public static string GetText12()
	{
		return Decode("");
	}

	public static string GetText13()
	{
		return Decode("");
	}

	public UnityEngine.Texture2D GetTexture()
	{
		if (Request != null)
		{
			UnityEngine.Networking.DownloadHandlerTexture downloadHandlerTexture = Request.downloadHandler as UnityEngine.Networking.DownloadHandlerTexture;
			// This happens when a UnityWebRequest handle was built without the texture branch. In
			// that case a notification with the URL is printed and null is returned.
			if (downloadHandlerTexture == null)
			{
				DeveloperConsole.PrintNotification(鎝椩絉朒笵媆悄襇.懋礚陯阔麜瞦局喉() + Request.url, true, 0u, 0u);
				return null;
			}
			return downloadHandlerTexture.texture;
		}
		return Www.texture;
	}

	public static string GetText14()
	{
		return Decode("");
	}

	public static string GetText15()
	{
		return Decode("");
	}

	/// <summary>
	/// The form fields become the POST body on either backend.
	/// </summary>
	public WebRequestHandle(ItemActionBase owner, string url, GameDefinitions.EventChannel kind, WWWForm form, RequestContext listener, float timeout)
	{
		if (UseUnityWebRequest())
		{
			Request = UnityEngine.Networking.UnityWebRequest.Post(url, form);
		}
		else
		{
			Www = new UnityEngine.WWW(url, form);
		}
		Init(owner, kind, listener, timeout);
	}

	public static string GetText16()
	{
		return Decode("");
	}

	public string GetUrl()
	{
		if (Request == null)
		{
			return Www.url;
		}
		return Request.url;
	}

	/// <summary>
	/// These three methods return a literal directly without calling Decode.
	/// </summary>
	public static string 胉栟箑獐藱崙褹镩()
	{
		return "";
	}

	public static string 崙堍寖悴碸睗錁帟()
	{
		return "";
	}

	public static string 擶麂释暤黇袠鬒閽()
	{
		return "";
	}
}
