/// <summary>
/// Holds integer constants and a set of static text accessors, each of which returns the result of
/// passing a fixed literal through DecodeString. DecodeString builds its output one character at a
/// time by XOR-ing each input character with a key character, so the result always has the same
/// length as the input. Process is a virtual method with an empty body, and the constructor does
/// nothing, so an instance carries no state of its own.
/// </summary>
public class EmulatorComponent
{
	public const int FirstValue = 4535;

	public const int SecondValue = 1016;

	public const int ThirdValue = 205;

	public const int FourthValue = 7750;

	public const int FifthValue = 300;

	public const int BlockSize = 131072;

	public const int SixthValue = 9911;

	public static string Text01()
	{
		return DecodeString("");
	}

	public static string Text02()
	{
		return DecodeString("");
	}

	/// <summary>
	/// The empty body means calling it on this base class has no effect; a derived class must
	/// override it to add behaviour.
	/// </summary>
	public virtual void Process()
	{
	}

	public static string Text03()
	{
		return DecodeString("");
	}

	public EmulatorComponent()
	{
	}

	public static string Text04()
	{
		return DecodeString("");
	}

	public static string Text05()
	{
		return DecodeString("");
	}

	public static string Text06()
	{
		return DecodeString("");
	}

	public static string Text07()
	{
		return DecodeString("");
	}

	public static string Text08()
	{
		return DecodeString("");
	}

	public static string Text09()
	{
		return DecodeString("");
	}

	/// <summary>
	/// XOR is its own inverse, so putting a result back through the same key gives the input again:
	/// for example 'A' (0x41) XOR 0x20 gives 'a' (0x61), and 'a' XOR 0x20 gives 'A' once more.
	/// </summary>
	public static string DecodeString(string input)
	{
		string text = "";
		char[] array = new char[input.Length];
		for (int i = 0; i < input.Length; i++)
		{
			// Taking the index modulo the key length repeats the key over longer input; with a
			// three-character key, input index 4 uses key index 1.
			char c = (char)(input[i] ^ text[i % text.Length]);
			array[i] = c;
		}
		return new string(array);
	}

	public static string Text10()
	{
		return DecodeString("");
	}

	public static string Text11()
	{
		return DecodeString("");
	}

	public static string Text12()
	{
		return DecodeString("");
	}

	public static string Text13()
	{
		return DecodeString("");
	}

	public static string Text14()
	{
		return DecodeString("");
	}

	public static string Text15()
	{
		return DecodeString("");
	}

	public static string Text16()
	{
		return DecodeString("");
	}

	public static string Text17()
	{
		return DecodeString("");
	}

	public static string Text18()
	{
		return DecodeString("");
	}

	public static string Text19()
	{
		return DecodeString("");
	}

	public static string Text20()
	{
		return DecodeString("");
	}

	public static string Text21()
	{
		return DecodeString("");
	}

	public static string Text22()
	{
		return DecodeString("");
	}
}
