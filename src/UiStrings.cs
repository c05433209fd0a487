public partial class 八瀮葧娍骫苦膂剟
{
	/// <summary>
	/// Takes no input and reads or writes no field, so every call gives the same empty string.
	/// </summary>
	public static string 鲨志枸絗钡禄昙刟()
	{
		return "";
	}
}

public partial class 劭夙椎贮轆橿禫鮨
{
	/// <summary>
	/// Both static methods of this class return the empty string, so their results always compare
	/// equal.
	/// </summary>
	public static string 孂撠桊鸨鎷朽桊廭()
	{
		return "";
	}

	public static string 鼀鶚嵃唆隚逩熉敂()
	{
		return "";
	}
}

public partial class 勮揝稞瘪恲纍哧枬
{
	/// <summary>
	/// Each of the three methods here returns the empty string, whatever instance exists and in
	/// whatever order they are called.
	/// </summary>
	public static string 忈溤诺墴廈錾匟咓()
	{
		return "";
	}

	public static string 胿磲壚豬渀蹈氭輕()
	{
		return "";
	}

	public static string 賮啠韖嫮辬飥眛埿()
	{
		return "";
	}
}

public partial class 唚纚瓀擡鄍噮鷁狉
{
	/// <summary>
	/// Returns the empty string; being static, it needs no instance of the class to be called.
	/// </summary>
	public static string 統航咁屲竤銎飺峾()
	{
		return "";
	}
}

public partial class 嗫匝韃鶓軒少昮帋
{
	/// <summary>
	/// All four methods of this class return the empty string, so swapping one call for another
	/// changes no result.
	/// </summary>
	public static string 璂懧憋厅敤舤芴堣()
	{
		return "";
	}

	public static string 邘尓軋茤龌膕巋鳏()
	{
		return "";
	}

	public static string 钡圞秖礀梙鄣藧檁()
	{
		return "";
	}

	public static string 鼬斜湒瀋恋哻洖蟩()
	{
		return "";
	}
}

public partial class 嚳脳垔撊恛猓瓦瑫
{
	/// <summary>
	/// Returns the empty literal; C# interns string literals, so every call hands back the same
	/// string instance.
	/// </summary>
	public static string 蠟鄰鹡贖厎硳咢靃()
	{
		return "";
	}
}

public partial class 嚴胓睰屐菠吚崱箙
{
	public static string 陨稛憶饘頬芬颞蠋()
	{
		return "";
	}
}

public partial class 埢嫬豩肓簤汳涙恽
{
	/// <summary>
	/// Both methods return the empty string and keep no state, so calling them again or in another
	/// order gives the same result.
	/// </summary>
	public static string 熁輸鸏蘹锶群榊胵()
	{
		return "";
	}

	public static string 鞒屲犦鑿竡厲殹痨()
	{
		return "";
	}
}

public partial class 婸鳏軂告耯弦醆唨
{
	public static string 駜熭殄玊滿鬅玄椳()
	{
		return "";
	}
}

public partial class 幅靂湡髺虸爣柿煖
{
	public static string 祊奈镧獋靆鰦到萲()
	{
		return "";
	}
}

public partial class 悃魢觎约鱊嵎鮖篹
{
	public static string 洗飽琐矬嚃篘鲋恌()
	{
		return "";
	}
}

public partial class 惪蟂婇非騤綬尐夻
{
	public static string 酆聤瀋惒崫钧軺寔()
	{
		return "";
	}
}

public partial class 愰檫緼泬瘫咒驶鹤
{
	/// <summary>
	/// Returns the empty string with no branch, argument or side effect.
	/// </summary>
	public static string 韡埨娔钏磕痟写攤()
	{
		return "";
	}
}

public partial class 愿碽留庤姶劷瀘暄
{
	public static string 鵸拍猷折閼闂厣鑤()
	{
		return "";
	}
}

