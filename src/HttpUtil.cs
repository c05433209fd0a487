/*
 * Queues web requests and polls them at most once per frame until each one finishes or times out.
 * Each public Send overload wraps its owner, URL, handler kind and optional form or body, listener
 * and timeout in a WebRequestHandle. The private Send starts that handle when the UnityWebRequest
 * path is in use, adds it to the list and returns its Id. UpdateRequests removes each finished or
 * timed-out request and tells its owner through HandleEvent with a WebRequestEventData. No events
 * fire unless something calls UpdateRequests regularly. SharedQueue is one static instance of this
 * queue.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

public class HttpUtil
{
	public const int ReservedValue1 = 1414;

	public const int ReservedValue2 = 13862;

	public const int ReservedValue3 = 13813;

	public const int ReservedValue4 = 145;

	/// <summary>
	/// Requests in the order they were sent; entries are removed only by UpdateRequests.
	/// </summary>
	[NonSerialized]
	public List<WebRequestHandle> requests = new System.Collections.Generic.List<WebRequestHandle>();

	/// <summary>
	/// Frame count of the last UpdateRequests pass; further calls in that same frame return at
	/// once.
	/// </summary>
	private int lastUpdateFrame;

	public static HttpUtil SharedQueue = new HttpUtil();

	public static string GetText1()
	{
		return Decode("");
	}

	public static string GetText2()
	{
		return Decode("");
	}

	public static string GetText3()
	{
		return Decode("");
	}

	/// <summary>
	/// The default timeout of -1 means the request never times out, because UpdateRequests checks
	/// the timeout only when it is greater than zero.
	/// </summary>
	public int Send(ItemActionBase owner, string url, GameDefinitions.EventChannel handler, WWWForm form, RequestContext listener, float timeout = -1f)
	{
		return Send(new WebRequestHandle(owner, url, handler, form, listener, timeout));
	}

	public static string GetText4()
	{
		return Decode("");
	}

	public static string GetText5()
	{
		return Decode("");
	}

	public static string GetText6()
	{
		return Decode("");
	}

	/// <summary>
	/// On the UnityWebRequest path, a buffer download handler is added only if none is set, which
	/// keeps the texture handler chosen by SendTextureRequest. The request is sent before it is
	/// queued. On the other path the handle is only queued.
	/// </summary>
	private int Send(WebRequestHandle request)
	{
		if (WebRequestHandle.UseUnityWebRequest())
		{
			if (request.Request.downloadHandler == null)
			{
				request.Request.downloadHandler = new UnityEngine.Networking.DownloadHandlerBuffer();
			}
			request.Request.SendWebRequest();
		}
		requests.Add(request);
		return request.Id;
	}

	public static string GetText7()
	{
		return Decode("");
	}

	public static string GetText8()
	{
		return Decode("");
	}

	public int Send(ItemActionBase owner, string url, GameDefinitions.EventChannel handler)
	{
		return Send(new WebRequestHandle(owner, url, handler));
	}

	public static string GetText9()
	{
		return Decode("");
	}

	public static string GetText10()
	{
		return Decode("");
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

	public static string GetText14()
	{
		return Decode("");
	}

	/// <summary>
	/// The index moves on only when the current entry stays in the list, because RemoveAt shifts
	/// later entries down. For example, with three requests where the first is done, that request
	/// is removed and the former second is checked next at index 0.
	/// </summary>
	public void UpdateRequests()
	{
		if (lastUpdateFrame == Time.frameCount)
		{
			return;
		}
		lastUpdateFrame = Time.frameCount;
		int index = 0;
		while (index < requests.Count)
		{
			WebRequestHandle request = requests[index];
			if (request.IsDone())
			{
				GameLog.ReportCode(3028, GUIFont.叏繌咮氭嘟枙茞驛() + request.Id + BoardEntry.螮骓黋奨泡杞姹隧() + request.GetUrl());
				// A finished request is taken out of the list before its owner is notified, so it
				// is gone during HandleEvent.
				requests.RemoveAt(index);
				GameLog.ReportCode(3030, "");
				if (request.RequestOwner != null)
				{
					GameLog.ReportCode(3032, "");
					request.RequestOwner.HandleEvent(GameEvent.鶵審憨钑鉸谟阊獱, request.Kind, null, 0, new WebRequestEventData(request, request.Listener));
					GameLog.ReportCode(3034, "");
				}
			}
			else if (request.Timeout > 0f && Time.time - request.StartTime > request.Timeout)
			{
				// Elapsed time counts from StartTime in Time.time. With Timeout 10 and StartTime
				// 5, at time 15.5 the elapsed 10.5 exceeds 10, so the owner gets the timeout event
				// and the request is removed. Unlike completion, this notifies the owner before
				// the removal.
				DeveloperConsole.PrintNotification(NameColorPicker.GetRequestTimeoutText() + request.GetUrl(), print: true, 0u, 0u);
				if (request.RequestOwner != null)
				{
					request.RequestOwner.HandleEvent(GameEvent.潥廵鍩橮馲諈悷磈, request.Kind, null, 0, new WebRequestEventData(request, request.Listener));
				}
				requests.RemoveAt(index);
			}
			else
			{
				index++;
			}
		}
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

	public static string GetText15()
	{
		return Decode("");
	}

	public static string GetText16()
	{
		return Decode("");
	}

	public static string GetText17()
	{
		return Decode("");
	}

	public static string GetText18()
	{
		return Decode("");
	}

	public static string GetText19()
	{
		return Decode("");
	}

	public static string GetText20()
	{
		return Decode("");
	}

	public static string GetText21()
	{
		return Decode("");
	}

	public int Send(ItemActionBase owner, string url, GameDefinitions.EventChannel handler, byte[] body, RequestContext listener, float timeout = -1f)
	{
		return Send(new WebRequestHandle(owner, url, handler, body, listener, timeout));
	}

	public static string GetText22()
	{
		return Decode("");
	}

	public static string GetText23()
	{
		return Decode("");
	}

	/// <summary>
	/// The texture download handler is set before Send, and Send keeps it because it is not null.
	/// </summary>
	public int SendTextureRequest(ItemActionBase owner, string url, GameDefinitions.EventChannel handler)
	{
		WebRequestHandle request = new WebRequestHandle(owner, url, handler);
		if (WebRequestHandle.UseUnityWebRequest())
		{
			request.Request.downloadHandler = new UnityEngine.Networking.DownloadHandlerTexture();
		}
		return Send(request);
	}

	public static string GetText24()
	{
		return Decode("");
	}

	public static string GetText25()
	{
		return Decode("");
	}

	public static string 覮彥储緰喲庞錎嵟()
	{
		return "";
	}

	public static string 歡琁厷阯徿鬟囎皠()
	{
		return "";
	}

	public static string 嘱龓贴爈扃響犀榘()
	{
		return "";
	}

	public static string 篾餪瑗讑堋惧櫆藃()
	{
		return "";
	}

	public static string 薑綿漬羃啐几霜婺()
	{
		return "";
	}
}
