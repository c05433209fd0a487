public partial class 倏躲兜覺砙蜑硽崿
{
	/// <summary>
	/// Like every accessor in these partial classes, it is static, takes no arguments, changes no
	/// state and only returns a string literal. C# interns literals, so each call hands back the
	/// same instance, and caching the result changes nothing.
	/// </summary>
	public static string 楀橒岸鄍厈鶌袟褊()
	{
		return "";
	}

	/// <summary>
	/// Its name must differ from its sibling's. C# rejects two parameterless static methods of one
	/// name in a class, and that holds across all of a partial class's declarations.
	/// </summary>
	public static string 鯷葜扱竂揋虹颉怒()
	{
		return "";
	}
}

public partial class PartCandidate
{
	/// <summary>
	/// These static members touch no field of PartCandidate. They can be called before any instance
	/// exists, and they return the same text whatever state the class holds.
	/// </summary>
	public static string 棾蜭取哂晔棡襛頜()
	{
		return "";
	}

	public static string 葯桇妈氓騸崮茠綇()
	{
		return "";
	}
}

public partial class 八瀮葧娍骫苦膂剟
{
	/// <summary>
	/// This class is declared again lower down with one more accessor. Both declarations merge into
	/// a single type, so both methods are members of the same class.
	/// </summary>
	public static string 燤堙阱宿墴光鮐娃()
	{
		return "";
	}
}

public partial class 刕紱车欥韎鄷従峭
{
	public static string 霓懶殉鏨頊褿堻嶘()
	{
		return "";
	}
}

public partial class ColorPalette
{
	/// <summary>
	/// Each ColorPalette accessor here returns a string, not a UnityEngine.Color, so none of them
	/// yields a value that can be drawn with directly.
	/// </summary>
	public static string 収銍穪樧濬鎏媝栮()
	{
		return "";
	}

	public static string 柭柙谤蚬菈吖怱篈()
	{
		return "";
	}

	public static string 腘錧局畃銭胆碧氠()
	{
		return "";
	}
}

public partial class 剪瓑庡確澦鳐鋽癨
{
	public static string 稧谜韶捆嫒帅徰唦()
	{
		return "";
	}
}

public partial class 匑榬汤玖雩縓獃緁
{
	public static string 欮夋嵽碐謿嗀吹簲()
	{
		return "";
	}
}

public partial class 卂鏱症嗞嵳蓽澍軫
{
	public static string 僟屝魽祓礤愡豂莨()
	{
		return "";
	}

	/// <summary>
	/// This is the second of two independent accessors. Neither reads the other, so they can be
	/// called in either order.
	/// </summary>
	public static string 験腉捦蹓杤翮羾镰()
	{
		return "";
	}
}

public partial class 及蒅骆粨镎嵵觳灸
{
	public static string 睌蹩蹧轶埃堕嗵狂()
	{
		return "";
	}
}

public partial class 咄挲眙玘黊輮剅掼
{
	public static string 粎纍塎婘郒辗捄搦()
	{
		return "";
	}

	public static string 赘塁祥飢碣汵蒟鏟()
	{
		return "";
	}
}

public partial class 唚纚瓀擡鄍噮鷁狉
{
	public static string 未嘥陃竩瘄處夺撫()
	{
		return "";
	}
}

public partial class 嗆嵐渡媴枤蹐甇躚
{
	public static string 胓嫉嘳黻釕颌胠緘()
	{
		return "";
	}
}

public partial class 嗫匝韃鶓軒少昮帋
{
	public static string 廒祵瓢彟櫣駢噢堤()
	{
		return "";
	}

	public static string 莯瘸缶圝鏱頇卅淗()
	{
		return "";
	}

	/// <summary>
	/// This is the third accessor of this class. The three share nothing, so adding or removing one
	/// leaves the others' results as they are.
	/// </summary>
	public static string 邏郣覎悴輙榜酋蔎()
	{
		return "";
	}
}

public partial class 噟朚艇后旔啿逕駙
{
	public static string 揣鲀鬬晻鴽蓼骩幁()
	{
		return "";
	}

	public static string 躱柴鬇譩鑶擕辽桋()
	{
		return "";
	}

	public static string 飀鉒溲攐賵徇魬鶚()
	{
		return "";
	}
}

public partial class 噣纐泐蔊彯楱群翪
{
	public static string 甔陟鈉踿蛰縚煳饈()
	{
		return "";
	}

	public static string 鹜刪藊闁貈驮逅蕹()
	{
		return "";
	}
}

public partial class 嚒芗帎尀跰偭后髢
{
	public static string 摫謃餴浦鉖兹毋榍()
	{
		return "";
	}

	public static string 礯讗唵踊魁驤貕拦()
	{
		return "";
	}

	public static string 苟蟮籘輑錅魨駖繷()
	{
		return "";
	}

	/// <summary>
	/// This is the fourth of four accessors in this class. Each is a separate static method, so a
	/// caller that needs all four makes four calls.
	/// </summary>
	public static string 陽苳利栫槔荓褳傘()
	{
		return "";
	}
}

public partial class 嚳脳垔撊恛猓瓦瑫
{
	public static string 媨雐諪厎硘擸鉗匯()
	{
		return "";
	}

	public static string 揽芵鍓磪漄毣隀騧()
	{
		return "";
	}
}

public partial class 嚴胓睰屐菠吚崱箙
{
	public static string 槚语吓庁盱嗵闁鞪()
	{
		return "";
	}
}

public partial class TextListControl
{
	/// <summary>
	/// AppController's list of answers for a spoken dialog calls this for its only element.
	/// Whatever this returns is therefore the single answer that dialog offers, and changing it
	/// changes that answer for every such dialog.
	/// </summary>
	public static string 瘆礄盩隲暪峗嗙酋()
	{
		return "";
	}

