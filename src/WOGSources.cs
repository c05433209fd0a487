/// <summary>
/// Eight static classes, each with one Value method that returns a string and keeps no state.
/// </summary>
public static class CameraNameSource
{
	public static string Value() { return ""; }
}

public static class CanvasArgSource
{
	public static string Value() { return ""; }
}

public static class BackgroundColorSource
{
	public static string Value() { return ""; }
}

public static class BarColorSource
{
	public static string Value() { return ""; }
}

public static class LightRootNameSource
{
	public static string Value() { return ""; }
}

public static class PrimaryLightNameSource
{
	public static string Value() { return ""; }
}

public static class SecondaryLightNameSource
{
	public static string Value() { return ""; }
}

/// <summary>
/// Value takes no input, so every call returns the same string.
/// </summary>
public static class MissingLightMessageSource
{
	public static string Value() { return ""; }
}