public partial class 憤贙篊嬝槁弰蛉脤
{
	public static string 營醤種縓萦盡僝惿()
	{
		return "";
	}
}

public partial class 抯笟銄惓昊鞻饨啵
{
	/// <summary>
	/// Both methods return the empty string.
	/// </summary>
	public static string 各嬺踹槁寛唯蟞鏙()
	{
		return "";
	}

	public static string 瑇榾鲕僎鸞蕭瘭鷈()
	{
		return "";
	}
}

public partial class 探愣唄趃皌闩赻歶
{
	public static string 莍廃蓟竿槙曱骔燎()
	{
		return "";
	}
}

public partial class 撃吇浴渜孒矮鉧苛
{
	public static string 奮憒墢樖鄯韵樫湮()
	{
		return "";
	}
}

public partial class 撴傶脇皑庹辖渠紩
{
	public static string 饼擭祏鳥独摵蟐驴()
	{
		return "";
	}
}

public partial class 昢囪菬婭迸霝穞嵒
{
	public static string 餶疖螂梑給妩幂婏()
	{
		return "";
	}
}

public partial class AssetBounds
{
	/// <summary>
	/// Both static methods of AssetBounds return the empty string; as statics they can reach no
	/// instance's fields without being given one, and they are given none.
	/// </summary>
	public static string 鐙致孚腞鏵顔瑂鑘()
	{
		return "";
	}

	public static string 骉嚐鼹憚蟾弍闁搑()
	{
		return "";
	}
}

public partial class 椕聹琈洆徖扥徴臅
{
	public static string 莁巄鳑脤麭閽锦瓹()
	{
		return "";
	}

	public static string 钲刼圱滘奴虛谰柩()
	{
		return "";
	}
}

public partial class 樧囗艓稘捕癴黳摜
{
	public static string 馸魞媮勛駛硄莼巢()
	{
		return "";
	}
}

public partial class 殸騅鑉暝払睐驷緈
{
	public static string 舸羢瑚叚矓愪涺帅()
	{
		return "";
	}
}

public partial class 淀顷獠恚褟瀉勓护
{
	public static string 撤撓鹎旜啚晕崟褿()
	{
		return "";
	}
}

public partial class 烗爛貾莲嘁凍肟蠁
{
	/// <summary>
	/// Both return the empty string.
	/// </summary>
	public static string 埀硗翨貔胵蜉峋凶()
	{
		return "";
	}

	public static string 芊糊卅櫎紗埚繊竲()
	{
		return "";
	}
}

public partial class 煶漟臿沉拼褳膠瘫
{
	public static string 娞焍鼦長邊镕靍傟()
	{
		return "";
	}
}

public partial class 熣圤覌麙昖喟竱翢
{
	public static string 豀品忼蔳繰灌聸案()
	{
		return "";
	}
}

public partial class 玉痥瞔鳫氨薠匓寒
{
	public static string 呒栺暦苝貣鄒憒轒()
	{
		return "";
	}

	public static string 鹔趏膊闦潍弄蒯辧()
	{
		return "";
	}
}

public partial class 珁铊建葓骸嫍宰繑
{
	public static string 櫯铵錡側棺挲賎槄()
	{
		return "";
	}
}

public partial class 瓕凑金藠嶗蓚扂彆
{
	public static string 梑庂媘涳斾楑炳蔶()
	{
		return "";
	}

	public static string 肚糣秸爠区鳌枲鯬()
	{
		return "";
	}
}

public partial class 皻娂扌鎝胘誵頞逷
{
	public static string 悅蠱垻玃憆蕝玢洴()
	{
		return "";
	}
}

public partial class 砙绞蘭祹璹禼縘漠
{
	public static string 鶄棨稏礃顣馷凘虓()
	{
		return "";
	}
}

public partial class 祹箶續怴尫蚊鯓詎
{
	public static string 窘糙說懞唬疧畯猳()
	{
		return "";
	}

	public static string 谗嶚麓擕堺孻魬就()
	{
		return "";
	}
}

