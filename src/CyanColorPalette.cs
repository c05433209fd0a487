public class CyanColorPalette : ColorPalette
{
	public CyanColorPalette()
	{
		colorPairs = new ColorPair[4]
		{
			new ColorPair(2150811903u, 2149147776u),
			new ColorPair(4281518335u, 4279854208u),
			new ColorPair(4278190080u, 4278190080u),
			new ColorPair(3998240848u, 3995082784u)
		};
	}
}
