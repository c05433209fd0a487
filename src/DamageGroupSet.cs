/*
 * Maps names to damage groups for one accessory, treating a null name as empty and creating a
 * group on first lookup; the count query creates nothing and gives zero for an unknown name.
 * Clearing restores every node's saved scale in each group before emptying the map and dropping
 * the accessory.
 */
using System.Collections.Generic;

public class DamageGroupSet
{
	public static string 砌哗紥危菃艄唪蚁()
	{
		return "";
	}

	public static string 攼筜桏旻隢鉎瀙颔()
	{
		return "";
	}

	public static string 貒竆炡帑蔊魲垞廇()
	{
		return "";
	}

	public static string 绮勢缼瞍癬鹷籼叺()
	{
		return "";
	}

	public static string 絁馝篠倇瞆苾綑叞()
	{
		return "";
	}

	public static string 挝榒蟆怈瞵轚儓垢()
	{
		return "";
	}

	public static string 閻骧浡纤悿芨廄虳()
	{
		return "";
	}

	/// <summary>
	/// The damage amount at which a group's flagged nodes reach zero scale.
	/// </summary>
	public static int 绻粑樈堨聘趫錕檉 = 10;

	private Accessory owner;

	private readonly Dictionary<string, DamageGroup> groups = new Dictionary<string, DamageGroup>();

	public void 穢舧嵍垔錽碆庣火(Accessory accessory)
	{
		owner = accessory;
	}

	public void 摶諦鷪泍鹣厞嶃蓉()
	{
		foreach (DamageGroup group in groups.Values)
		{
			group.菟獊狎覦旞痿蜤袚(null, true, true);
		}
		groups.Clear();
		owner = null;
	}

	public DamageGroup 鴯欿湦唎韅洸趶誅(string name)
	{
		DamageGroup group;
		if (!groups.TryGetValue(name ?? "", out group))
		{
			group = new DamageGroup();
			groups[name ?? ""] = group;
		}
		return group;
	}

	public int 碬嫰婇幇滰昢僮君(string name)
	{
		DamageGroup group;
		return groups.TryGetValue(name ?? "", out group) ? group.nodes.Count : 0;
	}
}
