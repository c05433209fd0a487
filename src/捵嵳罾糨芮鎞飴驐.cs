public static class 捵嵳罾糨芮鎞飴驐
{
	public static string 罉萅询趣賬缲甘醄()
	{
		return "";
	}
}
