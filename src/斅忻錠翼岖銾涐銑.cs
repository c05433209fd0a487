public static class 斅忻錠翼岖銾涐銑
{
	public static string 峸磼狥缇牐聑潖实()
	{
		return "";
	}
}
