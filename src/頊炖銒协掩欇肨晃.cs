public partial class 頊炖銒协掩欇肨晃
{
	private string name;

	public 頊炖銒协掩欇肨晃(string name)
	{
		this.name = name;
	}

	public string 藞権鋽鞵倽廖秖鵝()
	{
		return name;
	}
}