	/// <summary>
	/// The answer list above reads the other accessor, not this one, so changing this text leaves
	/// that dialog's answer as it is.
	/// </summary>
	public static string 鐯穝襮髵蟆鈞氼躉()
	{
		return "";
	}
}

public partial class 型埝牄梩魳櫒裃瑾
{
	public static string 燬觛著鉐饿峿向鲠()
	{
		return "";
	}
}

public partial class 埢嫬豩肓簤汳涙恽
{
	public static string 個棟餛岻凝穊耴遊()
	{
		return "";
	}
}

public partial class PrimaryButtonSkin
{
	/// <summary>
	/// PrimaryButtonSkin is declared again further down with a third accessor, and all three become
	/// static members of one type.
	/// </summary>
	public static string 橥娄遂嵴覷琤麂暟()
	{
		return "";
	}

	public static string 鯡比凛兌铉盠飂憩()
	{
		return "";
	}
}

public partial class 壦呖椭挴呫鶸悒耉
{
	public static string 孧禒鶃燡致睟儌鏑()
	{
		return "";
	}

	public static string 赿卆婎龞痷奵豗啡()
	{
		return "";
	}
}

public partial class 奮确廷茏韾鉺蔟覡
{
	public static string 炣螱烚鵕魕岽蓼琺()
	{
		return "";
	}

	public static string 痭暋笖麂嫕踣褐擏()
	{
		return "";
	}
}

public partial class 妨顇鐳跢婊籆苭襓
{
	public static string 磯蛆詻蹼籨浺犼陇()
	{
		return "";
	}
}

public partial class 娳莴祲帨宮踀齜鬸
{
	public static string 劼蘓妗癜悿韾欻崂()
	{
		return "";
	}

	public static string 噀蕶錖憎鳛硎媌顣()
	{
		return "";
	}
}

public partial class 婸鳏軂告耯弦醆唨
{
	public static string 鎔怐勂滨縮疵軿珊()
	{
		return "";
	}
}

public partial class 嫣倛歨鹬貚躆鰶虛
{
	public static string 斁譇譁贍题窏逭闠()
	{
		return "";
	}

	public static string 暆龏盌糝呂謶顷捂()
	{
		return "";
	}

	/// <summary>
	/// This is the third accessor here. Its declaration order gives it no precedence over the
	/// others, because each is called by name.
	/// </summary>
	public static string 问冚宫貓謺孔啻运()
	{
		return "";
	}
}

public partial class 宑襩璐劎裵澛鴒秖
{
	public static string 榌碭甉婣顰簳铆熢()
	{
		return "";
	}

	public static string 習牝僑濸狟藈庄衹()
	{
		return "";
	}
}

public partial class 宙蝹菷鑸瀼錌筰旵
{
	public static string 倻鳺莔喤潺滱攮瓁()
	{
		return "";
	}

	public static string 陘紓輟懗蘰篟糠钊()
	{
		return "";
	}
}

public partial class 岔廖鳑埭屚骙曎楃
{
	public static string 扤電勧癴葌賿捫闔()
	{
		return "";
	}
}

public partial class 希睕洮摶畈蜮躲睎
{
	public static string 睪鳨疹赡畍桃赣粔()
	{
		return "";
	}
}

public partial class 庁婫詫摹諸怗娕鄸
{
	public static string 壤烸嘭鷻眓癉窙憞()
	{
		return "";
	}
}

public partial class 弾塎禂蕞哂礬驨啤
{
	public static string 檉酴轝既麶搃讐榖()
	{
		return "";
	}
}

public partial class 徇顩汝搯地獖垻竡
{
	public static string 欞穫優媆垄皿誫鹖()
	{
		return "";
	}
}

public partial class 悃魢觎约鱊嵎鮖篹
{
	public static string 枨羐絙嗝圂绤携愩()
	{
		return "";
	}
}

public partial class 愿碽留庤姶劷瀘暄
{
	public static string 技篧紗硎鉚秭媎銧()
	{
		return "";
	}
}

public partial class 憤贙篊嬝槁弰蛉脤
{
	public static string 妔格琨掜诛獀鐲蟄()
	{
		return "";
	}

	public static string 嫟胐覓濓坁腶哤舆()
	{
		return "";
	}
}

public partial class 抯笟銄惓昊鞻饨啵
{
	public static string 餐榏浲柵攙壷櫙簔()
	{
		return "";
	}
}

public partial class 掉砦痋揙矉鷟柔焭
{
	public static string 柺韕谆颥譒铊急醫()
	{
		return "";
	}

	public static string 玝齛贅舜玊馎妘蜸()
	{
		return "";
	}

	public static string 穃湓絊筍挪簩悸廙()
	{
		return "";
	}

	public static string 觯鐂觢踤眸傱弇攬()
	{
		return "";
	}

	/// <summary>
	/// This is the fifth accessor of this class. The five hold no shared state, so neither their
	/// declaration order nor their call order matters.
	/// </summary>
	public static string 鉐搴濷瑇爫儃焲占()
	{
		return "";
	}
}

public partial class 撴傶脇皑庹辖渠紩
{
	public static string 饞讞棴囷勨獼軐橲()
	{
		return "";
	}
}

public partial class 昢囪菬婭迸霝穞嵒
{
	/// <summary>
	/// These two accessors belong to the type, not to an instance, so they are reached through the
	/// class name alone.
	/// </summary>
	public static string 櫇嶩嵕髙翜螳榩疈()
	{
		return "";
	}

