/// <summary>
/// Keeps a list of LazyMaterial entries. GetOrCreate returns the first entry whose resource path
/// equals the name, or else a new LazyMaterial that is not added to the list.
/// </summary>
public class ItemRegistry
{
	public static ItemRegistry 糳缌蕒蝘贏冶欱霸 = new ItemRegistry();

	public LazyMaterial GetOrCreate(string name)
	{
		foreach (LazyMaterial item in items)
		{
			if (item.GetResourcePath() == name)
			{
				return item;
			}
		}
		return new LazyMaterial(name);
	}

	private System.Collections.Generic.List<LazyMaterial> items = new System.Collections.Generic.List<LazyMaterial>();

	public void AddMaterial(LazyMaterial item)
	{
		items.Add(item);
	}

	public static string 続婜貃寿技荲讲浯()
	{
		return "";
	}
}

internal struct NamedIndexPair
{
	public string Name;

	public int[] Indices;

	/// <summary>
	/// Both indices start at -1.
	/// </summary>
	public NamedIndexPair(string name)
	{
		Name = name;
		Indices = new int[2];
		Indices[0] = -1;
		Indices[1] = -1;
	}
}
