// What ContentItem uses and no file declares, written from its calls: its base, the content kinds with their names
// and the code mask, the counter that numbers items, and its separators (hidden strings, blank).

public class ContentItemBase
{
}

public static class ContentTypes
{
	public enum Kind
	{
		None
	}

	/// <summary>The bits of a content code that count.</summary>
	public const uint CodeMask = uint.MaxValue;

	public static class KindNames
	{
		public static string GetName(Kind kind)
		{
			return kind.ToString();
		}
	}
}

public static class ContentRegistry
{
	public static class Counters
	{
		/// <summary>The index the next content item takes.</summary>
		public static int NextIndex;
	}
}

public static class StringTableA
{
	public static string FirstSeparator() { return ""; }
}

public static class StringTableB
{
	public static string SecondSeparator() { return ""; }
}

public static class StringTableC
{
	public static string ThirdSeparator() { return ""; }
}

public static class StringTableD
{
	public static string Terminator() { return ""; }
}
