public partial class 頋忦狧鵱窆詠娆懋
{
	public static string 僌課鹋捙炖镃荁僵()
	{
		return "";
	}
}
