public class ItemRegistry
{
	public static ItemRegistry Instance = new ItemRegistry();

	public 綾胳騒慇焌玱篖芌 GetOrCreate(string name)
	{
		foreach (綾胳騒慇焌玱篖芌 item in items)
		{
			if (item.惫屦貂鞲鞺燠綻螎() == name)
			{
				return item;
			}
		}
		return new 綾胳騒慇焌玱篖芌(name);
	}

	private System.Collections.Generic.List<綾胳騒慇焌玱篖芌> items = new System.Collections.Generic.List<綾胳騒慇焌玱篖芌>();

	public void Add(綾胳騒慇焌玱篖芌 item)
	{
		items.Add(item);
	}
}

internal struct NamedIndexPair
{
	public string Name;

	public int[] Indices;

	public NamedIndexPair(string name)
	{
		Name = name;
		Indices = new int[2];
		Indices[0] = -1;
		Indices[1] = -1;
	}
}
