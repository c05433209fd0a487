using UnityEngine;

/// <summary>
/// Start-up breadcrumbs: Step keeps the code of the last step reached, Error logs a failure.
/// </summary>
public static class StartupTrace
{
	private static int lastStep = -1;

	public static void Step(int code, string message)
	{
		StartupTrace.lastStep = code;
	}

	public static void Error(string message)
	{
		Debug.LogError(message);
	}
}
