/// <summary>
/// Three static text getters, with no instance members or shared state.
/// </summary>
public class RequestContext
{
	public static string 櫧靏釻貤齂摌鹟椭()
	{
		return "";
	}

	public static string 踉嵨豐恄鎵蓊僎賘()
	{
		return "";
	}

	public static string 鎯財尦总鯔叢痖挢()
	{
		return "";
	}
}
