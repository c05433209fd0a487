public static class 殷暻邑簢玷嚧遶擶
{
	public static string 砌哗紥危菃艄唪蚁()
	{
		return "";
	}
}
