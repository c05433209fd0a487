/// <summary>
/// Five static methods; each returns the empty string and keeps no state.
/// </summary>
public static class 鰜姉鷃憗栬枣龘欇
{
	public static string 藦鲷銚幮庆狊騉嫼()
	{
		return "";
	}

	public static string 虚靄揠甆椉坆鏑湐()
	{
		return "";
	}

	public static string 襆嵤嘈曘潁玻跬忍()
	{
		return "";
	}

	public static string 楓岃羵匈飳咏嶕盐()
	{
		return "";
	}

	public static string 跟巄讘謒固蔃聸啵()
	{
		return "";
	}
}
