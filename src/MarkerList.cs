/*
 * Keeps a list of MarkerEntry objects that callers add to, search by name, switch on or off by
 * name prefix, tick and clear. AddMarker moves an entry's two vectors from the active controller's
 * local space into world space when that controller is tilted about x, then appends it. Searches
 * run in insertion order and return the first match or null. TickMarkers passes the time to each
 * entry and, if asked, drops those whose call returned true.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MarkerList
{

	public static string 燍縹鰖蜧灇梌覡砖()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	public static string 盘娛殧缬磐狂饄蚖()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	public static string 惜茭几臩孑杖蠊烕()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	public static string 踙葎罉琐颾溸箪潏()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	public static string 澌熽欕給聿憅盛睮()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	/// <summary>
	/// A match means the name starts with prefix (IndexOf returns 0), and every match is updated;
	/// an empty prefix matches all entries.
	/// </summary>
	public void EnableMarkersByPrefix(string prefix, bool enabled)
	{
		for (int i = 0; i < this.markerEntries.Count; i++)
		{
			if (this.markerEntries[i].嚕滜眱阺庛踼鞍浆.IndexOf(prefix) == 0)
			{
				this.markerEntries[i].揺绶毃旺罫泼挝陛 = enabled;
			}
		}
	}

	public static string 補辏藈雩慻阪螝沉()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	/// <summary>
	/// Same prefix test as EnableMarkersByPrefix, but stops at the first match.
	/// </summary>
	public MarkerEntry FindMarkerByPrefix(string prefix)
	{
		for (int i = 0; i < this.markerEntries.Count; i++)
		{
			if (this.markerEntries[i].嚕滜眱阺庛踼鞍浆.IndexOf(prefix) == 0)
			{
				return this.markerEntries[i];
			}
		}
		return null;
	}

	public static string 鮹聾相穫姭祅彋摅()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	public static string 曍恚竘面輴圧强屈()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	public static string 晭踔嬨険犸汰鹠蒠()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	public static string 婗唚麳曢篠倐呼靜()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	public static string 竚鹯薄嗐拝珲挆篤()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	public static string 镥锔林刴嘧葌鬮紞()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	public static string 啒揔悁歈咥岯憴蘯()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	public static string 皺劇鈰险奵浩蹳豿()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	public static string 忟表恓踓猋檵剀銫()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	public MarkerList()
	{
	}

	/// <summary>
	/// XORs each char with the key char at i modulo the key length, so applying it twice restores
	/// the input; null input throws.
	/// </summary>
	public static string 麅蝼碐员嘾芍滨橵(string input)
	{
		string key = "畀羊飌臒殲訑挓銙娆杜垳妞蚍惿糔喬懨簁宦綆魿糳祯墝";
		char[] array = new char[input.Length];
		for (int i = 0; i < input.Length; i++)
		{
			char c = (char)(input[i] ^ key[i % key.Length]);
			array[i] = c;
		}
		return new string(array);
	}

	public void AddMarker(MarkerEntry entry)
	{
		// The entry passed in is changed in place; TransformPoint applies position, rotation and
		// scale, TransformDirection only rotation.
		if (MainGameController.ActiveController != null && MainGameController.ActiveController.transform.eulerAngles.x != 0f)
		{
			entry.磸鸼澧戡孞鑊种硠 = MainGameController.ActiveController.transform.TransformPoint(entry.磸鸼澧戡孞鑊种硠);
			entry.厭溆膭窒蒨窷贑蜓 = MainGameController.ActiveController.transform.TransformDirection(entry.厭溆膭窒蒨窷贑蜓);
		}
		this.markerEntries.Add(entry);
	}

	public static string 綳涹舳椥涧燕碖燃()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	/// <summary>
	/// Exact == comparison, unlike the prefix searches.
	/// </summary>
	public MarkerEntry FindMarker(string name)
	{
		for (int i = 0; i < this.markerEntries.Count; i++)
		{
			if (this.markerEntries[i].嚕滜眱阺庛踼鞍浆 == name)
			{
				return this.markerEntries[i];
			}
		}
		return null;
	}

	public static string 儊杷貺挒刣吐熃饙()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	public static string 烓篡蝓鮫焲帹讲穂()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	public static string 敡轢盺瑻簢睗屽购()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	public static string 顊嵮昕瑤沙椬鉎煅()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	public static string 虔鷃繉硄炮名竣摨()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	public void ClearMarkers()
	{
		this.markerEntries.Clear();
	}

	public static string 苸咫簜嶴軻昗餒翓()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	public static string 琵毒湓疪鸾難龔轥()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	public void TickMarkers(bool remove, float time)
	{
		for (int i = 0; i < this.markerEntries.Count; i++)
		{
			// Non-short-circuit & runs the entry call even when remove is false.
			if (this.markerEntries[i].淡矞篿莟釷鶤辵设(time) & remove)
			{
				this.markerEntries.RemoveAt(i);
				// RemoveAt shifts later entries down, e.g. removing index 2 moves index 3 to 2, so
				// i-- makes the loop recheck index 2.
				i--;
			}
		}
	}

	public static string 姴昙英腂諭幗柊浊()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	public static string 偏礨涐轺隍焒韕濲()
	{
		return 麅蝼碐员嘾芍滨橵("");
	}

	public List<MarkerEntry> markerEntries = new List<MarkerEntry>();

	public const int 粭葿塕璿鳱摙奄桾 = 1203;

	public const int 圀鼔碉獟爳牺茒狊 = 739;

	public const int 恓浫岣旔掠墏晄笄 = 1890;

	public const float 鸧昈藲官沀裍槯刐 = 1.6f;

	public static MarkerList 鞷潼龛幆砒蓙遛蒪 = new MarkerList();
}
