/*
 * Declares numeric constants, one public instance field and a series of static getters. Each
 * getter returns a fixed string run through the class's own Decode, which XORs the input with a
 * cyclically repeated key.
 */
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;
using UnityEngine.Networking;

public class TextTableB
{
	public const int ValueA = 14418;

	public const int ValueB = 6617;

	public const int ValueC = 74;

	public const int ValueD = 1900;

	public const int ValueE = 12348;

	public const int ValueF = 7868;

	public const int ValueG = 9076;

	/// <summary>
	/// This is the only per-instance member. Everything else in the class is a constant or a static
	/// method.
	/// </summary>
	public int Value;

	public const int ValueH = 535130;

	public const int ValueI = 64;

	/// <summary>
	/// Each call decodes afresh without caching, so repeated calls allocate a new string every
	/// time.
	/// </summary>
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

	public static string GetText04()
	{
		return Decode("");
	}

	public static string GetText05()
	{
		return Decode("");
	}

	public static string GetText06()
	{
		return Decode("");
	}

	public static string GetText07()
	{
		return Decode("");
	}

	public static string GetText08()
	{
		return Decode("");
	}

	public static string GetText09()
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

	public static string GetText15()
	{
		return Decode("");
	}

	/// <summary>
	/// The key index wraps through i % text.Length, so a key shorter than the input is reused from
	/// its start. For example, with a four-character key, position 9 uses key[1]. The result has
	/// exactly input.Length characters.
	/// </summary>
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

	/// <summary>
	/// The getters after Decode behave identically to those before it.
	/// </summary>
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
}
