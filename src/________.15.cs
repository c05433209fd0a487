public class ItemRegistry
{
	public static ItemRegistry 糳缌蕒蝘贏冶欱霸 = new ItemRegistry();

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

	public void 夰麦坖艿蓗玳襭僠(綾胳騒慇焌玱篖芌 item)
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

	public NamedIndexPair(string name)
	{
		Name = name;
		Indices = new int[2];
		Indices[0] = -1;
		Indices[1] = -1;
	}
}
