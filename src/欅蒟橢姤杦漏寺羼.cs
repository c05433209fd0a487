public static class 欅蒟橢姤杦漏寺羼
{
	public static string 材鷅娍笿揯輀蕲勀()
	{
		return "";
	}
}
