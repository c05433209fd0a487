using System.Collections.Generic;

public class EntryRegistry
{
	public static EntryRegistry Instance = new EntryRegistry();

	private List<揆猒蕙趄弶穏峦澭> items = new List<揆猒蕙趄弶穏峦澭>();

	public void RemoveFinished()
	{
		int index = 0;
		while (index < items.Count)
		{
			if (items[index].蓬蛗瀅辒秀垔縿璙())
			{
				items.RemoveAt(index);
			}
			else
			{
				index++;
			}
		}
	}

	public void Clear()
	{
		items.Clear();
	}

	public void Remove(揆猒蕙趄弶穏峦澭 entry)
	{
		items.Remove(entry);
	}

	public 揆猒蕙趄弶穏峦澭 Find(string key)
	{
		foreach (揆猒蕙趄弶穏峦澭 item in items)
		{
			if (item.膏恳審寺釥爖麓町 == key)
			{
				return item;
			}
		}
		return null;
	}

	public void Add(揆猒蕙趄弶穏峦澭 entry)
	{
		items.Add(entry);
	}
}
