/*
 * Holds a palette of four colour pairs, set up when an instance is built, along with static
 * accessors that each pass a literal through the shared XOR routine and return the result. The
 * constructor writes into colorPairs, an array field inherited from ColorPalette, so the base type
 * sees all four pairs once construction finishes.
 */
using UnityEngine;

public class Favor : ColorPalette
{
	public static string GetString1()
	{
		return  Decode("");
	}

	public static string GetString2()
	{
		return  Decode("");
	}

	public Favor()
	{
		// Sizes colorPairs for exactly four entries, and the following lines fill indexes 0
		// through 3 in order. Each Theme receives two unsigned 32-bit values exactly as written.
		this.colorPairs = new Theme[4];
		this.colorPairs[0] = new Theme(3994038288u, 3993329669u);
		this.colorPairs[1] = new Theme(3994370069u, 4278546437u);
		this.colorPairs[2] = new Theme(4279259152u, 4280328224u);
		this.colorPairs[3] = new Theme(3998240848u, 3995082784u);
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

	public static string GetString7()
	{
		return  Decode("");
	}

	/// <summary>
	/// Builds a string the same length as input. Character i is input[i] XORed with key[i %
	/// key.Length], so the key repeats along the input, and running the result through again with
	/// the same key restores the input.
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

	public static string GetString8()
	{
		return  Decode("");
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

	public const int ValueA = 13154;

	public const uint MaskA = 4294902015U;

	public const int ValueB = 865;

	public const int ValueC = 54;

	public const int ValueD = 1483;

	public const int ValueE = 6057;

	public const int ValueF = 614;

	public const uint MaskB = 16777215U;
}
