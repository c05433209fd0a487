/// <summary>
/// Six static methods with no parameters, each returning the empty string and leaving all state as
/// it was.
/// </summary>
public static class 脍频骧馮飭硅吖浩
{
	public static string 椊瑏爾膫猭塿傜甀()
	{
		return "";
	}

	public static string 碮牨鶄鳰颮箖協销()
	{
		return "";
	}

	public static string 鏂庡遣殽絅涶纠瞿()
	{
		return "";
	}

	public static string 逹嗯槑鬽冾苎喵鏆()
	{
		return "";
	}

	public static string 纮狸硽鳸聙锏拼蹀()
	{
		return "";
	}

	public static string 葝敥曻糅闟提旟刈()
	{
		return "";
	}
}