public partial class 窖貸樷齾栩翔娏為
{
	/// <summary>
	/// All four methods return the empty string; none takes parameters, so there is no null or
	/// range case to handle.
	/// </summary>
	public static string 傞烂嚛閑耖憨霮塼()
	{
		return "";
	}

	public static string 剀機涻哿実燈豓厀()
	{
		return "";
	}

	public static string 瘰靺剄鯬晃痰康鰆()
	{
		return "";
	}

	public static string 頤喺嬀非嵠麪黯庛()
	{
		return "";
	}
}

public partial class 竂継粧紌聐牠蟊謼
{
	public static string 萟紒袛眒鋕麴荗贻()
	{
		return "";
	}

	public static string 韖褃计捳渫烢咄雵()
	{
		return "";
	}
}

public partial class 筙貾夑吙睃楨讁泴
{
	public static string 幦薆蛔秮燛椡筵藁()
	{
		return "";
	}
}

public partial class 篁常尿晫搙捴藘嵏
{
	public static string 蕁焱曁瀉猎墄櫌睮()
	{
		return "";
	}
}

public partial class 簠葬脵夸瀑鳦胷鶩
{
	public static string 莐剱糁鍅腆謔滚赿()
	{
		return "";
	}

	public static string 饛簁凩孯轢蟃巸噮()
	{
		return "";
	}
}

public partial class 纅误豵簥悯怳耭黊
{
	public static string 驳枦葅涽劐橞膞肣()
	{
		return "";
	}
}

public partial class 缫茣蜈噅嬀鰊萡烝
{
	public static string 篖婨黳蝐檨絖飗覐()
	{
		return "";
	}
}

public partial class 舴颃搂壱觻开垁醧
{
	public static string 倌獅曦旣愆攺歔碧()
	{
		return "";
	}
}

public partial class 葨鸆鞹敃獩鵰煝狌
{
	public static string 鉟泫鵕袯騄軫鬃糝()
	{
		return "";
	}
}

public partial class 蜐锳単衝忨堜餓欀
{
	public static string 荏柹翨罵朊奸寐萐()
	{
		return "";
	}
}

public partial class 袬翥湵欠沁甅莑毎
{
	public static string 霹塚剢沙疕蝄刟穘()
	{
		return "";
	}
}

public partial class 褅醚镕赇窾胂骱棠
{
	public static string 芘鼚訹劑甭烾鉖惖()
	{
		return "";
	}
}

public partial class 跬轚畮煁滮垻昉厭
{
	public static string 饅踃砚嬿鶣楋籹塏()
	{
		return "";
	}

	public static string 骞逎怵纜理貂翬咩()
	{
		return "";
	}
}

public partial class 邭鶴東鋚榫繄弞鏮
{
	public static string 墅揪抬筚魋誫聪冹()
	{
		return "";
	}
}

public partial class 釟狂族敖纽慚冁滤
{
	/// <summary>
	/// Each of the three returns the empty literal, with no branching and no new allocation.
	/// </summary>
	public static string 窣鯊譊茧磃珤隘凨()
	{
		return "";
	}

	public static string 繣黝涳礚室鵿箫筦()
	{
		return "";
	}

	public static string 麃顄寎嶠罠印爂肆()
	{
		return "";
	}
}

public partial class 鋀褴氉昫戱養逩岚
{
	public static string 蝠銜嵐劝貮轞锪砹()
	{
		return "";
	}
}

public partial class 鎚惖浯紾綦夗勤躦
{
	public static string 殥愴啚榤靑檤诋敕()
	{
		return "";
	}
}

public partial class 鎡帛紇悌妫累勻銮
{
	public static string 勻幞蘹闳猯憋舍栋()
	{
		return "";
	}

	public static string 蚒陂覜镔導蜃妕蛘()
	{
		return "";
	}
}

public partial class 阭歿譡漋刿檅咼楈
{
	public static string 蕄尜攌簄缵睤赈傎()
	{
		return "";
	}
}

