/// <summary>
/// Holds a pixel width and height, both 0 until set, plus six static getters that each return fixed
/// text.
/// </summary>
public class UiSprite
{
	public int pixelWidth;

	public int pixelHeight;

	public static string 馅沏璠澞湘徵鈞欑()
	{
		return "";
	}

	public static string 懾承繫奺痌擦祰癌()
	{
		return "";
	}

	public static string 树逜颙泩爆浺鴋取()
	{
		return "";
	}

	public static string 窀閇懼炿癱钠绹枙()
	{
		return "";
	}

	public static string 谗黑週蜑膍晇槲躼()
	{
		return "";
	}

	public static string 鷱薏慶跎藝漮氪恏()
	{
		return "";
	}
}
