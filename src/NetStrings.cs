public partial class 唚纚瓀擡鄍噮鷁狉
{
	/// <summary>
	/// A static accessor with no parameters that reads no fields, so it can be called before any
	/// instance exists.
	/// </summary>
	public static string 屍爞辔焉敢啢瘢挝()
	{
		return "";
	}
}

public partial class 噟朚艇后旔啿逕駙
{
	public static string 叵褯珁衢手軀剥祋()
	{
		return "";
	}
}

public partial class 噣纐泐蔊彯楱群翪
{
	public static string 翺坖骺鈫雥懴灟篽()
	{
		return "";
	}
}

public partial class 嚳脳垔撊恛猓瓦瑫
{
	public static string 鹧茱灑釁潰喪軦钧()
	{
		return "";
	}
}

public partial class 嚴胓睰屐菠吚崱箙
{
	public static string 篪縇涄风虵该邕埆()
	{
		return "";
	}
}

public partial class 奮确廷茏韾鉺蔟覡
{
	public static string 校賄齃孊驩鴦頲踑()
	{
		return "";
	}
}

public partial class 宑襩璐劎裵澛鴒秖
{
	public static string 暬矻晑蝏賛异鐟傌()
	{
		return "";
	}
}

public partial class 悃魢觎约鱊嵎鮖篹
{
	/// <summary>
	/// Returns a string literal. The runtime interns literals, so every call yields the same string
	/// instance.
	/// </summary>
	public static string 資晙叴尰滋邅牻皓()
	{
		return "";
	}
}

public partial class 愿碽留庤姶劷瀘暄
{
	public static string 锨瓘獷库逷猔晈鍇()
	{
		return "";
	}
}

public partial class 曤覚錫婉唢讏尪殺
{
	public static string 醊兒崿锜魖欂馎厏()
	{
		return "";
	}
}

public partial class 栂蓡耵鼫即鏵竦嬱
{
	public static string 矌瀏鯴賾螇玙噕跈()
	{
		return "";
	}
}

public partial class 桑倨袹魠帏螯瘑濤
{
	public static string 嚾安噴訨暉孈踇哥()
	{
		return "";
	}
}

public partial class 橲儶聋峍鹃梶詚黤
{
	public static string 郘剪鈞曡靶鷐垵斍()
	{
		return "";
	}
}

public partial class 氯礐慨緙犝姴剾夔
{
	public static string 鐊蓦焿媍櫮躏鼰宧()
	{
		return "";
	}
}

public partial class 瑣惦澏鸒笑茴譍牒
{
	public static string 羼絿踑鲬玵甘骋劌()
	{
		return "";
	}
}

public partial class 瓕凑金藠嶗蓚扂彆
{
	public static string 骍枻菂浤則檨攉岄()
	{
		return "";
	}
}

public partial class 畛鷚彪踭禚襛覺馠
{
	public static string 騼餛逋蕬躏摖姄裏()
	{
		return "";
	}
}

public partial class 痖漐欀湧瞓褯遌尧
{
	/// <summary>
	/// Two accessors in one class, each returning its own literal. Neither depends on the other.
	/// </summary>
	public static string 審殀磧萩硆鐥鮔吼()
	{
		return "";
	}

	public static string 蔁明贪昭慴溑忏詐()
	{
		return "";
	}
}

public partial class 皻娂扌鎝胘誵頞逷
{
	public static string 遼拔覩妇衼枈荍飄()
	{
		return "";
	}
}

public partial class 禗狈垰跁錳弥莒偵
{
	public static string 幧郧蛦脔葔橥褷耥()
	{
		return "";
	}
}

public partial class 竂継粧紌聐牠蟊謼
{
	/// <summary>
	/// Like the others, its result is fixed and is never null.
	/// </summary>
	public static string 緞蜻鮇滦铏孆蕟謹()
	{
		return "";
	}

	/// <summary>
	/// The reply body as the server's transport gives it; the replies this build reads come as plain text.
	/// </summary>
	public static string 耩慪倢淈拦夞鮻嘌(string body)
	{
		// Passes body through as the same reference, without decoding or trimming. A null body
		// comes back as null.
		return body;
	}
}

public partial class 絓跼峑槰债稱葹集
{
	public static string 榐甴榶璖危炆箳韘()
	{
		return "";
	}
}

