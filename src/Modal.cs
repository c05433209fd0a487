/*
 * Declares part of the Modal partial class. It holds static accessors that return the XOR
 * routine's result on a literal, two static methods that return a literal directly, a virtual
 * method with an empty body and a parameterless constructor that does nothing.
 */
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;

public partial class Modal
{
	public static string GetString1()
	{
		return  Decode("");
	}

	/// <summary>
	/// The body is empty, so both ref arguments come back exactly as the caller passed them. A
	/// derived type can override this method to write result and flags.
	/// </summary>
	public virtual void 艍钟颫卧銺栿袹蒟(int first, int second, ref ulong result, ref uint flags)
	{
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

	public static string GetString7()
	{
		return  Decode("");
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

	public Modal()
	{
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

	/// <summary>
	/// Walks input once, XORing each character with the key character at the same position modulo
	/// the key length. Returns a new string of equal length, leaving input itself untouched.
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

	public static string GetString24()
	{
		return  Decode("");
	}

	public const int ValueA = 8980;

	public const int ValueB = 102;

	/// <summary>
	/// Unlike the GetString accessors, this method returns its literal directly without passing it
	/// through Decode.
	/// </summary>
	public static string 畸瀐爊苝鴌槗橰趧()
	{
		return "";
	}

	public static string 稐搘格葇牌恨轅瑢()
	{
		return "";
	}
}
