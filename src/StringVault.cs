/// <summary>
/// Holds static accessors that each return Decode applied to a literal, plus one instance field.
/// Decode XORs every input char with the char at the same index in a fixed key, wrapping back to
/// the key's start as needed. The accessors share no state and can be called in any order.
/// </summary>
public class StringVault
{
	public const int ConstantA = 8321;
	public int value;
	public const int ConstantB = 13475;
	public const int ConstantC = 976;
	public const int ConstantD = 1050;

	public static string GetString1()
	{
		return Decode("");
	}

	public static string GetString2()
	{
		return Decode("");
	}

	public static string GetString3()
	{
		return Decode("");
	}

	public static string GetString4()
	{
		return Decode("");
	}

	public static string GetString5()
	{
		return Decode("");
	}

	public static string GetString6()
	{
		return Decode("");
	}

	public static string GetString7()
	{
		return Decode("");
	}

	public static string GetString8()
	{
		return Decode("");
	}

	public static string GetString9()
	{
		return Decode("");
	}

	public static string GetString10()
	{
		return Decode("");
	}

	public static string GetString11()
	{
		return Decode("");
	}

	public static string GetString12()
	{
		return Decode("");
	}

	public static string GetString13()
	{
		return Decode("");
	}

	public static string GetString14()
	{
		return Decode("");
	}

	public static string GetString15()
	{
		return Decode("");
	}

	public static string GetString16()
	{
		return Decode("");
	}

	public static string GetString17()
	{
		return Decode("");
	}

	public static string GetString18()
	{
		return Decode("");
	}

	/// <summary>
	/// The key is 24 chars long, so input index i uses key[i % 24]. For example, index 25 uses
	/// key[1] and index 48 uses key[0]. The output always has the input's length.
	/// </summary>
	public static string Decode(string input)
	{
		string key = "鶾槿殔桭虏惔餥嫵釞嫬涿昱噀敵鷦谜惰驡蔧閛飇豝堄鯪";
		char[] result = new char[input.Length];
		for (int i = 0; i < input.Length; i++)
		{
			// XOR with the same key char undoes itself, so passing the output back through Decode
			// restores the input exactly.
			result[i] = (char)(input[i] ^ key[i % key.Length]);
		}
		return new string(result);
	}

	public static string GetString19()
	{
		return Decode("");
	}
}
