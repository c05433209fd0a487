/*
 * Two shared pools turn strings into dense ids: a new string takes the next index and a repeat
 * gets its first id. An id reads back its string, and a negative id reads back the empty string.
 */
using System.Collections.Generic;

public static class 鲂紁枣刊忨岀捁冷
{
	public class StringPool
	{
		private List<string> strings = new List<string>();

		private Dictionary<string, int> ids = new Dictionary<string, int>();

		public int 赡鶅崞靓媶璜筜菶(string text)
		{
			int id;
			if (!ids.TryGetValue(text, out id))
			{
				// For example, "a", "b", "a" get the ids 0, 1, 0.
				id = strings.Count;
				strings.Add(text);
				ids[text] = id;
			}
			return id;
		}

		public string 狓冂暟菻閒鶦秇元(int id)
		{
			return id >= 0 ? strings[id] : "";
		}
	}

	public static StringPool 鯁鮳髎褊沛艱藢遗 = new StringPool();

	public static StringPool 誯鸝蛂遑戨恱矌毃 = new StringPool();

	public static string 樫瀣虣啻蒍锖费拸()
	{
		return "";
	}

	public static string 徫詔漱槔燌栶性炛()
	{
		return "";
	}

	public static string 濆贅諞坓雐麰玀浨()
	{
		return "";
	}

	public static string 杲灴蜩堔副唸欜抠()
	{
		return "";
	}
}
