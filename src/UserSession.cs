using System.Collections.Generic;

/// <summary>
/// The session: the signed-in user (null when nobody is signed in), what the user holds, and the user's current
/// episode and item.
/// </summary>
public partial class UserSession
{
	public static UserSession ActiveSession;

	public string 鏒叜铹热鮘贱牜嶅 = "";

	public string 憤笃歳脰嵡烇豒蔞 = "";

	public uint flags;

	public string episode = "";

	public int item;

	public List<string> granted = new List<string>();

	public static string 懝搛勒剡賳藮甀怀()
	{
		return "";
	}

	public static bool 稵聰蚋宮閾犘號泭()
	{
		return ActiveSession != null;
	}

	public static bool 鐁傖数膐澪轜鏚犰(string key)
	{
		return ActiveSession != null && ActiveSession.granted.Contains(key);
	}

	public static bool 雹岄禝埝譏鬣蚽靱(uint flag)
	{
		return ActiveSession != null && (ActiveSession.flags & flag) != 0;
	}

	public static string 葁惰熓榭燎斎謡險()
	{
		return ActiveSession == null ? "" : ActiveSession.episode;
	}

	public static void 僱鼀芚罋豏藍谶罝(int itemId)
	{
		ActiveSession.item = itemId;
	}

	/// <summary>
	/// Grants the user what the key names.
	/// </summary>
	public void 緁鬰珖陖彙顫轶鯞(string key)
	{
		granted.Add(key);
	}
}
