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

public partial class 前瑵枚芅舠蘋摼鳇
{
	/// <summary>The four gradient pairs a palette fills.</summary>
	public 镳譁扙凖樧槮魬麤[] colorPairs;
}

/// <summary>Smooths a stream of moves: each new move gives back the mean of the last few.</summary>
public partial class 毪靜鶟冋狖紟贕轈
{
	private UnityEngine.Vector2[] samples;

	private int count;

	private int next;

	public 毪靜鶟冋狖紟贕轈(int size)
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
public class 憎夲葪畮吓镠场跉 : 霸目嚔轤焀騋彜门
{
	public float 櫳報臉茺躢咨襶駠;

	public 憎夲葪畮吓镠场跉(float value)
	{
		櫳報臉茺躢咨襶駠 = value;
	}

	public static string 鸢鑄朰赽摺馠曇奒()
	{
		return "";
	}
}

public partial class 痗贌限當鱗巐蔧飈
{

	public static string 詢惮楉詣苩潌扼頧()
	{
		return "";
	}
}
