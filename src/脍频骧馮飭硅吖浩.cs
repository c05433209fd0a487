public static class 脍频骧馮飭硅吖浩
{
	public static string 椊瑏爾膫猭塿傜甀()
	{
		return "";
	}
}