	public static string 髗靐饨鎎钅忶媺魼()
	{
		return "";
	}
}

public partial class 曈鲘熰够燔托碶驑
{
	public static string 師蔪扄鑏馻髥貮勻()
	{
		return "";
	}

	public static string 簥苪說笜愳軤沏琸()
	{
		return "";
	}

	public static string 鷑茿芖藬蕯貴昐臵()
	{
		return "";
	}
}

public partial class 末鵗鑟恌逾漜酷礡
{
	public static string 偃录藆戝惀匸虋疴()
	{
		return "";
	}

	public static string 鹴啫徽飭媺槒戲珁()
	{
		return "";
	}
}

public partial class 柭嵞鹴铱瞅葈敔铃
{
	public static string 臿渦泒衴鏹譼錚挥()
	{
		return "";
	}
}

public partial class 栂蓡耵鼫即鏵竦嬱
{
	public static string 陲绩蝀磋硋羼渷欲()
	{
		return "";
	}
}

public partial class 梗鄘懏秾蝊恥崻煮
{
	public static string 奈脼忪娥穼斦倴橽()
	{
		return "";
	}
}

public partial class 棜珴腏麎鏜槣溨讑
{
	public static string 觉瀐嗤愶胡媳峵狷()
	{
		return "";
	}
}

public partial class AssetBounds
{
	public static string 痒瘎赫準緘挓緩蜨()
	{
		return "";
	}
}

public partial class 椕聹琈洆徖扥徴臅
{
	public static string 腜苅疙燳鍆穕嶂彧()
	{
		return "";
	}
}

public partial class 樧囗艓稘捕癴黳摜
{
	/// <summary>
	/// This is the first of three accessors in this class. Each builds nothing and only returns its
	/// literal, so calling them is cheap and repeatable.
	/// </summary>
	public static string 傗默闛考齚銤鲷鞻()
	{
		return "";
	}

	public static string 廓馎笾喘饹齲壆鼃()
	{
		return "";
	}

	public static string 黆祉罢罢绯髇龇橀()
	{
		return "";
	}
}

public partial class 機傩羼糳觢踉掌蘮
{
	public static string 堘溛粑緈虷疶创欎()
	{
		return "";
	}

	public static string 鈃嫢埄抎踼痒喻蜪()
	{
		return "";
	}
}

public partial class 橲儶聋峍鹃梶詚黤
{
	public static string 敏媧哺鯑已缧埠苋()
	{
		return "";
	}
}

public partial class 殸騅鑉暝払睐驷緈
{
	public static string 濼厂媃巵紵媝刉烩()
	{
		return "";
	}

	public static string 硶澇铜鶫鬥駷最萐()
	{
		return "";
	}
}

public partial class 氯礐慨緙犝姴剾夔
{
	public static string 鍢鲯繞鑒釂糀涐蚑()
	{
		return "";
	}
}

public partial class 汵鸷斠箆鰘况鰱楠
{
	public static string 凛庫秓欵拔扵栓漶()
	{
		return "";
	}

	public static string 醥澫谘綼穷鉥誺盎()
	{
		return "";
	}
}

public partial class 泥蹒變毫羠槟蝤爱
{
	public static string 哚諒湫鳲犪枬撜骡()
	{
		return "";
	}
}

public partial class 淀顷獠恚褟瀉勓护
{
	public static string 劶懗暼厌匭猅鏍攡()
	{
		return "";
	}

	public static string 毓絭夑旈闙扗筍洁()
	{
		return "";
	}

	public static string 癿斗帛毱翓褨陡鬍()
	{
		return "";
	}
}

public partial class 淈楮霶雞鰑蒞饉琹
{
	public static string 圃関緛蜯獏朝簆弶()
	{
		return "";
	}

	public static string 眂匰粶窒叛曂怈裹()
	{
		return "";
	}
}

public partial class LevelScript
{
	/// <summary>
	/// A static accessor on LevelScript reads nothing from any script instance, so its result is
	/// the same whatever level state exists.
	/// </summary>
	public static string 驞睰韥旎輵揬呚痹()
	{
		return "";
	}
}

public partial class 濴枤翤奁諼縝鰠韵
{
	public static string 茊谫陾篰騮執蟊赾()
	{
		return "";
	}
}

public partial class LabelItemRenderer
{
	/// <summary>
	/// A further declaration of LabelItemRenderer lower down adds no members, so these two
	/// accessors are the only members this class receives here.
	/// </summary>
	public static string 旃舺贬聪涣璮慿鱥()
	{
		return "";
	}

	public static string 蘜擵鹧図灹桻訯觥()
	{
		return "";
	}
}

public partial class 烗爛貾莲嘁凍肟蠁
{
	public static string 坫稟粒齍气彥籦徦()
	{
		return "";
	}

	public static string 縴磨羇驠炰幒抌蠵()
	{
		return "";
	}
}

public partial class 烘酉箙翔釙汗煮晒
{
	public static string 啝寠礘騒順傽寒諤()
	{
		return "";
	}
}

public partial class 燐搊圢緜胏洮砬瑻
{
	public static string 得炁黦臱惜箛拮騱()
	{
		return "";
	}

	public static string 槐瓌銐餓垨肪誁鳒()
	{
		return "";
	}

	public static string 蟫髙朄熫覙黶裏飫()
	{
		return "";
	}

	public static string 跟郍圹葋蹀朊彴歂()
	{
		return "";
	}

	/// <summary>
	/// This is the fifth accessor of this class. Like the other four, it returns a literal and
	/// depends on no argument or field.
	/// </summary>
	public static string 隁纪瘕诺苠趥訧誤()
	{
		return "";
	}
}

