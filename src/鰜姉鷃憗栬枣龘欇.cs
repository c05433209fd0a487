public static class 鰜姉鷃憗栬枣龘欇
{
	public static string 藦鲷銚幮庆狊騉嫼()
	{
		return "";
	}
}
