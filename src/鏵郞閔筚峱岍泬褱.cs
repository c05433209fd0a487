public partial class 鏵郞閔筚峱岍泬褱
{
	public static string 懝搛勒剡賳藮甀怀()
	{
		return "";
	}
}