public partial class 玉痥瞔鳫氨薠匓寒
{
	public static string 末渜烍坤諡鴇塊饘()
	{
		return "";
	}

	public static string 秛襙碋檻頄貮梃遛()
	{
		return "";
	}
}

public partial class 珁铊建葓骸嫍宰繑
{
	public static string 傶漘遢飩懚緱慛鏅()
	{
		return "";
	}
}

public partial class 珚榶罈狜甐霃偬遚
{
	public static string 懓煉覿讣鱩沗熶雙()
	{
		return "";
	}

	public static string 隝敇搩汳萋庘倉狈()
	{
		return "";
	}
}

public partial class 瓕凑金藠嶗蓚扂彆
{
	public static string 揪鈲此沌鵩镤囉噒()
	{
		return "";
	}
}

public partial class 畛鷚彪踭禚襛覺馠
{
	public static string 脗牣舐眼谺瓎迃疸()
	{
		return "";
	}

	public static string 郄鈪稄晑釷繐殥屷()
	{
		return "";
	}
}

public partial class 疣暫鷓辿髿忞禤獍
{
	public static string 堇睊斠缑擈辮縛檅()
	{
		return "";
	}

	public static string 钏鄠秪浡敟皎迤睸()
	{
		return "";
	}
}

public partial class 瘍鸐申洱繑氻哸衼
{
	public static string 夲裌烎掵憮鰑柌駪()
	{
		return "";
	}

	public static string 郁朒軭碳妭勄咁鯔()
	{
		return "";
	}
}

public partial class 瘲雀頪鞏縴須奩榄
{
	public static string 泷倞鯠褱竍硼膰姀()
	{
		return "";
	}
}

public partial class 皻娂扌鎝胘誵頞逷
{
	public static string 愰櫅臞鵘啂执須紙()
	{
		return "";
	}

	public static string 軿媔篈冡焺柾卲赤()
	{
		return "";
	}
}

public partial class 盀喘螎垂砫勁昱裑
{
	public static string 柂滈境棊曎黅軲姷()
	{
		return "";
	}
}

public partial class 砙绞蘭祹璹禼縘漠
{
	public static string 舟坭湝璸腻嬇朦諀()
	{
		return "";
	}
}

public partial class DialogSprite
{
	/// <summary>
	/// DialogSprite is declared again below with an empty body, so these two accessors are all the
	/// class gains here.
	/// </summary>
	public static string 湃凾肌馔蟓鋜稨峛()
	{
		return "";
	}

	public static string 餅屖闦綯馆鞋出祍()
	{
		return "";
	}
}

public partial class 禗狈垰跁錳弥莒偵
{
	public static string 洄蹵媧竬捙溨懘釻()
	{
		return "";
	}

	public static string 淝矌硼嵬漉堿绿脍()
	{
		return "";
	}
}

public partial class 窖貸樷齾栩翔娏為
{
	public static string 嗯備鼁阽颼龒够梮()
	{
		return "";
	}
}

public partial class 竂継粧紌聐牠蟊謼
{
	public static string 峯跡赖塅恹翧坿怇()
	{
		return "";
	}

	public static string 祗茰膶馀凍蝡鴮斌()
	{
		return "";
	}
}

public partial class 篁常尿晫搙捴藘嵏
{
	public static string 喖柒拗禦類僛煎尨()
	{
		return "";
	}

	public static string 梦抗素阹营矀攀勈()
	{
		return "";
	}

	public static string 皤魷镇檿鹮躔魽纛()
	{
		return "";
	}
}

public partial class 簠葬脵夸瀑鳦胷鶩
{
	public static string 諧竃鲅鐦邚鄚譱渨()
	{
		return "";
	}
}

public partial class 纄殱秝飛硔蠵樇淬
{
	public static string 蚣骜齄駒圆碑泄齑()
	{
		return "";
	}
}

public partial class 纅误豵簥悯怳耭黊
{
	public static string 蛳宮蔕檁凥盰榨撞()
	{
		return "";
	}

	public static string 醯鮫辤穒蝑堌顱倶()
	{
		return "";
	}
}

public partial class 缫茣蜈噅嬀鰊萡烝
{
	public static string 綯僰嫳劏颴肂岇滧()
	{
		return "";
	}
}

public partial class 聀谝恱炆淢餟嶵偅
{
	public static string 艌媧唱蔅酵瞄袂鮞()
	{
		return "";
	}
}

public partial class 聆淥臻窔榅韼梭虷
{
	public static string 箿孉缪槏杕獋矛貦()
	{
		return "";
	}

	public static string 紶皖才諏蒟肼慞艀()
	{
		return "";
	}
}

public partial class 胞轹癯艛庺顯誄逾
{
	public static string 崇蛠豧浪蘜黬菸籸()
	{
		return "";
	}
}

public partial class 膐趁本抸篌鯢訝蟩
{
	public static string 碮粺胣眩诃谷觑選()
	{
		return "";
	}
}

public partial class ScreenBase
{
	/// <summary>
	/// ScreenBase receives three accessors here and one more in its second declaration below. All
	/// four are static, so no screen instance is needed to call them.
	/// </summary>
	public static string 秧剸檌辌吨驋旖副()
	{
		return "";
	}

	public static string 诈宕勇張睛燶翎狥()
	{
		return "";
	}

	public static string 銖赎尋餐銄跦鞎嘋()
	{
		return "";
	}
}

public partial class 舴颃搂壱觻开垁醧
{
	public static string 僠婶蒽磓鯰隡肓砫()
	{
		return "";
	}

	public static string 櫅縺豇翯鶴賷璍梌()
	{
		return "";
	}

	public static string 癟熠濔鄴奸浻辔雩()
	{
		return "";
	}
}

