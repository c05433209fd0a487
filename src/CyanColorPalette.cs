/// <summary>
/// Builds a palette whose colorPairs holds four Theme pairs, each set from fixed values.
/// </summary>
public class CyanColorPalette : ColorPalette
{
	public CyanColorPalette()
	{
		colorPairs = new Theme[4]
		{
			new Theme(2150811903u, 2149147776u),
			new Theme(4281518335u, 4279854208u),
			new Theme(4278190080u, 4278190080u),
			new Theme(3998240848u, 3995082784u)
		};
	}
}
