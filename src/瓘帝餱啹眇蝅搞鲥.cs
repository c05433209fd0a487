public class 瓘帝餱啹眇蝅搞鲥
{

	public static string 欃阤蚹廟悽鮡溤鵪()
	{
		return "";
	}
}