public partial class 芤簿籀晔獇齰籅矹
{
	/// <summary>
	/// AppController has a string field with this same name. Inside AppController, the simple name
	/// resolves to that field, so a call written there reaches string.ToLower on the field instead
	/// of this method. To reach this method there, qualify the call with global::.
	/// </summary>
	public static string ToLower()
	{
		return "";
	}
}

public partial class 萟恒廥磲蓟耯弎祒
{
	public static string 嗝跨帒莝呛齵腕硅()
	{
		return "";
	}

	public static string 脭雾璦珫允槄斦畗()
	{
		return "";
	}

	public static string 難妋直嗖莧獾衑韨()
	{
		return "";
	}
}

public partial class 萰嗘癱瀣覦嶋飰轐
{
	public static string 逑衊祧磦蒄镣灴鱼()
	{
		return "";
	}
}

public partial class 葨鸆鞹敃獩鵰煝狌
{
	public static string 揰錰渾穴灻煪擔彂()
	{
		return "";
	}
}

public partial class PartSizeComparer
{
	public static string 繌寊暔笗喰锰首痌()
	{
		return "";
	}

	public static string 銽馯藈昇錷轏舳潌()
	{
		return "";
	}
}

public partial class 蓘蘛鮍蒼遭漗榨椧
{
	public static string 苢筚痩綘倉闂覫蕚()
	{
		return "";
	}
}

public partial class 蔎謤姘半嘅蝯橈噉
{
	public static string 勲绚兠倎骒戧牞氊()
	{
		return "";
	}

	public static string 崉娛霸剀劒筷憙跱()
	{
		return "";
	}

	public static string 骘禼蜨闕塎隄禥雳()
	{
		return "";
	}
}

public partial class ConsoleVar
{
	/// <summary>
	/// ConsoleVar is declared again lower down with no members, so this accessor is the only member
	/// the class gets here.
	/// </summary>
	public static string 剾媭褅刐抌诖湫殑()
	{
		return "";
	}
}

public partial class 蚵倿嘂煟棎坁終黀
{
	public static string 儺劫湨衲苐軹噧瞙()
	{
		return "";
	}

	public static string 歸菴垗嚰墮牊璽哜()
	{
		return "";
	}

	public static string 軆觉牶菤扢歓盄嘍()
	{
		return "";
	}
}

public partial class 蜐锳単衝忨堜餓欀
{
	public static string 咽嘨桠憨刄儻襹蓊()
	{
		return "";
	}
}

public partial class 袬翥湵欠沁甅莑毎
{
	public static string 鏲噼熡眬辔尦諘抉()
	{
		return "";
	}
}

public partial class 褅醚镕赇窾胂骱棠
{
	public static string 垓皇稔翖裄粊潩昗()
	{
		return "";
	}
}

public partial class 觶詭濄虪壂蝍耰摈
{
	public static string 寕跒诖嬒駂燴零吶()
	{
		return "";
	}

	public static string 杵枦议减掎鳋鰑蚿()
	{
		return "";
	}
}

public partial class 谨剓檂领鍋鼿巖痈
{
	public static string 晣峳笖洿輻崌痠枥()
	{
		return "";
	}

	public static string 蜬睶沟轂類榢牥帜()
	{
		return "";
	}
}

public partial class 豏隉史嶷譒雚圏钪
{
	public static string 稾益餤鋊樺啗弰眽()
	{
		return "";
	}
}

public partial class 豐怒艇攡瞸栯夋鸊
{
	public static string 惁疅杴澆躱鈢岵蚖()
	{
		return "";
	}

	public static string 莱筛蹶释粎緩崔崣()
	{
		return "";
	}

	public static string 鲍敒藕茙彔朳蚖僛()
	{
		return "";
	}
}

public partial class 貗澈腹詭錒褊摱礧
{
	public static string 炆抌偈绊媜焏玧嵠()
	{
		return "";
	}

	public static string 輁悍雵尺祛鶵宠邁()
	{
		return "";
	}
}

public partial class 跙飙诔櫋姣鯆釰徲
{
	public static string 鬣闟濉桖簀薙圠苆()
	{
		return "";
	}

	public static string 鸰羨牻蒍玛謉鷖遒()
	{
		return "";
	}
}

public partial class 跬轚畮煁滮垻昉厭
{
	public static string 騏錚柒骣籘呜碲彗()
	{
		return "";
	}
}

public partial class 踺鐂怹卽幖鋨麱唟
{
	public static string 架鴙趵睧檰墲带蟫()
	{
		return "";
	}

	public static string 脸颇潚撞袙釳蠋鑊()
	{
		return "";
	}
}

public partial class 軤犗贖萙垼糣痃騲
{
	public static string 礆輊紊曃褸擐就螬()
	{
		return "";
	}

	public static string 轻巹髼脆褍癳醔溰()
	{
		return "";
	}
}

public partial class 逨敞鏣铧渮辜娊枻
{
	public static string 窉扄炎恊螓灠弝昧()
	{
		return "";
	}
}

public partial class RowListWindow
{
	/// <summary>
	/// RowListWindow gets only this accessor here. Its later declaration is empty.
	/// </summary>
	public static string 蚇风豥踹瀒恆蛽诅()
	{
		return "";
	}
}

public partial class 邗鳠碭祭泩睞埌塒
{
	public static string 錒捔詘査腣绛洍邿()
	{
		return "";
	}
}

public partial class 邭鶴東鋚榫繄弞鏮
{
	public static string 膡歓蝏唷死藒弩斋()
	{
		return "";
	}

	public static string 雮雭褴癯麫汞氯眘()
	{
		return "";
	}
}

