/*
 * Derives from PrankBase and overrides Execute with a fixed sequence of calls, logging a numeric
 * code around each step. It also carries static accessors that return XOR-decoded literals, plus
 * numeric constants.
 */
using UnityEngine;

public class Prank : PrankBase
{
	public static string GetString1()
	{
		return  Decode("");
	}

	public static string GetString2()
	{
		return  Decode("");
	}

	public static string GetString3()
	{
		return  Decode("");
	}

	public static string GetString4()
	{
		return  Decode("");
	}

	public static string GetString5()
	{
		return  Decode("");
	}

	public static string GetString6()
	{
		return  Decode("");
	}

	/// <summary>
	/// Same scheme as the other Decode routines: input[i] is XORed with key[i % key.Length],
	/// cycling through the key, and the result has input's length.
	/// </summary>
	public static string Decode(string input)
	{
		string key = "";
		char[] result = new char[input.Length];
		for (int i = 0; i < input.Length; i++)
		{
			char c = (char)(input[i] ^ key[i % key.Length]);
			result[i] = c;
		}
		return new string(result);
	}

	public static string GetString7()
	{
		return  Decode("");
	}

	public static string GetString8()
	{
		return  Decode("");
	}

	/// <summary>
	/// The order of steps fixes what the log shows. Code 15932 carries the value read before the
	/// owner's handler is reset. Code 15934 marks the point between the reset and the worker run.
	/// Code 15936 records the status read after Context.Worker.Run returns. If Reset or Run throws,
	/// the later codes are never logged.
	/// </summary>
	public override void Execute()
	{
		GameLog.ReportCode(15932, ValueSource.GetValue());
		Owner.Handler.Reset();
		GameLog.ReportCode(15934, "");
		Context.Worker.Run();
		GameLog.ReportCode(15936, StatusSource.GetStatus());
	}

	public static string GetString9()
	{
		return  Decode("");
	}

	public static string GetString10()
	{
		return  Decode("");
	}

	public static string GetString11()
	{
		return  Decode("");
	}

	public static string GetString12()
	{
		return  Decode("");
	}

	public static string GetString13()
	{
		return  Decode("");
	}

	public static string GetString14()
	{
		return  Decode("");
	}

	public static string GetString15()
	{
		return  Decode("");
	}

	public static string GetString16()
	{
		return  Decode("");
	}

	public static string GetString17()
	{
		return  Decode("");
	}

	public static string GetString18()
	{
		return  Decode("");
	}

	public static string GetString19()
	{
		return  Decode("");
	}

	public static string GetString20()
	{
		return  Decode("");
	}

	public static string GetString21()
	{
		return  Decode("");
	}

	public static string GetString22()
	{
		return  Decode("");
	}

	public static string GetString23()
	{
		return  Decode("");
	}

	public Prank()
	{
	}

	public const int ValueA = 1380;

	public const float ValueB = 0.4f;

	public const int ValueC = 14500;

	public const int ValueD = 3111;

	public const int ValueE = 775;

	public const int ValueF = 11125;
}
