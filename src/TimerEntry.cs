/*
 * Holds the data for one timer record: an owning item action, an id, a value, an event channel
 * with two integer parameters, a group value, a target, a repeat count and a game event. The
 * constructor sets these, and all fields stay public for callers to read and change. The static
 * string helpers each pass a literal through DecodeString, which XORs it with a repeating key.
 */
using UnityEngine;

public class TimerEntry
{
	public const int CodeA = 288;

	public const int CodeB = 13133;

	public const int CodeC = 5021;

	public const uint CodeD = 16u;

	public const int CodeE = 13974;

	public const int CodeF = 108;

	public ItemActionBase Owner;

	public uint TimerId;

	public float Value;

	public float Remaining;

	public GameEvent State;

	public 觃柮飴鲦愞濃崎擗 EventTarget;

	public uint StatusBits;

	public uint TimerGroup;

	public int RepeatCount;

	public GameDefinitions.EventChannel EventKind;

	public int ParamA;

	public int ParamB;

	/// <summary>
	/// Each GetString method, including those further down, returns DecodeString applied to its own
	/// literal.
	/// </summary>
	public static string GetString1()
	{
		return DecodeString("");
	}

	public static string GetString2()
	{
		return DecodeString("");
	}

	public static string GetString3()
	{
		return DecodeString("");
	}

	public static string GetString4()
	{
		return DecodeString("");
	}

	public static string GetString5()
	{
		return DecodeString("");
	}

	/// <summary>
	/// Builds the result one character at a time, XORing input character i with key character i
	/// modulo the key length. The key repeats over longer input, the output has the same length as
	/// the input, and decoding twice with the same key returns the input.
	/// </summary>
	public static string DecodeString(string input)
	{
		string text = "";
		char[] value = new char[input.Length];
		for (int i = 0; i < input.Length; i++)
		{
			char c = (char)(input[i] ^ text[i % text.Length]);
			value[i] = c;
		}
		return new string(value);
	}

	/// <summary>
	/// Copies each argument into a field whose name differs from the parameter's: flags goes to
	/// TimerGroup, level to RepeatCount and category to EventKind. StatusBits is cleared to zero
	/// rather than taken from any parameter.
	/// </summary>
	public TimerEntry(ItemActionBase owner, uint id, float value, GameDefinitions.EventChannel category, int paramA, int paramB, uint flags, 觃柮飴鲦愞濃崎擗 target, int level, GameEvent state)
	{
		Owner = owner;
		TimerId = id;
		State = state;
		Value = value;
		EventKind = category;
		ParamA = paramA;
		ParamB = paramB;
		TimerGroup = flags;
		EventTarget = target;
		RepeatCount = level;
		StatusBits = 0u;
	}

	public static string GetString6()
	{
		return DecodeString("");
	}

	public static string GetString7()
	{
		return DecodeString("");
	}

	public static string GetString8()
	{
		return DecodeString("");
	}

	public static string GetString9()
	{
		return DecodeString("");
	}

	public static string GetString10()
	{
		return DecodeString("");
	}

	public static string GetString11()
	{
		return DecodeString("");
	}

	public static string GetString12()
	{
		return DecodeString("");
	}

	public static string GetString13()
	{
		return DecodeString("");
	}

	public static string GetString14()
	{
		return DecodeString("");
	}

	public static string GetString15()
	{
		return DecodeString("");
	}

	public static string GetString16()
	{
		return DecodeString("");
	}

	public static string GetString17()
	{
		return DecodeString("");
	}

	public static string GetString18()
	{
		return DecodeString("");
	}

	public static string GetString19()
	{
		return DecodeString("");
	}

	public static string GetString20()
	{
		return DecodeString("");
	}

	public static string 呈窵誀騆蒸刷藹葱()
	{
		return DecodeString("");
	}

	public static string 浐籦牃寫焥箙牬璽()
	{
		return DecodeString("");
	}

	public static string 擇勳籫菔惉錘燍昙()
	{
		return DecodeString("");
	}

	public static string 锕绹鯧糵樁迱錾骸()
	{
		return DecodeString("");
	}
}
