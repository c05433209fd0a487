/*
 * Forwards messages to Unity's Debug log and keeps the last ten reported codes in a ring buffer.
 * ReportCode records every code, and only for non-negative codes while the developer console is in
 * debug mode does it also print a timestamped report to the console and the Debug log.
 * GetRecentCodes reads the buffer back, newest first.
 */
using UnityEngine;

public partial class GameLog
{
	private const int RecentCodeCount = 10;

	private static int[] recentCodes = new int[RecentCodeCount];

	/// <summary>
	/// Slot the next code goes into, so the newest code sits just before it.
	/// </summary>
	private static int nextCodeIndex = 0;

	public static void Log(object message, Object context)
	{
		Debug.Log(message, context);
	}

	public static void Report(string message)
	{
	}

	public static void ReportCode(int code = -1, string message = "")
	{
		RecordCode(code);
		if (code >= 0 && DeveloperConsole.IsDebug())
		{
			string report = Util.FormatDuration(Time.realtimeSinceStartup, true) + 岔廖鳑埭屚骙曎楃.荦疍晁阬渁繸咃砩() + code + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + message;
			DeveloperConsole.Print(report, 2uL, 2164260608u);
			Debug.Log(report);
		}
	}

	public static void LogError(object message, Object context)
	{
		Debug.LogError(message, context);
	}

	public static void RecordCode(int code = -1)
	{
		recentCodes[nextCodeIndex] = code;
		nextCodeIndex = (nextCodeIndex + 1) % RecentCodeCount;
	}

	public static void LogWarningMessage(object message)
	{
		Debug.LogWarning(message.ToString());
	}

	public static void LogErrorMessage(object message)
	{
		Debug.LogError(message);
	}

	public static void LogWarning(object message, Object context)
	{
		Debug.LogWarning(message.ToString(), context);
	}

	public static void LogMessage(object message)
	{
		Debug.Log(message);
	}

	public static string 姮嘀哺浅礨厍鰣鐈()
	{
		return "";
	}

	public static string 飹瘊敼潑穼性籠獃()
	{
		return "";
	}

	public static string GetRecentCodes()
	{
		string codes = "";
		for (int i = 1; i <= RecentCodeCount; i++)
		{
			// Walks backwards from the newest entry, wrapping: with nextCodeIndex 3, i from 1 to
			// 10 gives indices 2, 1, 0, 9, …, 3, and slots never written read as 0.
			int index = nextCodeIndex - i;
			if (index < 0)
			{
				index += RecentCodeCount;
			}
			if (i > 1)
			{
				codes += RichTextView.饎纊澚鯫蒻赣擇袕();
			}
			codes += recentCodes[index];
		}
		return codes;
	}
}
