using UnityEngine;

public partial class 蝠砌兙际勺鳉崰癐
{
	private const int RecentCodeCount = 10;

	private static int[] recentCodes = new int[RecentCodeCount];

	private static int nextCodeIndex = 0;

	public static void Log(object message, Object context)
	{
		Debug.Log(message, context);
	}

	public static void Report(string message)
	{
	}

	public static void 鮎塸觻睩轏設哃妄(int code = -1, string message = "")
	{
		娊殯膳貃鬂専粹偛(code);
		if (code >= 0 && 壆廒葕彻馑漳搛劔.IsDebug())
		{
			string report = 恬竫吭鮋誘籫聥宵.论啀溽嘯廾悴啰波(Time.realtimeSinceStartup, true) + 岔廖鳑埭屚骙曎楃.荦疍晁阬渁繸咃砩() + code + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + message;
			壆廒葕彻馑漳搛劔.Print(report, 2uL, 2164260608u);
			Debug.Log(report);
		}
	}

	public static void LogError(object message, Object context)
	{
		Debug.LogError(message, context);
	}

	public static void 娊殯膳貃鬂専粹偛(int code = -1)
	{
		recentCodes[nextCodeIndex] = code;
		nextCodeIndex = (nextCodeIndex + 1) % RecentCodeCount;
	}

	public static void 灞坵准偧擷歒叓悜(object message)
	{
		Debug.LogWarning(message.ToString());
	}

	public static void 鵝璴郎删软耓龊羰(object message)
	{
		Debug.LogError(message);
	}

	public static void LogWarning(object message, Object context)
	{
		Debug.LogWarning(message.ToString(), context);
	}

	public static void 蓥郦筼锳缻縐籈駄(object message)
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

	public static string 欥臩勰爂飵棠蛤囸()
	{
		string codes = "";
		for (int i = 1; i <= RecentCodeCount; i++)
		{
			int index = nextCodeIndex - i;
			if (index < 0)
			{
				index += RecentCodeCount;
			}
			if (i > 1)
			{
				codes += 哺甝桅撓霦胴膈喷.饎纊澚鯫蒻赣擇袕();
			}
			codes += recentCodes[index];
		}
		return codes;
	}
}
