/// <summary>
/// Each class here has one static getter that returns fixed text and keeps no state.
/// </summary>
public class ValueSource
{
	public static string GetValue() { return ""; }
}

public class StatusSource
{
	public static string GetStatus() { return ""; }
}
