/// <summary>
/// Carries one integer, zero unless passed to the constructor, plus two static methods returning
/// the empty string.
/// </summary>
public class 霸目嚔轤焀騋彜门
{
	public int value;

	public 霸目嚔轤焀騋彜门()
	{
	}

	public 霸目嚔轤焀騋彜门(int value)
	{
		this.value = value;
	}

	public static string 僢醽墁镔訶转痿綈()
	{
		return "";
	}

	public static string 綏輻曤抡葂硬宦雼()
	{
		return "";
	}
}
