/*
 * Orders GameObjects by name using the culture-sensitive string.Compare.
 */
using System.Collections.Generic;

public class NameComparer : IComparer<UnityEngine.GameObject>
{
	public int Compare(UnityEngine.GameObject first, UnityEngine.GameObject second)
	{
		return string.Compare(first.name, second.name);
	}
}
