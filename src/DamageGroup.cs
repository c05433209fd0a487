/*
 * Tracks transforms in three parallel lists (the node, its scale when first added, and whether it
 * may shrink), kept in step by index. One method adds a node or, when restoring, puts back and
 * drops each node at or under a root (all nodes when the root is null); another shrinks the
 * flagged nodes from a damage amount.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class DamageGroup
{
	public static string 僌課鹋捙炖镃荁僵()
	{
		return "";
	}

	public int 锯秚齝梈瞔淙剙暵 = -1;

	public readonly List<Transform> nodes = new List<Transform>();

	private readonly List<Vector3> scales = new List<Vector3>();

	private readonly List<bool> scaled = new List<bool>();

	public void 鈂鎗嵊摐鋳猠姽塭(int value)
	{
		锯秚齝梈瞔淙剙暵 = value;
	}

	public void 菟獊狎覦旞痿蜤袚(Transform node, bool restore, bool scale)
	{
		if (restore)
		{
			for (int i = nodes.Count - 1; i >= 0; i--)
			{
				if (node == null || IsBelow(nodes[i], node))
				{
					nodes[i].localScale = scales[i];
					nodes.RemoveAt(i);
					scales.RemoveAt(i);
					scaled.RemoveAt(i);
				}
			}
			return;
		}
		if (!nodes.Contains(node))
		{
			nodes.Add(node);
			scales.Add(node.localScale);
			scaled.Add(scale);
		}
	}

	private static bool IsBelow(Transform child, Transform root)
	{
		for (Transform t = child; t != null; t = t.parent)
		{
			if (t == root)
			{
				return true;
			}
		}
		return false;
	}

	public void 畳閩驽冷抌词廅厲(float amount)
	{
		// With a divisor of 10, an amount of 4 gives the saved scale times 0.6; 10 or more gives
		// zero, and a negative amount keeps full size.
		float factor = 1f - Mathf.Clamp01(amount / DamageGroupSet.绻粑樈堨聘趫錕檉);
		for (int i = 0; i < nodes.Count; i++)
		{
			if (scaled[i])
			{
				nodes[i].localScale = scales[i] * factor;
			}
		}
	}
}