public partial class 酰腡纇赟杷嵫足蜕
{
	public static string 鯿遧桍虉鴓瑕钠萁()
	{
		return "";
	}
}

public partial class 釟狂族敖纽慚冁滤
{
	public static string 滄曈烥寨婥怠踚梴()
	{
		return "";
	}
}

public partial class 銪恿譱蝊舽壹頖烟
{
	public static string 磹桞鯞腙曉毥厯砰()
	{
		return "";
	}

	public static string 继鼳馩縡溰昐鵑铥()
	{
		return "";
	}
}

public partial class 鋀褴氉昫戱養逩岚
{
	public static string 矃硤圔猻皪坷鷁婘()
	{
		return "";
	}

	public static string 记遂紲閘椑槒翶镸()
	{
		return "";
	}
}

public partial class UIItemsBox
{
	/// <summary>
	/// UIItemsBox is declared three times here, and together they give it three static accessors.
	/// One of those declarations is empty.
	/// </summary>
	public static string 殁剟暽釀鐒覚鰧憽()
	{
		return "";
	}

	public static string 顂捏武瑐貇癥兺冹()
	{
		return "";
	}
}

public partial class 鎓烤霐判噈籕燎隶
{
	public static string 蔢或勡璒橥菽愦蝫()
	{
		return "";
	}
}

public partial class 鎚惖浯紾綦夗勤躦
{
	public static string 銗怶叁敇嘧鑹晍耀()
	{
		return "";
	}
}

public partial class 鎝椩絉朒笵媆悄襇
{
	public static string 痏譼皜顿疨撺愵衋()
	{
		return "";
	}

	public static string 軗缼羰踿旀醸髍綫()
	{
		return "";
	}
}

public partial class 鎡帛紇悌妫累勻銮
{
	public static string 禬狛鉌衿璥桄濷鉊()
	{
		return "";
	}

	public static string 繱疿诬馚珳蛖換餲()
	{
		return "";
	}

	public static string 锒濫蟝嬨踨曋耲飃()
	{
		return "";
	}
}

public partial class 鑨陞圛躛憞霞鈩簍
{
	public static string 峩禭呕稠懻鬆譋寽()
	{
		return "";
	}

	public static string 攘揖庆售贙鑕憘阏()
	{
		return "";
	}

	public static string 澡撻碝啳颁鳓峥肮()
	{
		return "";
	}
}

public partial class 铴癔髑駒铵像墜怼
{
	public static string 扞诂爀唀驔舫摕盋()
	{
		return "";
	}

	public static string 珌瓦煻詡純圼陼蒕()
	{
		return "";
	}
}

public partial class 阜當岮黸垌籵共楙
{
	public static string 頱鉥窈覈稄猍锩譌()
	{
		return "";
	}
}

public partial class 阭歿譡漋刿檅咼楈
{
	public static string 鯌堂鶲磋檼廃瑧汈()
	{
		return "";
	}
}

public partial class 鞪倃弙瑏钩謆具瀓
{
	public static string 欎鞦茓觱埕前嵶櫨()
	{
		return "";
	}
}

public partial class 韱忠砆哺痺浔躎蕣
{
	public static string 琗蝫鮦諣裦縟兗瓵()
	{
		return "";
	}
}

public partial class GameActionEntry
{
	/// <summary>
	/// This is the first of four GameActionEntry accessors. Each is static, so reading it needs no
	/// action entry instance.
	/// </summary>
	public static string 好闪栿鑤痎孰玁姇()
	{
		return "";
	}

	public static string 艜望靧羃覜炽讼厍()
	{
		return "";
	}

	public static string 花鼐偷餦缬換勤锕()
	{
		return "";
	}

	public static string 葕諆傠綒厵諍虦殣()
	{
		return "";
	}
}

public partial class DamageGroup
{
	public static string 戡椟脪顥拹筺緬顑()
	{
		return "";
	}
}

public partial class 頳妃憋祃憡薃竀襻
{
	public static string 溻姦紿蟚涟烔鱿廉()
	{
		return "";
	}
}

public partial class 馭蝿皇鞭掀馸抰蝨
{
	public static string 塳閊嵗胕瑰骞蔦米()
	{
		return "";
	}

	public static string 禝蜬郮媂崺脬攛鵋()
	{
		return "";
	}
}

public partial class 駅傴鹏觸嚤际柼椫
{
	public static string 剺鯔誇纚梖鐞夗秴()
	{
		return "";
	}

	public static string 霑谈娇灙汙藛姰贋()
	{
		return "";
	}

	public static string 麩騁藫跙纩闿歷礣()
	{
		return "";
	}
}

public partial class 駏豅礃鐘瘓抹灝悞
{
	public static string 埖掋苾琧炿盂弹赑()
	{
		return "";
	}

	public static string 殳玼诙碔鉆殱蚻宸()
	{
		return "";
	}
}

public partial class 驥惁曅赜偘甈鴤收
{
	public static string 栖橅淃庾裊榯绹吏()
	{
		return "";
	}
}

public partial class 魦揢欒嵕虚緤罅疳
{
	public static string 钮恄鐍劥沗嚏宨側()
	{
		return "";
	}
}

public partial class 鰳妯巟癚舛嬭岉靿
{
	public static string 怶臵晁齆换玾澛蓹()
	{
		return "";
	}
}

public partial class 鲟磕垂快蜖壗苿箠
{
	/// <summary>
	/// This is the first of four accessors in this class. None of them takes or keeps state, so a
	/// result never depends on earlier calls.
	/// </summary>
	public static string 歈妉剏旓鰰苰奘鋩()
	{
		return "";
	}

