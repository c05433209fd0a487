/// <summary>
/// Pairs a MeshPart with a uint id in a small holder derived from 霸目嚔轤焀騋彜门. The constructor is the
/// only code in this class that sets the two public fields, and nothing in the class reads them, so
/// their meaning comes from the code that uses TargetEntry. The class also carries numeric
/// constants and a row of static Text methods, each passing a string literal through the class's
/// own XorDecode, which XORs it character by character against a key held inside that method.
/// </summary>
public class TargetEntry : 霸目嚔轤焀騋彜门
{
	public const float Factor02148 = 0.2148f;

	public const char CloseBracket = ']';

	public const float Factor035 = 0.35f;

	public MeshPart Target;

	public const int Value9058 = 9058;

	public const int Value278 = 278;

	public const int Value4961 = 4961;

	public uint Id;

	public static string Text01()
	{
		return XorDecode("");
	}

	public static string Text02()
	{
		return XorDecode("");
	}

	public static string Text03()
	{
		return XorDecode("");
	}

	public static string Text04()
	{
		return XorDecode("");
	}

	public TargetEntry(MeshPart target, uint id)
	{
		Target = target;
		Id = id;
	}

	public static string Text05()
	{
		return XorDecode("");
	}

	public static string XorDecode(string encoded)
	{
		string text = "";
		char[] array = new char[encoded.Length];
		for (int i = 0; i < encoded.Length; i++)
		{
			char c = (char)(encoded[i] ^ text[i % text.Length]);
			array[i] = c;
		}
		return new string(array);
	}

	public static string Text06()
	{
		return XorDecode("");
	}

	public static string Text07()
	{
		return XorDecode("");
	}

	public static string Text08()
	{
		return XorDecode("");
	}

	public static string Text09()
	{
		return XorDecode("");
	}

	public static string Text10()
	{
		return XorDecode("");
	}

	public static string Text11()
	{
		return XorDecode("");
	}

	public static string Text12()
	{
		return XorDecode("");
	}

	public static string Text13()
	{
		return XorDecode("");
	}

	public static string Text14()
	{
		return XorDecode("");
	}

	public static string Text15()
	{
		return XorDecode("");
	}

	public static string Text16()
	{
		return XorDecode("");
	}

	public static string Text17()
	{
		return XorDecode("");
	}

	public static string Text18()
	{
		return XorDecode("");
	}

	public static string Text19()
	{
		return XorDecode("");
	}

	public static string Text20()
	{
		return XorDecode("");
	}

	public static string Text21()
	{
		return XorDecode("");
	}

	public static string Text22()
	{
		return XorDecode("");
	}

	public static string Text23()
	{
		return XorDecode("");
	}

	public static string Text24()
	{
		return XorDecode("");
	}
}