public partial class DamageGroup
{
	/// <summary>
	/// Static, so no DamageGroup instance is needed to call it; it returns the empty string.
	/// </summary>
	public static string 崔簤吏鯌獠骋片齆()
	{
		return "";
	}
}

public partial class 頳妃憋祃憡薃竀襻
{
	public static string 紸塁鳡禞櫨胷遬珚()
	{
		return "";
	}
}

public partial class 駅傴鹏觸嚤际柼椫
{
	public static string 漬姲堟鲥疵壂詌傪()
	{
		return "";
	}
}

public partial class 魦揢欒嵕虚緤罅疳
{
	public static string 縣鰛枌购病鶪涥凃()
	{
		return "";
	}
}

public partial class 鲟磕垂快蜖壗苿箠
{
	public static string 邴祔榠鱠禝棽虣鑶()
	{
		return "";
	}
}

public partial class 齜葫挠詗癟筫镨裢
{
	/// <summary>
	/// All three methods of this class return the empty string.
	/// </summary>
	public static string 矡殠韫儆瘥癭罍櫿()
	{
		return "";
	}

	public static string 筩魮趈悧栥媪綅鲆()
	{
		return "";
	}

	public static string 裒癢畗阙綨手面淥()
	{
		return "";
	}
}

/// <summary>
/// Like every Get in AtlasName01 to AtlasName13, it returns the empty string, so all thirteen
/// classes give the same value.
/// </summary>
public static class AtlasName01
{
	public static string Get()
	{
		return "";
	}
}

public static class AtlasName02
{
	public static string Get()
	{
		return "";
	}
}

public static class AtlasName03
{
	public static string Get()
	{
		return "";
	}

	/// <summary>
	/// GetAlt also returns the empty string, so for AtlasName03 it equals Get.
	/// </summary>
	public static string GetAlt()
	{
		return "";
	}
}

public static class AtlasName04
{
	public static string Get()
	{
		return "";
	}
}

public static class AtlasName05
{
	public static string Get()
	{
		return "";
	}
}

public static class AtlasName06
{
	public static string Get()
	{
		return "";
	}
}

public static class AtlasName07
{
	public static string Get()
	{
		return "";
	}
}

public static class AtlasName08
{
	public static string Get()
	{
		return "";
	}
}

public static class AtlasName09
{
	public static string Get()
	{
		return "";
	}
}

public static class AtlasName10
{
	public static string Get()
	{
		return "";
	}
}

public static class AtlasName11
{
	public static string Get()
	{
		return "";
	}
}

public static class AtlasName12
{
	public static string Get()
	{
		return "";
	}
}

public static class AtlasName13
{
	public static string Get()
	{
		return "";
	}
}

/// <summary>
/// PrefixA, PrefixB and PrefixC each return the empty string, so the three give the same value.
/// </summary>
public static class PrefixA
{
	public static string Get()
	{
		return "";
	}
}

public static class PrefixB
{
	public static string Get()
	{
		return "";
	}
}

public static class PrefixC
{
	public static string Get()
	{
		return "";
	}
}

/// <summary>
/// ShowPopupText passes this result to DeveloperConsole.PlaySound, which hands it to
/// UiManager.PlayUiSound with false. That happens only when sound is on, playSound is set, and the
/// control's group is not the current one; PlaySound ignores the zero flags and colour it also
/// gets.
/// </summary>
public static class PopupSound
{
	public static string Get()
	{
		return "";
	}
}

/// <summary>
/// PercentSuffix, MissingSpriteText, MeasureSample, HoverLogTag, LogSeparator and SeparatorAtlas
/// each expose one static Get, and each returns the empty string.
/// </summary>
public static class PercentSuffix
{
	public static string Get()
	{
		return "";
	}
}

public static class MissingSpriteText
{
	public static string Get()
	{
		return "";
	}
}

