public class 殷暻邑簢玷嚧遶擶
{
	public static string 砌哗紥危菃艄唪蚁()
	{
		return "";
	}

	public static string 攼筜桏旻隢鉎瀙颔()
	{
		return "";
	}

	public static string 貒竆炡帑蔊魲垞廇()
	{
		return "";
	}

	public static string 绮勢缼瞍癬鹷籼叺()
	{
		return "";
	}

	public static string 絁馝篠倇瞆苾綑叞()
	{
		return "";
	}

	public static string 挝榒蟆怈瞵轚儓垢()
	{
		return "";
	}

	public static string 閻骧浡纤悿芨廄虳()
	{
		return "";
	}
}
