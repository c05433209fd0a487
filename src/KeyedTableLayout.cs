/*
 * Lays out dialog buttons that each carry a sprite from an atlas, chosen by a per-index key.
 * CreateButton and GetButtonExtraWidth both go through FindEntry, which maps a button index to
 * keys[index] and then to a sprite index in table. When a sprite is found, its pixelHeight plus
 * heightOffset shifts the vertical position, its pixelWidth becomes extra button width, and the
 * new control is tagged with itemKind, table and the sprite index. The constructor must store
 * table and keys before either method runs.
 */
using UnityEngine;

/// <summary>依鍵值從資料表找出項目，用其高度調整位置的版面</summary>
internal class KeyedTableLayout : DialogSprite
{
	public const int Code7169 = 7169;

	public const int Code11104 = 11104;

	public const int Code13595 = 13595;

	public const int Code3207 = 3207;

	public const int Code139 = 139;

	public const int Code114 = 114;

	/// <summary>
	/// Copied into the 濃欽硛菨貁橌謌鸤 field of each control whose key resolves to a sprite.
	/// </summary>
	private int itemKind;

	/// <summary>
	/// Added to a sprite's pixelHeight before the vertical adjustment; for a 24-pixel sprite and an
	/// offset of 4, the call receives 28.
	/// </summary>
	private int heightOffset;

	public const int Code390 = 390;

	public const int Code7308 = 7308;

	private string[] keys;

	private Color entryColor;

	private UiAtlas table;

	/// <summary>依索引取出鍵值並在資料表中查找，找不到時傳回 -1</summary>
	private int FindEntry(int index, out UiSprite entry)
	{
		// index is not range-checked, so it must fall within keys.
		string key = keys[index];
		entry = null;
		int found = -1;
		// A null or empty key returns -1 without querying the table.
		if (!string.IsNullOrEmpty(key))
		{
			found = table.FindSprite(key);
			if (found >= 0)
			{
				entry = table.LookupSprite(found);
			}
		}
		return found;
	}

	public KeyedTableLayout(UiAtlas owner, int mode, float size, Color tint, Material material, UiAtlas lookupTable, string[] lookupKeys, int kind, int offset, Color color)
	{
		// Passes the first five arguments to the inherited 橱蕋粊癈兗齼姨柲; the other five are kept for
		// building buttons.
		橱蕋粊癈兗齼姨柲(owner, mode, size, tint, material);
		table = lookupTable;
		keys = lookupKeys;
		itemKind = kind;
		heightOffset = offset;
		entryColor = color;
	}

	public static string Text01()
	{
		return Decode("");
	}

	public static string Text02()
	{
		return Decode("");
	}

	public static string Text03()
	{
		return Decode("");
	}

	public static string Text04()
	{
		return Decode("");
	}

	public static string Text05()
	{
		return Decode("");
	}

	public static string Text06()
	{
		return Decode("");
	}

	public static string Text07()
	{
		return Decode("");
	}

	public static string Text08()
	{
		return Decode("");
	}

	public override UiControl CreateButton(int index, GameDefinitions.UiElementId style, int column, int row, Vector2 position, string text, ulong id, uint flags)
	{
		UiSprite entry = null;
		int found = FindEntry(index, out entry);
		if (found >= 0)
		{
			Util.闇桻除髻耉沚蟅校(ref position.y, (float)(entry.pixelHeight + heightOffset));
		}
		else
		{
			// If this index has no sprite, the first non-empty key that LookupSprite resolves
			// still sets the vertical adjustment, but the control gets no sprite tag below.
			foreach (string key in keys)
			{
				if (!string.IsNullOrEmpty(key))
				{
					UiSprite candidate = table.LookupSprite(key);
					if (candidate != null)
					{
						Util.闇桻除髻耉沚蟅校(ref position.y, (float)(candidate.pixelHeight + heightOffset));
						break;
					}
				}
			}
		}

		UiControl item = UiManager.Instance.AddButton(style, column, row, position, text, id, flags);
		// Only a sprite found for this index itself ties the control to the atlas.
		if (found >= 0)
		{
			item.濃欽硛菨貁橌謌鸤 = itemKind;
			item.岒芅蠰幇釄熙珍晫 = table;
			item.atlasSpriteIndex = found;
		}
		return item;
	}

	public override int GetButtonExtraWidth(int index)
	{
		UiSprite entry = null;
		// The width is zero when the index has no sprite.
		if (FindEntry(index, out entry) < 0)
			return 0;
		return entry.pixelWidth;
	}

	public static string Text09()
	{
		return Decode("");
	}

	public static string Text10()
	{
		return Decode("");
	}

	public static string Text11()
	{
		return Decode("");
	}

	public static string Text12()
	{
		return Decode("");
	}

	public static string Text13()
	{
		return Decode("");
	}

	public static string Decode(string encoded)
	{
		var key = "";
		char[] chars = new char[encoded.Length];
		for (int i = 0; i < encoded.Length; i++)
		{
			char item = (char)(encoded[i] ^ key[i % key.Length]);
			chars[i] = item;
		}
		return new string(chars);
	}

	public static string Text14()
	{
		return Decode("");
	}
}
