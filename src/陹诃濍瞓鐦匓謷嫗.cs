/// <summary>
/// Seven static methods with no parameters; each returns the empty string and reads or changes no
/// state.
/// </summary>
public static class 陹诃濍瞓鐦匓謷嫗
{
	public static string 魩槤磌饋煰鞍脀掹()
	{
		return "";
	}

	public static string 凪遴瀑輴奩翬瘊葰()
	{
		return "";
	}

	public static string 喈蟍譽鐵禺琿挚纞()
	{
		return "";
	}

	public static string 簙缚寮嬉裶蠮茷鶂()
	{
		return "";
	}

	public static string 犆偅巧辖贤蔌遢茂()
	{
		return "";
	}

	public static string 拍莀確椯蒷禙褙笳()
	{
		return "";
	}

	public static string 辔蒛桳豩蠔鴵隩拻()
	{
		return "";
	}
}
