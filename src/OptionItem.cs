public partial class OptionItem
{
	/// <summary>
	/// Caller-supplied id, kept as given and never checked for uniqueness.
	/// </summary>
	public int 扫廚脜晘釚優忺玻;

	public System.Enum 恈慇遻忿鬘鉥弍酿;

	public OptionItem(int id, System.Enum value)
	{
		扫廚脜晘釚優忺玻 = id;
		恈慇遻忿鬘鉥弍酿 = value;
	}
}
