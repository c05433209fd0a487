/*
 * Keeps a fixed number of named textures in an array sized at construction. FindTexture scans for
 * the first entry whose Url equals the name. StoreTexture writes into the first empty slot, or
 * else into the slot with the smallest timestamp that is earlier than the current real time. Names
 * are not checked for duplicates, so storing a name twice can leave two entries, and lookup
 * returns the earlier one.
 */
using UnityEngine;

public class TextureCache
{
	public static string 軣癜殁圿桜硦棸泐()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public static string 舳鐁栖腊懴邇愩兎()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public static string 醼朾埵腲垗甿晴颤()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public static string 藝齋舾枔冣縀氏募()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public static string 黴塤欕娵峤潚陔掶()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public static string 凭趢菈愯登瑨淕鑪()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public static string 矒壭破漂痔碧攅洩()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public static string 鰽嚰哧桓矦虋赶椘()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public static string 錹狝鄩旻卜託饭摁()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public static string 繼襨娪旍疇珥蓚殌()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public static string 弊形衶鑶憹荿潉蠃()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public static string 嵴藉髦圵勹綬絍卋()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public static string 蚄蛠墵蔶孞韷琗妞()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public static string 砪复寇喸鳔嬾鬎扆()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public TextureCache(int capacity)
	{
		this.entries = new 態韂礦橀镜弽棬實[capacity];
	}

	public static string 岈牂賈硊噅鬄猸粨()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public static string 糈阄踥饼珱北鐭啮()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public static string 揬譋鹁埥獇磒窼艂()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public static string 叻嚌憏縢鬽撣襏嬹()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public static string 賓蝄钓湱姡逇祶碿()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public static string 捴姫渪鬿朙虴棡蜁(string input)
	{
		string key = "";
		char[] array = new char[input.Length];
		for (int i = 0; i < input.Length; i++)
		{
			char c = (char)((int)input[i] ^ (int)key[i % key.Length]);
			array[i] = c;
		}
		return new string(array);
	}

	/// <summary>
	/// Returns null when no entry matches.
	/// </summary>
	public Texture2D FindTexture(string name)
	{
		foreach (態韂礦橀镜弽棬實 entry in this.entries)
		{
			if (entry.Url == name)
			{
				return entry.檵瓵奋雄呴恎縫矄;
			}
		}
		return null;
	}

	public static string 茇艪蓆偛蠆痍颦昏()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public static string 忝璠百嶈鲿牕毉饧()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public static string 儩轱虓橛鐃騁擅図()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public static string 槠嶫镀艃郅袙嗜樽()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public static string 癭剏鐦洽睿煿盋矑()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public void StoreTexture(string name, Texture2D texture)
	{
		// Starting from the current time means only timestamps earlier than now compete. If none
		// is earlier and no slot is empty, slot 0 is overwritten. For timestamps 5, 3 and 8 at
		// time 10, slot 1 is chosen.
		double oldest = Util.GetRealTime();
		int index = 0;
		int slot = 0;
		foreach (態韂礦橀镜弽棬實 entry in this.entries)
		{
			// The first empty slot ends the search at once, even if an older filled slot comes
			// later.
			if (entry.檵瓵奋雄呴恎縫矄 == null)
			{
				slot = index;
				break;
			}
			if (entry.螉烋豺蚒谌槿此冲 < oldest)
			{
				oldest = entry.螉烋豺蚒谌槿此冲;
				slot = index;
			}
			index++;
		}
		this.entries[slot].稏蟚铵篁桀笩餝讍(name, texture);
	}

	public static string 姦填刣縳沤嬞鱦蹦()
	{
		return 捴姫渪鬿朙虴棡蜁("");
	}

	public const int 幁哙劵奬衒簉鸁濇 = 1017;

	public const int 觑瑇彷斑溕筏儸鱇 = 1040;

	public const float 领鶒賶訝照瀴酖鶺 = 0.05f;

	public const int 祩謽雡鐴莝攪軁鱆 = 427;

	public const int 权貌髝苳坩婳叅磶 = 9188;

	public const char 篱癖梠峨磉枕琧蝘 = '1';

	private 態韂礦橀镜弽棬實[] entries;
}
