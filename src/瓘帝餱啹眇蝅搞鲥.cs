/// <summary>
/// Holds one unsigned integer field, starting at zero, beside five static methods that each return
/// the empty string.
/// </summary>
public class 瓘帝餱啹眇蝅搞鲥
{
	public uint 窯秎嶻螅餓靝杣穤;

	public static string 闗慅悐癵垐蝟雋粴()
	{
		return "";
	}

	public static string 欃阤蚹廟悽鮡溤鵪()
	{
		return "";
	}

	public static string 蔏崎埏弲弰衍稗蹛()
	{
		return "";
	}

	public static string 巯嶗拁鳰戆渠唓腤()
	{
		return "";
	}

	public static string 畃焮虲饘熷鶇髥囎()
	{
		return "";
	}
}
