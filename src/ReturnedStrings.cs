// Hidden-string getters that files and members brought back into the build call and no piece had, blank: the bundle
// catalogue 銞抂崝桔轞匉臹吥 (src/________.14.cs) and the utility class's per-frame clock 鮬棂惒颗漭鵺脰蜥.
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

public partial class 哺甝桅撓霦胴膈喷
{
	public static string 埞熤懒僰蒃瓹箺袔()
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