public static class MeasureSample
{
	public static string Get()
	{
		return "";
	}
}

public static class HoverLogTag
{
	public static string Get()
	{
		return "";
	}
}

public static class LogSeparator
{
	public static string Get()
	{
		return "";
	}
}

public static class SeparatorAtlas
{
	public static string Get()
	{
		return "";
	}
}


public partial class PartSizeComparer
{
	/// <summary>
	/// All three static methods of PartSizeComparer return the empty string.
	/// </summary>
	public static string 熐鋳氧戏嵒矗妢訒()
	{
		return "";
	}

	public static string 殟鸨迊賄殡偊蹑鷖()
	{
		return "";
	}

	public static string 覶瞱幏碓鷧暌蠕鸖()
	{
		return "";
	}
}

public partial class OptionItem
{
	public static string 熽鄛挭凴綵鰑恦宎()
	{
		return "";
	}
}

public partial class 希睕洮摶畈蜮躲睎
{
	public static string 僂梩臁匚硄箠婮汖()
	{
		return "";
	}
}

public partial class 嵟汈顠傘鱲藿荗嘥
{
	public static string 繬蒄痜酉癄綷愫疉()
	{
		return "";
	}
}

public partial class 鞪倃弙瑏钩謆具瀓
{
	/// <summary>
	/// All three return the empty string.
	/// </summary>
	public static string 勠闛豘熦秘阤桍絯()
	{
		return "";
	}

	public static string 髣喇骽齾羟秙孺蠫()
	{
		return "";
	}

	public static string 晐攧墨鴎澉屦橽瞐()
	{
		return "";
	}
}

public partial class LevelScript
{
	/// <summary>
	/// Returns the empty string; being static, it needs no LevelScript instance.
	/// </summary>
	public static string 拡湅孿饱嫉觠筞覥()
	{
		return "";
	}
}

public partial class 蓘蘛鮍蒼遭漗榨椧
{
	public static string 葷骞铈吼硫庶嬵蠸()
	{
		return "";
	}
}

public partial class GameActionEntry
{
	public static string 咹鷽鳁諜檯澑謮垗()
	{
		return "";
	}
}

public partial class 柭嵞鹴铱瞅葈敔铃
{
	/// <summary>
	/// Static, so it does not read the word-element list that each instance of this GUIWindow
	/// control keeps; it returns the empty string.
	/// </summary>
	public static string 迱幗嵫鍊纊庙腴喚()
	{
		return "";
	}
}

public partial class PrimaryButtonSkin
{
	/// <summary>
	/// Returns the empty string; it is static, so no skin instance is involved.
	/// </summary>
	public static string 鮩梴燥骈蘉椿檶唘()
	{
		return "";
	}
}

public partial class 聆淥臻窔榅韼梭虷
{
	public static string 恋鹍绞垒琷飛食瑭()
	{
		return "";
	}
}

public partial class ConsoleVar
{
	/// <summary>
	/// Both return the empty string; they are static, so the ConsoleVar a RichTextToken carries is
	/// not consulted by them.
	/// </summary>
	public static string 禠儍瞕郵媈耕椽心()
	{
		return "";
	}

	public static string 刈驯賜嶨趾炅龛蹪()
	{
		return "";
	}
}

public static partial class ShaderLibrary
{
	/// <summary>
	/// ShaderLibrary is a static class, so GetDefault is reached only through the type name; it
	/// returns the empty string.
	/// </summary>
	public static string GetDefault()
	{
		return "";
	}
}

public partial class GameDefinitions
{
	/// <summary>
	/// Returns the empty string; it uses none of the UiElementId or EventChannel values reached
	/// through GameDefinitions.
	/// </summary>
	public static string DefaultRemoveMode()
	{
		return "";
	}
}

public partial class DialogSprite
{
	/// <summary>
	/// Returns the empty string.
	/// </summary>
	public static string 蚸缰醁茧躁纩馸欤()
	{
		return "";
	}
}
