/*
 * Keeps one shared list of TimedTask entries, reached through Instance, with add, remove, clear,
 * key lookup and a sweep of finished entries.
 */
using System.Collections.Generic;

public class EntryRegistry
{
	public static EntryRegistry Instance = new EntryRegistry();

	private List<TimedTask> items = new List<TimedTask>();

	public void RemoveFinished()
	{
		int index = 0;
		// Index advances only when nothing was removed, so the item shifted into a freed slot is
		// still tested.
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

	public void Remove(TimedTask entry)
	{
		items.Remove(entry);
	}

	public TimedTask Find(string key)
	{
		foreach (TimedTask item in items)
		{
			if (item.膏恳審寺釥爖麓町 == key)
			{
				return item;
			}
		}
		return null;
	}

	public void Add(TimedTask entry)
	{
		items.Add(entry);
	}
}
