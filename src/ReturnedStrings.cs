// Hidden-string getters that files and members brought back into the build call and no piece had, blank: the bundle
// catalogue AssetBundleIndex (src/AssetBundleIndex.cs), the utility class's per-frame clock UpdateDeltaTime, URL open
// 瞭祝蕞烤锵獲菁秢 and device variant text, and the trace log's report GetRecentCodes.
public partial class 勮揝稞瘪恲纍哧枬
{
	public static string 籼成韁鶻欯旞晌杍()
	{
		return "";
	}
}

public partial class 嚒芗帎尀跰偭后髢
{
	public static string 僈奎藚猅繷楔宨腙()
	{
		return "";
	}
}

public partial class 刕紱车欥韎鄷従峭
{
	public static string 禚骣悚鋰沏嬸燡迎()
	{
		return "";
	}

	public static string 骓黋葬劬睈艧撮徇()
	{
		return "";
	}
}

public partial class 铴癔髑駒铵像墜怼
{
	public static string 昻鲎燛未紑斔璿绋()
	{
		return "";
	}
}

public partial class 麜及朋薍韓莔言篸
{
	public static string 蟋猌蜟黼鐔轓膏敖()
	{
		return "";
	}
}


public partial class 瑣惦澏鸒笑茴譍牒
{
	public static string 秏凹翾僳昝扼塲酖()
	{
		return "";
	}
}

public partial class 褅醚镕赇窾胂骱棠
{
	public static string 疯鷫袁樟瘄鳭嵞谧()
	{
		return "";
	}
}

public partial class 聀谝恱炆淢餟嶵偅
{
	public static string 欿炈鱕衻鐴濄鞁牗()
	{
		return "";
	}
}

public partial class 簠葬脵夸瀑鳦胷鶩
{
	public static string 剤沦熷钣怐僁詙郦()
	{
		return "";
	}
}

public partial class 泥蹒變毫羠槟蝤爱
{
	public static string 讳栘繣譪戵算瑺緍()
	{
		return "";
	}
}

public partial class 軤犗贖萙垼糣痃騲
{
	public static string 褻匬遍鎟盕艈舄唛()
	{
		return "";
	}
}

public partial class 鮵蚞矿瘄獿喰鈊劉
{
	public static string 鱫秜愣原候凵膤蚋()
	{
		return "";
	}
}
