public class CyanColorPalette : 前瑵枚芅舠蘋摼鳇
{
	public CyanColorPalette()
	{
		colorPairs = new 镳譁扙凖樧槮魬麤[4]
		{
			new 镳譁扙凖樧槮魬麤(2150811903u, 2149147776u),
			new 镳譁扙凖樧槮魬麤(4281518335u, 4279854208u),
			new 镳譁扙凖樧槮魬麤(4278190080u, 4278190080u),
			new 镳譁扙凖樧槮魬麤(3998240848u, 3995082784u)
		};
	}
}
