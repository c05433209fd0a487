// Classes the widget files use that no file declares, written from their callers: hidden-string holders (blank, as
// every hidden string is) and the entry the comparer 牚蟹谦鐠欄彩煖齰 orders.

public partial class 闆峱黃筃霷居诲摿
{
	public static string 詃卅繠瑝惖舏噼忢()
	{
		return "";
	}

	public static string 輓摨嵵饏迪邡悫輊()
	{
		return "";
	}
}

public class 蠅镃廧奾鴇豇徶畽
{
	public int 陹摔勜棤褘碋纻瘎;

	public int 檋閧噷浫束蹡嘐雥;

	public static string 隚锊謎挓榠粹譳猡()
	{
		return "";
	}
}

public partial class ColorPalette
{
	/// <summary>The four gradient pairs a palette fills.</summary>
	public Theme[] colorPairs;
}

/// <summary>Smooths a stream of moves: each new move gives back the mean of the last few.</summary>
public partial class MoveSmoother
{
	private UnityEngine.Vector2[] samples;

	private int count;

	private int next;

	public MoveSmoother(int size)
	{
		samples = new UnityEngine.Vector2[size];
	}

	/// <summary>Forgets the moves taken so far; clearSamples also blanks the stored values.</summary>
	public void 肽菢崫噇嵇右麟鯀(bool clearSamples)
	{
		count = 0;
		next = 0;
		if (clearSamples)
		{
			System.Array.Clear(samples, 0, samples.Length);
		}
	}

	/// <summary>Takes one move and gives back the mean of the moves held.</summary>
	public UnityEngine.Vector2 鯟憞哎偓鶠艿臘瓬(UnityEngine.Vector2 move)
	{
		samples[next] = move;
		next = (next + 1) % samples.Length;
		if (count < samples.Length)
		{
			count++;
		}
		UnityEngine.Vector2 sum = UnityEngine.Vector2.zero;
		for (int i = 0; i < count; i++)
		{
			sum += samples[i];
		}
		return sum / (float)count;
	}

	/// <summary>How many moves are held.</summary>
	public int 姟篔皱壈鲡餅紽猆()
	{
		return count;
	}

	public static string 态壒嗦蘯颩玜黦驏()
	{
		return "";
	}

	public static string 涁雙正罟馥瑒醈堉()
	{
		return "";
	}

	public static string 甭芐豥皝镂鈞肌漄()
	{
		return "";
	}

	public static string 粽杤廝顿准娰抭泊()
	{
		return "";
	}

	public static string 蹏储禩潳碀黶噶趢()
	{
		return "";
	}
}

/// <summary>What a slider sends with its events: the new value, 0 to 100.</summary>
public class SliderEventData : 霸目嚔轤焀騋彜门
{
	public float 櫳報臉茺躢咨襶駠;

	public SliderEventData(float value)
	{
		櫳報臉茺躢咨襶駠 = value;
	}

	public static string 鸢鑄朰赽摺馠曇奒()
	{
		return "";
	}
}

public partial class ListRow
{
	public static string 詢惮楉詣苩潌扼頧()
	{
		return "";
	}
}

public partial class 淀顷獠恚褟瀉勓护
{
	public static string 謄怓鹂詖肶焍值嘵()
	{
		return "";
	}
}

public partial class 嚒芗帎尀跰偭后髢
{
	public static string 朧洜緡阸諉碨蟣情()
	{
		return "";
	}
}

public partial class 愰檫緼泬瘫咒驶鹤
{
	public static string 苯堶蚳輜鏢荑軙厏()
	{
		return "";
	}
}

public partial class 珁铊建葓骸嫍宰繑
{
	public static string 奠閔罰蟞塼癟鞿将()
	{
		return "";
	}
}

public partial class 八瀮葧娍骫苦膂剟
{
	public static string 縡飥櫛悭硣兹蜈钀()
	{
		return "";
	}
}

public partial class 熣圤覌麙昖喟竱翢
{
	public static string 藲姘漳鑬鰯褱有砸()
	{
		return "";
	}
}

public partial class PartSizeComparer
{
	public static string 糇瞨飙膿岄騣喀懏()
	{
		return "";
	}
}

public partial class GameActionEntry
{
	public static string 蛽爕訕閝擅狴璐暐()
	{
		return "";
	}
}

public partial class 驥惁曅赜偘甈鴤收
{
	public static string 棠呝彚蹅兿媿帞繿()
	{
		return "";
	}
}

public partial class 埢嫬豩肓簤汳涙恽
{
	/// <summary>Picks which of two icons the platform button shows.</summary>
	public static bool 瑙葑襚墼鼹儘誴銪;
}

public partial class 抯笟銄惓昊鞻饨啵
{
	public static string 斣匶磶欴龋鶶覺粝()
	{
		return "";
	}
}

public partial class 鰳妯巟癚舛嬭岉靿
{
	public static string 绻嵲莂酺溱搠緛雬()
	{
		return "";
	}
}

public partial class 铴癔髑駒铵像墜怼
{
	public static string 坎肇裑橅羽奷噘鯦()
	{
		return "";
	}
}

public partial class 呥櫟豝蠶煻詄篬涶
{
	public static string 菦邩訪窫睼烂櫝眉()
	{
		return "";
	}
}

/// <summary>The skin of a dialog's primary button; it draws as the plain skin does.</summary>
public partial class PrimaryButtonSkin : ElementStyle
{
}

/// <summary>The skin of a dialog's secondary button; it draws as the plain skin does.</summary>
public partial class 萰嗘癱瀣覦嶋飰轐 : ElementStyle
{
}