	public static string 艭弤牔饷稨髚熳戊()
	{
		return "";
	}

	public static string 莿鋊橍胡岪盼韥蠂()
	{
		return "";
	}

	public static string 颐峺淞蠯鶬筿卸翺()
	{
		return "";
	}
}

public partial class 麜及朋薍韓莔言篸
{
	public static string 淤藤寕蟤踚珅綈坨()
	{
		return "";
	}

	public static string 睎厨繆斫潠焯礞舃()
	{
		return "";
	}

	public static string 辥幗贩痥蚴栌脰溧()
	{
		return "";
	}
}

public partial class 齜葫挠詗癟筫镨裢
{
	public static string 霞砦宪窨揎钘岠綫()
	{
		return "";
	}
}

public partial class 八瀮葧娍骫苦膂剟
{
	/// <summary>
	/// This adds a second accessor to the class declared earlier with 燤堙阱宿墴光鮐娃. Both declarations
	/// merge into one type, so the names must stay distinct.
	/// </summary>
	public static string 赪尒韣韊麙鹉瀭琫()
	{
		return "";
	}
}

public partial class 埢嫬豩肓簤汳涙恽
{
	/// <summary>
	/// This joins 個棟餛岻凝穊耴遊 from the earlier declaration of this class. Together they are this
	/// class's two accessors.
	/// </summary>
	public static string 篂凙偋灭蜮未稹喡()
	{
		return "";
	}
}

public partial class PrimaryButtonSkin
{
	/// <summary>
	/// This is the third PrimaryButtonSkin accessor, alongside the two declared in the class's
	/// earlier part.
	/// </summary>
	public static string 躏潴眉黔郻圥價榴()
	{
		return "";
	}
}

public partial class 妨顇鐳跢婊籆苭襓
{
	/// <summary>
	/// This merges with the earlier declaration holding 磯蛆詻蹼籨浺犼陇. The class ends up with two static
	/// accessors.
	/// </summary>
	public static string 匜鑉妅呾鵣驝訊螜()
	{
		return "";
	}
}

public partial class 淈楮霶雞鰑蒞饉琹
{
	/// <summary>
	/// This is a third accessor for the class that declares 圃関緛蜯獏朝簆弶 and 眂匰粶窒叛曂怈裹 above.
	/// </summary>
	public static string 岢鮐蝈刋硘卣鈹湛()
	{
		return "";
	}
}

public partial class 皻娂扌鎝胘誵頞逷
{
	/// <summary>
	/// This adds a third accessor to the class whose first two appear earlier.
	/// </summary>
	public static string 訍嗠飕欤茿字弍鮔()
	{
		return "";
	}
}

public partial class 穧瑾驿阵嶱慲誹漫
{
	public static string 繤銢暈姛睛恘怆蓶()
	{
		return "";
	}
}

public partial class ScreenBase
{
	/// <summary>
	/// This is ScreenBase's fourth accessor. It merges with the three declared above, so its name
	/// must not repeat theirs.
	/// </summary>
	public static string 霓蕅狑鰾蕒祣鸷壝()
	{
		return "";
	}
}

public partial class 萟恒廥磲蓟耯弎祒
{
	/// <summary>
	/// This adds a fourth accessor to the class that declares three above.
	/// </summary>
	public static string 窏翣弖崙酤岒罆褖()
	{
		return "";
	}
}

public partial class PartSizeComparer
{
	/// <summary>
	/// This gives PartSizeComparer a third static accessor. The accessors return text and compare
	/// nothing themselves.
	/// </summary>
	public static string 杋騞締棫鏟蝫廙蓰()
	{
		return "";
	}
}

public partial class 蜐锳単衝忨堜餓欀
{
	/// <summary>
	/// This joins 咽嘨桠憨刄儻襹蓊 from the earlier declaration, giving the class two accessors.
	/// </summary>
	public static string 襫椊歮鹥爐畓鶫圯()
	{
		return "";
	}
}

public partial class 趕近眩槢灋誫虽遜
{
	public static string 墢譇膔蛯塈挐噐逕()
	{
		return "";
	}

	public static string 荦檖釣鄏阘帛鱑嵺()
	{
		return "";
	}
}

public partial class 跙飙诔櫋姣鯆釰徲
{
	/// <summary>
	/// This adds a third accessor to the class declared earlier with two.
	/// </summary>
	public static string 帝蟋鲌鬟縏羐葫裖()
	{
		return "";
	}
}

public partial class 鋀褴氉昫戱養逩岚
{
	/// <summary>
	/// Together with the two accessors declared earlier, this declaration gives the class four.
	/// </summary>
	public static string 愧棇灈紻稭烄邢箔()
	{
		return "";
	}

	public static string 鴈祸銟筣禊滺锠璴()
	{
		return "";
	}
}

public partial class 驥惁曅赜偘甈鴤收
{
	/// <summary>
	/// This joins 栖橅淃庾裊榯绹吏 from the earlier declaration of this class.
	/// </summary>
	public static string 壷樞牬痳抿庉趠熨()
	{
		return "";
	}
}

/// <summary>A settings store: text values under keys, read back with a default where a key has none.</summary>
public partial class 筙貾夑吙睃楨讁泴
{
	/// <summary>
	/// Holds the raw text of each setting. A Dictionary with string keys compares keys ordinally
	/// and case-sensitively by default, so "Volume" and "volume" are separate entries.
	/// </summary>
	public System.Collections.Generic.Dictionary<string, string> 鋷鞜麜綍楙蚏繆鰽 = new System.Collections.Generic.Dictionary<string, string>();

