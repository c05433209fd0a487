public static class 陹诃濍瞓鐦匓謷嫗
{
	public static string 魩槤磌饋煰鞍脀掹()
	{
		return "";
	}
}
