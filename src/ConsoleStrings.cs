// Hidden-string getters that the members waiting for the console call (src/CorePending.cs: the memory cleanup, the
// known-I/O-error check, the query parser, the bundle listing, the window fit and the trace log's report), blank.
public partial class 倏躲兜覺砙蜑硽崿
{
	public static string 蒁燝垊枠刨脝諼藚() { return ""; }
}

public partial class ColorPalette
{
	public static string 臿欌紋况棕藭嗮鍊() { return ""; }
}

public partial class 卂鏱症嗞嵳蓽澍軫
{
	public static string 韘艝圗鹼齆儌谕陋() { return ""; }
}

public partial class 壦呖椭挴呫鶸悒耉
{
	public static string 菶瓗煨夸矣嘈涝恔() { return ""; }
}

public partial class 岔廖鳑埭屚骙曎楃
{
	public static string 荦疍晁阬渁繸咃砩() { return ""; }
}

public partial class 昢囪菬婭迸霝穞嵒
{
	public static string 櫻欆鱋霚弭窡瑦条() { return ""; }
}

public partial class 淀顷獠恚褟瀉勓护
{
	public static string 瘟瘞淓栿崧扟惛卲() { return ""; }
}

public partial class PartSizeComparer
{
	public static string 潈鐲熱輄鈒筷劻芉() { return ""; }
}

public partial class 踺鐂怹卽幖鋨麱唟
{
	public static string 柘鷉鯠其鸧藮鑾齣() { return ""; }
}

public partial class 鎡帛紇悌妫累勻銮
{
	public static string 拧豣歊潁鵛棈烩備() { return ""; }
}

public partial class 整襤芆罖嗛颔棎姒
{
	public static string 籭捬蒛騛玾滒喹墔() { return ""; }
}

public partial class 翄绯凬幦爬鏡妦橣
{
	public static string 鈡牴枡垛駯峽鐽粠() { return ""; }
}

public partial class 汵鸷斠箆鰘况鰱楠
{
	public static string 柊煰憚梱铴琓刖偰() { return ""; }
}

public partial class 悃魢觎约鱊嵎鮖篹
{
	public static string 闋訋魦櫬疌戴宀橝() { return ""; }
}