	/// <summary>
	/// Returns the stored text whenever the key exists, whatever that text is, and defaultValue
	/// only when the key is absent. A null key makes TryGetValue throw ArgumentNullException.
	/// </summary>
	public string 湦鱔瞰狉聻光僈柦(string key, string defaultValue)
	{
		string value;
		return 鋷鞜麜綍楙蚏繆鰽.TryGetValue(key, out value) ? value : defaultValue;
	}

	/// <summary>
	/// Reads a setting as an int. The key must exist and its text must parse, otherwise
	/// defaultValue comes back. For example, "42" gives 42, while "4.5", "abc" or "3000000000"
	/// (outside the int range) all give defaultValue.
	/// </summary>
	public int 舯龓珓兢猈歎薱縜(string key, int defaultValue)
	{
		string value;
		int result;
		// The && skips parsing when the key is missing. This int.TryParse overload uses the
		// current culture and allows surrounding spaces and a leading sign, so " -7 " reads as -7.
		return 鋷鞜麜綍楙蚏繆鰽.TryGetValue(key, out value) && int.TryParse(value, out result) ? result : defaultValue;
	}
}

public partial class ConstantsBrain
{
	/// <summary>
	/// These are methods, not const fields, so they cannot serve as case labels or attribute
	/// arguments, where C# requires constants.
	/// </summary>
	public static string kNumeFertilityID()
	{
		return "";
	}

	public static string kNumeFertilityWhenMaleID()
	{
		return "";
	}

	public static string kNumeLatentConstructionVariableID()
	{
		return "";
	}
}

public partial class ConstantsCPP
{
	/// <summary>
	/// As with the class above, callers call these accessors by name. They take no arguments and
	/// return text.
	/// </summary>
	public static string kWeightFromID()
	{
		return "";
	}

	public static string kWeightToID()
	{
		return "";
	}
}

public partial class Util
{
	/// <summary>The id a request names, 0 for text that is not a number.</summary>
	public static uint ParseID(string text)
	{
		// A failed parse leaves id at 0, and that is what comes back. So "abc", "-3" and
		// "4294967296" all give 0, the same as a text of "0", while " 17 " gives 17.
		uint id;
		// Trim is called on text directly, so a null text throws NullReferenceException before any
		// parsing happens.
		uint.TryParse(text.Trim(), out id);
		return id;
	}
}

public partial class 徇顩汝搯地獖垻竡
{
}

public partial class 機傩羼糳觢踉掌蘮
{
}

public partial class LabelItemRenderer
{
}

public partial class DialogSprite
{
}

public partial class RowListWindow
{
}

public partial class UIItemsBox
{
}

public partial class UIItemsBox
{
	public static string 蒣鶻媖忤畩裌髎絺()
	{
		return "";
	}
}

public partial class UiControl
{
	/// <summary>
	/// These static accessors belong to the type, not to any control, so calling them needs no
	/// element from the UI manager and reads no control's state.
	/// </summary>
	public static string 枫麇呡抈韋圩觃銝()
	{
		return "";
	}

	public static string 麍曬谨正忬譇鎩慿()
	{
		return "";
	}
}

public partial class Accessory
{
	public static string 痭戅鍫谽幨韟娞熌()
	{
		return "";
	}
}

public partial class DialogShownListener
{
	/// <summary>
	/// AppController.RewardAnswerHandler derives from this class, so these static methods can also
	/// be named through that derived class. They still read nothing from any handler.
	/// </summary>
	public static string 氯霢麟缷鳄溺祙鮹()
	{
		return "";
	}

	public static string 澧磕檕垺钖邇嫦奌()
	{
		return "";
	}
}

public partial class MoveSmoother
{
	public static string 粏嬻罋琹宁暋鎬苣()
	{
		return "";
	}
}

public partial class ListRow
{
	public static string 唘泚袌枻鏺獿洱屁()
	{
		return "";
	}
}

public partial class 闆峱黃筃霷居诲摿
{
	public static string 凔騰獷偗詡娱竟岪()
	{
		return "";
	}

	public static string 覤阐麔碛釅貅鷊閄()
	{
		return "";
	}
}

public partial class ConsoleVar
{
}

public partial class PickCandidate
{
	/// <summary>
	/// These two PickCandidate accessors are static, so no candidate instance is needed to read
	/// them.
	/// </summary>
	public static string 輁咈鋊崄怖氒絁腯()
	{
		return "";
	}

	public static string 庑騹砀祑藄褴瞔恰()
	{
		return "";
	}
}

public partial class MarkerEntry
{
	public static string 呴郹賟滥玥祗醢祮()
	{
		return "";
	}
}

public partial class 糛粸苬攏殶蠘霪猅
{
	public static string 寒党哂破蓷燧呖澘()
	{
		return "";
	}
}

public partial class OrbitCamera
{
	/// <summary>
	/// OrbitCamera's accessors read no camera state, so they return the same text whatever the
	/// camera is doing.
	/// </summary>
	public static string 鋪立驐鼼撓鴃鱄豶()
	{
		return "";
	}

	public static string 怃偛熕畝螳诬絁銞()
	{
		return "";
	}
}

public partial class Bullet2Particle
{
	public static string 荒靟嫅皳鏊鏲觷胈()
	{
		return "";
	}
}

public partial class 盧蒙椋蕽鸃廦漘贓
{
	public static string 拀匵昛顰菠豢赫諺()
	{
		return "";
	}

	public static string 碚铬欇黣鱮问瓀礵()
	{
		return "";
	}

	/// <summary>
	/// This is the last accessor here. Like the rest, it is static and stateless, so no call to any
	/// of these methods affects what another returns.
	/// </summary>
	public static string 泯襳晿糱葚瀦黓庸()
	{
		return "";
	}
}
