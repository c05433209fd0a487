public partial class 厜柀歛翊圙蠷軟颽
{
	public int 扫廚脜晘釚優忺玻;

	public System.Enum 恈慇遻忿鬘鉥弍酿;

	public 厜柀歛翊圙蠷軟颽(int id, System.Enum value)
	{
		扫廚脜晘釚優忺玻 = id;
		恈慇遻忿鬘鉥弍酿 = value;
	}
}