public partial class 缫茣蜈噅嬀鰊萡烝
{
	public static string 贑雜菏緡戂圀碈膏()
	{
		return "";
	}
}

public partial class 翄绯凬幦爬鏡妦橣
{
	public static string 鱩紺鄣呖巸劇娂圎()
	{
		return "";
	}
}

public partial class 聀谝恱炆淢餟嶵偅
{
	/// <summary>
	/// Both results are compile-time constants, so the order in which they are called does not
	/// matter.
	/// </summary>
	public static string 欣偢藺櫮拍鵕飜樰()
	{
		return "";
	}

	public static string 瓟恣年痟霦媍聆傟()
	{
		return "";
	}
}

public partial class 舴颃搂壱觻开垁醧
{
	public static string 輔芯蜐韂狉潕擞皆()
	{
		return "";
	}
}

public partial class 蔎謤姘半嘅蝯橈噉
{
	public static string 娜濫魬撬袀揚嫫讁()
	{
		return "";
	}
}

public partial class 貗澈腹詭錒褊摱礧
{
	public static string 洵怐趌巽劜恋魪墆()
	{
		return "";
	}
}

public partial class 趕近眩槢灋誫虽遜
{
	public static string 鷔篬幺籝窄倌嶅甁()
	{
		return "";
	}
}

public partial class 跬轚畮煁滮垻昉厭
{
	public static string 聾攋鴪睛裀翛镯瞙()
	{
		return "";
	}
}

public partial class 釟狂族敖纽慚冁滤
{
	/// <summary>
	/// Independent of any state, so repeated or concurrent calls always give equal strings.
	/// </summary>
	public static string 宆炲鎔畧銡邫髴倽()
	{
		return "";
	}

	public static string 蹿鞜牉飤肁腫醤饧()
	{
		return "";
	}
}

public partial class 鎓烤霐判噈籕燎隶
{
	/// <summary>
	/// Each of the two returns a constant, and callers can compare them with ==, which compares
	/// contents.
	/// </summary>
	public static string 迓忥邍懄釪麗荗燔()
	{
		return "";
	}

	public static string 靮癤擟鎭倃韽裱菦()
	{
		return "";
	}
}

public partial class 鎝椩絉朒笵媆悄襇
{
	public static string 懋礚陯阔麜瞦局喉()
	{
		return "";
	}
}

public partial class 韱忠砆哺痺浔躎蕣
{
	/// <summary>
	/// Nothing is read from outside, so neither accessor needs argument checks.
	/// </summary>
	public static string 慽櫈来暧葜葤氍琠()
	{
		return "";
	}

	public static string 艡圿癸揰暒嶘綞驅()
	{
		return "";
	}
}

public partial class 鰃靍唰釐蘓斵骦揫
{
	public static string 茦湊客慝豰夏笃崍()
	{
		return "";
	}
}

public partial class 鲟磕垂快蜖壗苿箠
{
	public static string 偂讵鋜缙约瘞艼腅()
	{
		return "";
	}
}

public partial class 麜及朋薍韓莔言篸
{
	public static string 劇氧魏奠讟莌襳牷()
	{
		return "";
	}
}

public partial class 齜葫挠詗癟筫镨裢
{
	public static string 恚嚿騇垉淵隲淴晨()
	{
		return "";
	}

	public static string 穆铋耷別騗榹暁燣()
	{
		return "";
	}
}

public partial class UiControl
{
	/// <summary>
	/// UiControl's accessor follows the same pattern: a fixed literal with no fields read.
	/// </summary>
	public static string 定讑靈騊鉥馨蔪鹡()
	{
		return "";
	}
}

public partial class DialogShownListener
{
	/// <summary>
	/// Static, so no listener instance is needed to call it.
	/// </summary>
	public static string 笿汹筦誯酦楡阂罤()
	{
		return "";
	}
}

public partial class PartSizeComparer
{
	/// <summary>
	/// A static member of PartSizeComparer that returns the same literal on every call.
	/// </summary>
	public static string 硠凳欼蹱僉挬馜玩()
	{
		return "";
	}
}

public partial class 鞪倃弙瑏钩謆具瀓
{
	/// <summary>
	/// The last accessor here, again constant and free of side effects.
	/// </summary>
	public static string 鐩肰招柧鲣曳蕳駲()
	{
		return "";
	}
}
