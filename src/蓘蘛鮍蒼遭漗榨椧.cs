/// <summary>
/// A text an event carries: the text being composed, or the scene the answer names.
/// </summary>
public partial class 蓘蘛鮍蒼遭漗榨椧 : 霸目嚔轤焀騋彜门
{
	public string 嶐庛蔖鍣歭惕冝墿;

	public 蓘蘛鮍蒼遭漗榨椧(string text)
	{
		嶐庛蔖鍣歭惕冝墿 = text;
	}

	public static string 砛沰酬眗酴蔏殥鉋()
	{
		return "";
	}
}
