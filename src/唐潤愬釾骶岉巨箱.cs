/// <summary>
/// Event payload carrying one AnimationCounter, which the constructor sets.
/// </summary>
public class 唐潤愬釾骶岉巨箱 : 霸目嚔轤焀騋彜门
{
	public AnimationCounter counter;

	public 唐潤愬釾骶岉巨箱(AnimationCounter counter)
	{
		this.counter = counter;
	}

	public static string 稢戝怞笝婍某晵陱()
	{
		return "";
	}

	public static string 偝籾陱撮瘓淓朆嵤()
	{
		return "";
	}
}
