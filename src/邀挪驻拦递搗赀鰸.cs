/// <summary>
/// Two static methods, each returning the empty string with no side effects.
/// </summary>
public static class 邀挪驻拦递搗赀鰸
{
	public static string 懹珻醛銲銝嫑癲蘴()
	{
		return "";
	}

	public static string 纭醡皋淆蘞护禗痖()
	{
		return "";
	}
}
