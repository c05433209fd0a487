using System.Collections.Generic;

// The store's list, written from its callers (src/StoreEntry.cs): it comes into the build with the store entry.

/// <summary>The store's list of entries.</summary>
public partial class 徇顩汝搯地獖垻竡
{
	public List<StoreEntry> 燲杇囘嶏排浉釚缳 = new List<StoreEntry>();

	public static string 塨楗硄壭飲篟鹱桿()
	{
		return "";
	}

	public static string 墽枧繁賐姴麃屯艒()
	{
		return "";
	}
}
