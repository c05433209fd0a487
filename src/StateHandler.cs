/// <summary>
/// A screen whose override method makes one call on UiManager.Instance and one on
/// AppController.AppInstance, then, only if the static IsPending flag is set, clears it and
/// switches the app to another state. The static GetString methods each return Decode applied to a
/// literal, and Decode XORs that literal with this class's own key.
/// </summary>
public class StateHandler : ScreenBase
{
	/// <summary>
	/// Static, so one flag is shared by every StateHandler instance; the override reads it and
	/// resets it.
	/// </summary>
	public static bool IsPending = false;
	public const int ConstantA = 1528;
	public const int ConstantB = 345;
	public const uint ConstantC = 1u;
	public const int ConstantD = 46;

	public static string GetString1()
	{
		return Decode("");
	}

	public static string GetString2()
	{
		return Decode("");
	}

	/// <summary>
	/// Builds a result with the same length as the input, one char per input char, so each output
	/// position depends only on the input char and the key char at that position.
	/// </summary>
	public static string Decode(string input)
	{
		string key = "";
		char[] result = new char[input.Length];
		for (int i = 0; i < input.Length; i++)
		{
			// Cycles through the key by index modulo its length. XOR is its own inverse, so
			// applying Decode twice with the same key gives back the original input.
			result[i] = (char)(input[i] ^ key[i % key.Length]);
		}
		return new string(result);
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

	public override void 凾糂顋駶递盌倦捨()
	{
		// These two calls run every time, before the IsPending check, whatever the flag holds.
		UiManager.Instance.軛唕員蹙朙鋥撦锵();
		AppController.AppInstance.叵譈嬂躬殣磘虬忇(GameDefinitions.AppState.诫缙關甎啩鵧謲幵, "", "", false);
		if (IsPending)
		{
			// The flag is reset before SwitchState, so it already reads false during the switch
			// and the switch fires only once per setting of the flag.
			IsPending = false;
			AppController.AppInstance.SwitchState(GameDefinitions.AppState.罗嗊邌峑衰媍刁訄, "");
		}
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
}
