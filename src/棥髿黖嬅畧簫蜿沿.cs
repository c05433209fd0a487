public partial class 棥髿黖嬅畧簫蜿沿
{
	public static string 玣隓閔垚鸳嗕匂瘏()
	{
		return "";
	}

	public static string 荎匃囶祄娌盧莵蛰()
	{
		return "";
	}
}
