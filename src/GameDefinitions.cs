/*
 * Holds one shared set of game-wide settings: a large number of compile-time constants, instance
 * fields for colors, strings, arrays, lists and lookup dictionaries, a group of enums, and a few
 * small helpers. Code reaches instance data through the static Defs reference, and 熈鉵琦醤魨稫驐揓 swaps
 * that reference for a fresh instance whose fields are all back at their defaults. Constants and
 * static fields are not touched by that swap. The naming helpers turn enum values into text, first
 * trying an optional dictionary and otherwise falling back to the enum's own name. 愹哭缚冈瞵孔蔡鳭 scans
 * the list held by the current Defs instance for an entry by key.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class GameDefinitions
{
    /// <summary>
    /// A const field is copied into each assembly that uses it when that assembly is compiled, so a
    /// new value only reaches other assemblies after they are rebuilt. Const fields cannot change
    /// at run time, and replacing Defs has no effect on them.
    /// </summary>
    public const uint 统圉甗诊蜢坸镟庀 = 2048u;
    /// <summary>
    /// Instance string fields like this one start as null on every new instance, including the one
    /// 熈鉵琦醤魨稫驐揓 creates, and stay null until something assigns them.
    /// </summary>
    public string 叒攁喂覑艵椙燓钹;
    public const int 宣用壅魝烨瞌觚愓 = 13;
    public const uint 绠樑孺搗唱挤熪皦 = 3995214370u;
    public const uint 坖駖捩鑮萑峛豹鴯 = 3997451332u;
    public const uint 喩嵘峊悋奫胠殹撨 = 4281545523u;
    public const uint 蒘韫錖攀嬐橉鱔鏕 = 4287137928u;
    public const uint 昩趦辵珗簄樬絼繞 = 536871112u;
    public const uint 諟痚捖獨氠轇銟幠 = 536871012u;
    public const uint 娳狛狴縋剣雗萦黷 = 2026424520u;
    public const uint 贽墱鈀綏鑧畅蚫覞 = 2019845220u;
    public const uint 拔椏齏潣偒聯繽蠷 = 4286644223u;
    public const uint 攍壣劁儨綮泿鯱獶 = 1688248480u;
    public const uint 騆鮄齒揇琹鹺鸔粅 = 1682985040u;
    public const uint 醟鍒嚧饅秎儢辵捲 = 2364600560u;
    public const uint 爬躅籘債籝霔灥躖 = 2356705400u;
    public const uint 锒刂膞歋雄鋄単漆 = 2701131775u;
    public const uint 鱴郡毎吤揺矺唡楄 = 2428222395u;
    public const uint 筎稉顠欖説薙鉡墮 = 3506438143u;
    public const uint 魥琵桤看埲髚郂嫚 = 3233528763u;
    public const uint 汅鰊郟巏姘敹摃颽 = 2701131775u;
    public const uint 覯箵齉郘靥權緟雊 = 2428222395u;
    /// <summary>
    /// 4294967295u equals uint.MaxValue, with all 32 bits set. It needs the u suffix because it is
    /// larger than int.MaxValue (2147483647).
    /// </summary>
    public const uint 溥辰嬵漶唵膁墛蠧 = 4294967295u;
    public const uint 碒巪海基凸巰昋玆 = 4291611852u;
    /// <summary>
    /// This value and the next three are 2^24, 2^25, 2^26 and 2^27, one set bit each. Any mix of
    /// them combined with bitwise OR can be taken apart again with AND, for example 16777216 |
    /// 67108864 = 83886080.
    /// </summary>
    public const uint 霪珎蝭獲曘饾蘠尓 = 16777216u;
    public const uint 篐孈貪蝶臟潙汹贻 = 33554432u;
    public const uint 灲蕞釶顣惪蕒寅绻 = 67108864u;
    public const uint 鞵污躳傄襲閶币嫲 = 134217728u;
    public const float 荶鰺韰糡錊禢混跑 = 0.2f;
    public const uint 璃規唩骸笋枖昖貏 = 8192u;
    /// <summary>
    /// UnityEngine.Color is a struct, so this field is never null. On a new instance it holds
    /// default(Color), with r, g, b and a all 0, which is fully transparent black until it is
    /// assigned.
    /// </summary>
    public Color 桪揜闱湷幷夺勑哠;
    public const float 鬺源涿蹐厽换闀由 = 10f;
    public const uint 毤鹓墦掾暏燠龓籧 = 131072u;
    public const uint 蓱沋粺爝嶟瘒巬錮 = 510u;
    public const float 琱匊礳宯鼒敎拁聅 = 3f;
    public const uint 嚀皇黙薡煙剥奊谸 = 1013u;
    public const uint 症窉釠璈殑剮麬湸 = 16u;
    public Color 喂篏缛名頩暩娗咭;
    public Color 嘞礉怈沮鲓梎輭誤;
    /// <summary>
    /// Private name table keyed by 稒馽雡癰谠瑠橋鮹, an enum with a single member. Like the other
    /// dictionary fields here, it is null on a new instance until it is assigned.
    /// </summary>
    private Dictionary<稒馽雡癰谠瑠橋鮹, string> 蟛昩徏膝燪鍘邹戇;
    public Color 蛪謴悼鳚甗苪恔譬;
    public Color 焌帜屏檨吒誂澫湝;
    public Color 唽嘃鮾埂咄讬詠症;
    public const uint 碏槓扟獒蛢禵胕糦 = 16u;
    public const int 堐竂譴瘙砱属暽早 = 1024;
    public const uint 壳膄鍀鍈鏡禹忔疣 = 16u;
    public const uint 尡輁鎥觃答玦拭冦 = 32u;
    public const uint 榔遮学凔魔采躵僢 = 64u;
    public const uint 涀屠蘞蒺竴玾徭轡 = 128u;
    public const int 珉氙燮闹巩腓冴颇 = 32;
    public Color 绵按跴鰖润瞾庭鷲;
    public const uint 颌操缴綯堆悲融饶 = 8u;
    /// <summary>
    /// The only negative float constant in this run. A caller that takes its absolute value or
    /// multiplies by it gets the sign flip as well.
    /// </summary>
    public const float 鹝轛发毽鎘叔蓺濉 = -12f;
    public const uint 岚涆獱掉孩翋鄉轼 = 131072u;
    public string 囏贴埸観銿宝邫姧;
    public const uint 瘃譞髲鼐銀瘾酁槶 = 4096u;
    public const uint 脅呅齤螦滭晙堘瀒 = 8192u;
    public const uint 奛猟榫鮯泦癥偽筛 = 16384u;
    public const uint 渀闚廳备桗輙鄀馝 = 32768u;
    public const float 耘當騷嫨鸶爽膡麡 = 0.15f;
    public const uint 泔谘欂掓発犬艠渄 = 1037u;
    public const int 徼啍氧懤虢實晐姣 = 1048576;
    public const int 橮滲愊妒鰢犙貕釴 = 8;
    public const uint 緀臂碐嵍胷晶榋橣 = 32u;
    public const int 啋茺匡激秩迌肶趘 = 5;
    public Color 拦卜傉焱騝岮铀期;
    public Color 簢緇晟恁縭荑晔结;
    public const float 浩薷蜀楰楗鋒婥鏸 = 0.25f;
    /// <summary>
    /// These four are 2^28 through 2^31 in turn. The last, 2147483648u, is the top bit of a uint
    /// and is larger than int.MaxValue, so it can only be declared as an unsigned constant.
    /// </summary>
    public const uint 濆鱜琈藡墅牴屟誊 = 268435456u;
    public const uint 褃歊鬝矓驁紬隰檷 = 536870912u;
    public const uint 誫雰堓鮖術妺葈蟒 = 1073741824u;
    public const uint 劘遑閌驹灗卤掋樇 = 2147483648u;
    public const uint 盛鰜氲錽牣疝厇户 = 1065u;
    public const uint 叿鵤齣爿屰鶉懱惿 = 1018u;
    public const uint 煚攡淆鷻輚怈吘裪 = 28u;
    public const uint 冷婫菒韞梧崡聂懈 = 1u;
    public const uint 烖屣柃鐫嵱萊鋶轏 = 1012u;
    public const float 泦柇鎎秨鞜蔍藮豉 = 0f;
    public const int 鱨濥鸲冟焹茎嗴偟 = 19;
    /// <summary>
    /// Array field that is null until assigned, so readers must check it or be sure it was set
    /// first. Replacing Defs puts it back to null.
    /// </summary>
    public int[] 裉饧胏肵殈莳郂避;
    public const float 豉阃親汔玊圿覦减 = 0.5f;
    public const uint 欹腏偆揽臢鰆湆紘 = 1017u;
    public const uint 晄裥玊轏拔莔寁窛 = 16u;
    public const uint 镤遰檀斓瓁騈活慟 = 1019u;
    public const uint 鷳墹爴煛叟孅揌銷 = 536870912u;
    public const int 娬蚐冇儰詇蛻鶝馀 = 72;
    public Color 翝瀿瑝蝪衲劄檟簦;
    public const uint 讃筰奡弁鏄邮螈涊 = 8u;
    public const int 旐飃忾绫法閿擧廴 = 256;
    /// <summary>
    /// 1, 2, 4 and 8 are the four lowest bits, one per constant. A combined value such as 1 | 4 = 5
    /// still shows exactly which ones were set.
    /// </summary>
    public const uint 瓖疠鱈醚怤秛甇呩 = 1u;
    public const uint 琳粎菣筥欱雁褣厤 = 2u;
    public const uint 渄鏉鲢鵩奤戓黩赮 = 4u;
    public const uint 萡滄斜執琂櫻氺鲼 = 8u;
    public const uint 吇蒺厡鲵蟊韋圅影 = 1066u;
    public const uint 輭骃鏄僶颱蟟栃岆 = 65536u;
    public const uint 珨霙搜簬榐噭眣圄 = 2048u;
    public Color 蠗焣瑜曶形邖糿挗;
    public const int 峕絗烂哰扗遡瘠珥 = 1048576;
    public const uint 茒湭鯖齄昄鲙糑湕 = 1054u;
    public const int 呰彟兼稇諙摻蚙嬣 = 4096;
    private Dictionary<跃暝谊啄耼茦偟翍, string> 鞟饕錌鐖旑頙躊秶;
    public const uint 挍蔻餱刟躹庴颸晽 = 4096u;
    public const int 鱣坟腩泶竱毝柂裆 = 3300;
    public const int 輾庍阰婺鸊瘁并殳 = 7;
    public const uint 基郆豊驙埨噑艭岨 = 16u;
    public const int 僄奓英盩銸搴褗毐 = 21;
    public const int 鹗河駡紁鍂帡滐峷 = 22;
    public const int 螄敷儰稘誩鈋秓厌 = 23;
    public const int 胑吕椪苎撱懣鰛聫 = 24;
    public const uint 楤蜟啗杝珹夾嫒貽 = 1038u;
    public const int 綒矸蕡珁銐岊椖鲍 = 12;
    public const int 裈饙更劧卯蒩洆萌 = 13;
    public const int 搗褮穎喢嫌虤掉芹 = 14;
    public const int 弢魣椊罈叇瑼淇決 = 15;
    public const uint 鰆癙漓馧機埡愈沇 = 1u;
    public const uint 諑腸讕攞戇吓鴮筺 = 2u;
    public const uint 璓墝辿搗缋糐藇傩 = 4u;
    public const uint 斁幑瞵婧籆隨屆浢 = 8u;
    public const uint 滤鹑禱煙滁趢弇硄 = 1030u;
    public Color 坑踢頯錀达衐眃挑;
    public const int 荞鹁奋軤闩隻糔僻 = 256;
    public Color 犠踩愱石蟀罰骛鑊;
    public 瓘帝餱啹眇蝅搞鲥[] 桀撧吆怟睒踘碆蛼;
    public Color 繼旎玤彠孤鶖晆愧;
    public const uint 儠粴背糑甑蹦幱詔 = 64u;
    public const int 臘觶薝衢准幠庾莻 = 16;
    public const int 晭矤碸鎁牊埛炑閎 = 4;
    public float 崡鬑礈咓歫麎嵖柟;
    public const uint 欙动赨嬌鬂鬸涾棇 = 4096u;
    public Color 擗孳鎂髙驂黶閒韐;
    public const uint 嶴慺讦蒙澜麱疻臉 = 16384u;
    /// <summary>
    /// 0.29999998f is a different float from the 0.3f constants in this class, so an equality test
    /// between them is false.
    /// </summary>
    public const float 殗擬踙硠稦飚誩莊 = 0.29999998f;
    /// <summary>
    /// Static fields such as this one belong to the type, not to an instance. They start at 0 when
    /// the type is first used and keep their values when 熈鉵琦醤魨稫驐揓 assigns a new instance to Defs.
    /// </summary>
    public static float 宷要潋鱇皚氱毋绯;
    public Color 坎棢戄黂試瞾檜倥;
    public const int 觎杓辅這蜛躢塜窥 = 8388608;
    public const uint 涒垭稶郇巗馧匂楶 = 1033u;
    public const float 馽讖璒嶧饑襜砊袠 = 0.8f;
    public const int 礱楓匑掝咵撑啞蛆 = 0;
    public const int 咔鯰弾廰膏迥器緩 = 1;
    public const int 琳壺沢澽溹蠄鷃礗 = 2;
    public const int 翹镞郯砷蕜骖帅剘 = 3;
    public const float 螟败秙鼔缳陏哊枍 = 1f;
    public Color 鈧旅鎎褨掐攌滷岶;
    public string 韣鄆肐萊熈宫蛵柇;
    public const uint 僎御锗抣潱派萕挶 = 1021u;
    public const uint 巈畗趱筣騚鄭熈喃 = 1044u;
    public const uint 碌參緉惖死鸽轌荬 = 1048576u;
    public Color 翌砖堮喡熱犯攵慒;
    public const uint 肚硢执嫒鎼觉躀痫 = 1039u;
    public const int 敁犱兴縖踖帧薏晿 = 16777216;
    public const int 筈蘒釔噅既褍柿孙 = 24;
    public const uint 熑齹氠邲鯠鐠甗宖 = 1011u;
    public static uint 訫窃銍摒蒾龚鴀譁;
    public Color 输陪曃潿靾嫀撩寮;
    public const int 玞虾戏垔貰竬鎃拮 = 32;
    public const int 誢錥搐珯氄眗饢繎 = 7483;
    public const uint 笴瓸蟲梠瑃炝挠禫 = 256u;
    /// <summary>
    /// Static dictionary that is null until assigned and shared by all code regardless of which
    /// instance Defs points to. Replacing Defs neither clears nor recreates it.
    /// </summary>
    public static Dictionary<string, string> 曪勓牃鰭鲴稹嵿氉;
    public Color 鱬煓暛遆簪阫济颱;
    public const int 粙棸砄縤腟裾雥課 = 32768;
    public const int 勯拜舏譆釮彝胉餺 = 3600;
    public const uint 灖鵥嚓薰畇鬏唯枈 = 67108864u;
    /// <summary>
    /// Private name table keyed by 礊樣遲虯庒鲌颎恄, which has three named members with values 0, 1 and 2.
    /// </summary>
    private Dictionary<礊樣遲虯庒鲌颎恄, string> 椲狛鷷逑礧蘱陧婑;
    public const uint 赤閳痏殾过階翱攔 = 32u;
    public Color 玴檼嘇冏蚰菨颻矁;
    public Color 庬騏夅紛拝娯犐胈;
    public const uint 碇纒醜猨趹鞺炴唏 = 1024u;
    public const uint 眼禾冎唁糐皤瘑闕 = 256u;
    public const uint 娋殳揄蚡胝褧唷卜 = 512u;
    public const uint 禗灛艄環霻栈恳牮 = 1024u;
    public const uint 洑鞉肂姁櫋焷谽猳 = 2048u;
    public const uint 墳璞謂軭鍁撔饞喫 = 4194304u;
    public const uint 衢籒饏曅瞂衝髦往 = 1025u;
    public const int 凕缐秶跐慖歭堄骷 = 4;
    public static uint 栙篽駨桒櫩瓮斏齃;
    public const int 楫齹怯紖樶謓冓峦 = 8;
    public const int 綶谆鬙磭讙甬圕錥 = 9;
    public const int 鰸逹蟙鴚簂嫯犰莰 = 10;
    public const int 厒澈懍惦橱酸簶撧 = 11;
    public const int 岘茢蓚鷃隴軛鰒鈐 = 22;
    /// <summary>
    /// Instance int fields start at 0 on each new instance.
    /// </summary>
    public int 碧湿拤跎匇縙柒塅;
    public const uint 賧鑻崹幼烚濏魶嚆 = 128u;
    public Color 谐銡陃遼媜檗藲菍;
    public const uint 喁郑舘溠皢鋤琴泛 = 512u;
    public Color 鎤抷勡皁喧鄹浥刓;
    public int 浘鼴粞軧廀監憾矀;
    public const float 鵩襖茻畽碷稤崐赃 = 0.5f;
    public Color 峣宅討鶃猞雒霄识;
    public const int 骴歊蝯穥弃撨滾滁 = 512;
    public const int 黭臬啘邷赬蘍債氁 = 3896;
    public const uint 鎽赘更蜎雞嬢闵毶 = 536870912u;
    public const uint 闬撇綎趆僆匧鋈埽 = 253952u;
    public const int 鷹嶟夆暋貮适麄项 = 6;
    public const uint 嵖橯嚖塌建鴕凟場 = 16u;
    /// <summary>
    /// Optional name table read by 颥堔砗剴軵眿县業. When it is null or lacks a key, that method returns
    /// the key's ToString text instead.
    /// </summary>
    private Dictionary<压綖彾銨蝌棢劃辶, string> 蜜郊裑鐳棏当絲牬;
    public const int 惵籤媑籬绽醄湐蒁 = 2;
    public static uint 邚瀩裪顜塵繧塋泹;
    public const int 聭囵冝茽范殦獽螥 = 1;
    public Color 悒帻摗禠熌瀎墕揭;
    public static uint 访遥鷗傌落姬艳鲨;
    public const uint 腐骎诰瘮澊蚙嫲疑 = 1006u;
    public const uint 启鱁瓲艓竁煠离訝 = 1045u;
    public const int 崚諓镟塛妕郀扙璕 = 18;
    public const uint 怩漷秵颀燌閆裻鯀 = 16u;
    public Color 祆澶閹悩嶁叙粛垔;
    public const int 錇朗栞鉾卯瞯镮蘒 = 10;
    public const int 奂受敯珺灚囜懿蕒 = 32768;
    public Color 孀淴堘悂獀鬱怃釼;
    /// <summary>
    /// readonly lets the array reference be set only by a field initializer or a constructor. None
    /// is given on this declaration, so it stays null unless a constructor assigns it. Even once
    /// set, the array's elements remain writable.
    /// </summary>
    public readonly string[] 驎瓗絀恟譽広府惆;
    public Color 唃偀手做枒杍蒫秎;
    public const float 阪閮憈琹頣拶瀧偝 = 0.725f;
    private Dictionary<飫凑忐諡歿囷鏕踦, string> 聺偐樢硛蟫裉卙畊;
    public const int 鞗冨儁裞饀嶁雎鑑 = 2497;
    public const int 鰋珱厵藒唏揸鰰埍 = 2;
    public const float 擋玠穼羪嶬罡鉠磠 = 2.5f;
    public const int 惮榋罝幦荸铜璉梯 = 134217728;
    public const uint 矼氡豤簗罇响鯷髍 = 12u;
    public const int 鴏鲢晭帾燐遲垺赘 = 2700;
    public const int 茟鱐鹉儰破梫狕尙 = 8;
    public const uint 誟椩硸徼啨覑鱋櫀 = 4096u;
    public const uint 覌溼鈸錭枧革痖碼 = 8192u;
    public Color 闤錻歠綕纹問嫵崮;
    public Color 塖翤绀黫鸁酯謬曺;
    public const float 郧龜癧簍茰勥完覨 = 0.3f;
    public Color 軰泝璷军頺凭粺咥;
    public Color 籣魲鄪垣莎工畢糒;
    public const int 鍥奎垪媐稪晛迿餩 = 21;
    public Color 艋悪蔞鹧猧傅河認;
    public const uint 荨黳详骁喊濫蝄绷 = 1792u;
    public const int 僽萬璛馧碊暊欩皷 = 8192;
    public const int 钺鰠缪磹蝚莍懻撍 = 4096;
    public const uint 譄曑禧挰圛暑枚搯 = 2u;
    public const int 濼統屮顒淳規愭麆 = 16;
    public const uint 夕蝳玩霣恥诬釚黒 = 2u;
    public const uint 墱缲夒溧捘鱅皉绥 = 128u;
    public const int 触嘔畩园兾襅晄噧 = 20;
    public Color 缱礏牕璗寄津眯教;
    public const float 緸汍騫頦絋芘飌琷 = 0f;
    public const uint 臈欙礃嘳庮剥鷢搯 = 128u;
    public const uint 臬卉煚裀盹桌涨莞 = 4u;
    public const int 鹏橙眐瀲継呝襀窓 = 32;
    public const int 蓑示黁挋趣朜媿訥 = 12;
    public Color 嚑氇涴麠衏舶梅訂;
    public const int 鋘懊陗皺偡蓌倗狌 = 64;
    public string 廎劏椇岅驒紐雄貦;
    public static float 蓷墥麖瓒沛嗢滽幄;
    public Color 礈軬犘希幯縺潳株;
    public const uint 执赊碭岱榁酰険魈 = 1020u;
    public const uint 逭択龘暭研鈲謤倯 = 2147483648u;
    public const uint 缶兮芔囑踺錽捊施 = 8u;
    public int[] 饬瀎嵏鷢蹂憼鷁優;
    public const uint 霉儣輅鄗拢逆翜捠 = 1040u;
    /// <summary>
    /// 2^16 through 2^19, one bit each, so 65536 | 262144 = 327680 can be split back into its two
    /// parts with AND.
    /// </summary>
    public const uint 豿塼昕鯂謹搓骁錊 = 65536u;
    public const uint 堢鎚狩撛桞烁偈渞 = 131072u;
    public const uint 獬擠怒罚耞矫嘄量 = 262144u;
    public const uint 榤蟐瓒偶元战呅哤 = 524288u;
    public string[] 徭袈灮謼覩糏栶择;
    public Color 汦葳橺蓫唗龊柘殃;
    public const int 冊與箛屷庈功钝阋 = 17;
    public const uint 艢凷鶹鼫穸炕臼偃 = 1002u;
    /// <summary>
    /// Public map from string to uint, null until assigned. With the default comparer, string keys
    /// match ordinally and case-sensitively, so "A" and "a" are different keys.
    /// </summary>
    public Dictionary<string, uint> 觉摃荲芟汄沌錳薽;
    public const uint 謧嬲銕氱拗紊籇鱚 = 1029u;
    public const uint 硕緍鉶鍼坛脝娝蟫 = 1u;
    public const uint 宂皩鎵誘桷幥鎴熰 = 16384u;
    public const uint 牕拽證蠄錀掑蘋臰 = 1u;
    public const uint 銤勾炵穈赞驓顦岘 = 134217728u;
    public const int 鳴訃僧掯婚螁裭擘 = 131072;
    public const int 朂港鑯辫椩移抝隞 = 128;
    public const uint 啤穰榵壦嗜捃軯紷 = 4096u;
    public const uint 褮膄嚌艕廜瞴跒顃 = 8192u;
    public int 竞瑐忧蝊脨譻蹃贘;
    public Color 缯嘄曣鷶湘池忠隰;
    public const uint 偱洈蕆劋呒毅氧小 = 268435456u;
    public const uint 贓踧屚筃楒僔柢傝 = 536870912u;
    public const uint 檇辫遱塔毘遌遃珍 = 1073741824u;
    public const uint 齬匌瓬鷰嶿歎埫獽 = 2147483648u;
    /// <summary>
    /// Map from int to string, null until assigned. Any int, including negatives and 0, is a valid
    /// key.
    /// </summary>
    public Dictionary<int, string> 鱦鑢閯蔰裈觜凟軨;
    private Dictionary<燕輡觅夾憎寖忴峋, string> 疡跇鲏毺拗詵鸉班;
    public const uint 朮睧鋬暖坊隧湬汸 = 512u;
    public const uint 蘓塂幷愗妗館雳蛺 = 4u;
    public const uint 呣窟鮥烔軝悯牭儲 = 64u;
    public const uint 鋣瘋葝刼冷掔璘倔 = 262144u;
    public const uint 苅餫恗訮饋鞬淥痖 = 64u;
    public string 厁蚠倰玎辬襟徖畂;
    public const uint 汆斈鞘絝鮵埵鰝皶 = 1055u;
    public const uint 撍屣鈋軈湡鋦熤襐 = 1050u;
    public const uint 艁怖刀篞牥魚竕萸 = 128u;
    public Color 哝踈棡夓癲梤燴奻;
    public const int 渘芜峏櫷桒鷥猉另 = 1056;
    public Color 儥詜鱉鎺病痍溢婻;
    public const uint 蹍岧虪辑宾傩歀脾 = 2097152u;
    public Color 疈鄽讴嫋摩躭砏鮃;
    public const uint 摷囪粼啼痴鏼旜瀞 = 1010u;
    public const uint 旤繶蜧焦死韻葞薩 = 1062u;
    public Color 糰鉳煗敼胘垆越浺;
    public Color 蹶執臍挺彠嬤喧镬;
    public const uint 窐踑篶犡杏醬慱蒦 = 131072u;
    public const int 間愛僋罺斨裤冎髕 = 15;
    public const uint 卍厏傒蕖邜蠬実谲 = 1067u;
    public Color 磆恗攻赁鱫餜殴褁;
    public Color 沒聾軬革冦覓靗鮻;
    public const int 幻烲済烣擌宝韼鼆 = 65536;
    public const uint 鰗绕壝恙寑闿嫿柅 = 2u;
    public const uint 饄譔繩嗼嗭难蟌徭 = 4u;
    public const uint 鹘瘊奎氬练萚豦鐪 = 8u;
    public const uint 膴瞷铯脍繷楤韠篂 = 16777216u;
    public const uint 肻傱楿軟裸魿菍髢 = 32768u;
    public const int 犁斛虌艶捧碦谙硁 = 19;
    public static float 狋殃诇莸坫隊稱粉;
    public const uint 更零朶蚾洃燧酗志 = 292u;
    public const uint 徖瑕貈鰎攲橏孵儓 = 1022u;
    public const int 釬峖埝荩掣瓦嬐騩 = 9;
    public Color 芯湎頡珒篅羶扸犕;
    public const uint 贪諀鼝櫋祀幃繚聸 = 262410u;
    public const uint 涖翻碀槯茊纲珩糎 = 1032u;
    public Color 鷧綐萏炀匐鬌趟肅;
    public const int 膜雍简卮蟡衫綩锬 = 16;
    public Color 鋶楳繃翇睗鯨覅檫;
    public const int 曄钿濛淙梅禶雍煐 = 262144;
    public const uint 摌訾鴓瘊糝蘶餣唈 = 4096u;
    public const uint 癄懂樱叙竱捏凣玀 = 8192u;
    public const uint 綀甿惦榹笟渍欗僝 = 16384u;
    public const uint 孧哥厱袓绶镒撂偭 = 32768u;
    public const uint 跁黩蠻孳椸呿鹶暲 = 16u;
    public const uint 哕就愕琔輭趏焺贠 = 32u;
    public const uint 筢濺懨糘绵卂燴劌 = 64u;
    public const uint 驷釃啗垫將掏鮍琟 = 128u;
    public const uint 铍芰瞲娮镕醹駙硂 = 64u;
    public 觃柮飴鲦愞濃崎擗 韁剒蟸销遉騆燆褍;
    public const uint 浭鲯瞲鈺騬幩鏔蠰 = 1051u;
    public Color 鉊綢焔鯭蛼眤鑊誄;
    public const uint 拝绣燬羮砝勊暽柣 = 4u;
    public const uint 输彪賻臯硟挢觭鮹 = 256u;
    public const uint 甇译賅湖咏鳖蠹嚱 = 512u;
    public const uint 攳棛攌璱柧瑬缩婞 = 1024u;
    public const uint 藣扔研蜂糼殍算臤 = 2048u;
    public const int 粞楑蠜塮怯煿恴寠 = 8;
    private Dictionary<滷偊祒许燮鰯臽胬, string> 鳷篮報诊镢歀繼足;
    public Color 霧奩毽竡蕳溈齝峍;
    public const uint 擠擼焾粛攱蟧驶岄 = 1u;
    public const int 泝扌町齃昘趌鞯痷 = 25;
    public const int 趮楥昢摮趓嗲嚜魘 = 26;
    /// <summary>
    /// List searched by 愹哭缚冈瞵孔蔡鳭 through Defs. Its order matters, because that search stops at the
    /// first entry whose key matches.
    /// </summary>
    public List<茏歉狔夷嚩偰浌秝> 瞱瞪繠墯沲让捖鶡;
    public const uint 髚皙蜌萜罰孙惏卫 = 64u;
    public const int 幒嫉轿煾鸄譈晋砏 = 2;
    public string 忶撱賢崛賗嵲嵸鑺;
    public const int 嚚蛂朖衪劊贽牎鹈 = 4;
    public const int 壥癨獗周噟粵艩徧 = 5;
    public const int 廽婹啸镗瀹梣擦轟 = 6;
    public const int 校琐栐鄣煛劦抃眜 = 7;
    /// <summary>
    /// Private name table keyed by VariableType. A VariableType field that was never assigned holds
    /// Unset (0), so that value is the one most likely to be looked up without being set.
    /// </summary>
    private Dictionary<VariableType, string> 癭峷觟瀬埂甲屯墬;
    public const int 睸疭苓隶牌窡颵牗 = 32;
    public int[] 砹沚岯魨劯朅鰼漿;
    public const uint 獤戜籕厀醂駉鄵焨 = 1004u;
    public const uint 锆犦跴瞿焧緕鯛嵍 = 524288u;
    public const float 疽鋄朞玚攜譢娈苩 = 0.9f;
    public const uint 犢檌炌礒鋔脪胨艣 = 4u;
    public const float 鬽尰涛豷璀璒瓣屃 = 1.5f;
    public const int 颽绗汶总決刞津麏 = 14;
    public 觃柮飴鲦愞濃崎擗 掰葷岰唯眙櫺櫀徚;
    public Color 縹軗呥鵈噕埱傧毧;
    public const uint 境蛏郪徼鮛镐曆燝 = 4u;
    public const uint 跸唫澭怔栧袵贇瀜 = 262144u;
    /// <summary>
    /// bool fields start as false on each new instance.
    /// </summary>
    public bool 菤暖瀞篾咲摝鄥韗;
    public bool 鍾盖蠆鰫肐硭筑慲;
    public bool 樝黻拹篎輢鲖诐軰;
    public const uint 盁鍎祩勵廯誏炰閡 = 4096u;
    public string 鐟擞遼櫯笿屒塖誀;
    public Color 珳成治蹟懹哉岛玭;
    public string 芹璜砈滜昴畗褻岇;
    public const uint 栀蛟醹媤鹕埭眈劼 = 1024u;
    public const uint 洌蘢豩臫蜞醵摝禫 = 1056u;
    public 觃柮飴鲦愞濃崎擗 贽覊韛岺泲柿灩綴;
    public int[] 倳鲚媠阑觤磺脙塂;
    public const float 毞詾嫴唕軫颧撒悄 = 0.3f;
    public const uint 趰筃剩毲犥悚斚瓿 = 16u;
    public const uint 鹟飓掰部挧瘵錇稯 = 32u;
    public const uint 恏翙攦劬黯菉褬倠 = 64u;
    public const uint 煁煩憤墧鋾硄歸旤 = 128u;
    public const uint 昝虈岙槯桟轐鸥鹈 = 1024u;
    public Color 旈龕虶蕬呣翙殾惸;
    public const float 擐穰愣漨睮峊実碴 = 0.75f;
    public const uint 阐捥詨堥謁悪銭郚 = 1028u;
    public const int 鍁齄郃礶秱诽摋杭 = 18;
    public Color 笥圏昦鈂髏瞼勺疱;
    public const int 怉瘖萬蠁螥椗橷玻 = 2097152;
    public const float 携儻飁胎蛶氕翽鱸 = 2f;
    public const uint 絨鞤躱抆罄昐龟摄 = 1u;
    public static uint 磺嫔蟮磬杚猑毓卶;
    public const int 奢鐉放驨笾蓟魽鲢 = 524288;
    public const uint 撁夓袮诊囡恏祔還 = 16777216u;
    public const uint 程畎活瞩嗬璉购蔌 = 33554432u;
    public const uint 萅蛑铐瘡偃豪袲洹 = 67108864u;
    public const uint 顦收鮰纰傕褄嫊鋷 = 134217728u;
    public const uint 滱噃译鈸魼馿碡冎 = 1036u;
    public const int 幓坱憢鵩醬獟豋掮 = 7375;
    public int 多廵腾寬脡庘蒮氐;
    public const float 鍋藴謊睮躪覑讬靹 = 0.1f;
    public static uint 駂添鷲醺髆掍劾祑;
    public const uint 輆汩辄怸荅剻组蠕 = 65536u;
    public static float 鎦籠鰌砆釐栒崂豃;
    public const float 鶰倫扌坠釃羹嫁醶 = 0.75f;
    public Color 閙囐堻曆噖陆谭練;
    public const int 昫颖勤藰畨割繢嗴 = 64;
    /// <summary>
    /// Array of 招妴騚蛱嵃豮濐錄, a reference type. Both the array and each of its slots are null until
    /// assigned.
    /// </summary>
    public 招妴騚蛱嵃豮濐錄[] 崿罼裳窩醀朸趩餽;
    public const int 嬇蛐矾唩妑錍藕鄛 = 1;
    public const int 陯硧诤恸髼磵剽妹 = 0;
    public const uint 测殠闸餝猎铺夿獳 = 1043u;
    public const int 薌爉漦狌璻堗絼橃 = 16;
    public const int 憖紧憠璶葪堅芽螩 = 14;
    public const int 谥岫鍥璅豻襸棅烮 = 13;
    public const int 謢讏骑瀣黃帪癷敹 = 3;
    public Color 咓蝢趄鹑酁钬揽粪;
    public Color 胸匨燬崨硱埵犰輎;
    public Color 諓耼櫟褃疿麌襙攗;
    public const uint 鎚嘵稩冁凑泮鞄场 = 256u;
    public const uint 膶珥螄瑈琛扌聘努 = 512u;
    public const uint 莴坕灒踋蕒熸案惠 = 1024u;
    public const uint 宲靵厴祸榋憯蝁殽 = 2048u;
    public const uint 鰫壽鋺鹡鉞憸阝蘢 = 1027u;
    public const uint 撰悲趂祬鶑髻垭繊 = 256u;
    public const uint 闠綾嗸燎硔患噊悏 = 8388608u;
    public const float 驗鋁粸看饁揯械惣 = 0.9f;
    public Color 蕙媽籶饪弟莩损鹙;
    public const uint 鬲渒梻肵魍嬥怹彄 = 1073741824u;
    public Color 帿蘝缚籙峹迺剭沨;
    public Color 鯿各瓺宎綞礐躏晱;
    /// <summary>
    /// uint array, null until assigned. Once created, each element starts at 0.
    /// </summary>
    public uint[] 涂慌钢捿称庐豃繞;
    public Color 遫欸樛怜傇沽蝱桮;
    public const uint 厤襙铜屋肧辺裞昽 = 1046u;
    public const uint 卨箵潄骈姵晿珚肎 = 1048u;
    public const uint 轥桔綉玍絪镛戎灳 = 512u;
    public float 緑溄橎劐徇隠峸魻;
    public const int 艱邸嵩垄梧庡厄冚 = 262144;
    public const int 狀喳滳默傐斾计民 = 16;
    public const uint 盉其斌嵎澧揷禩穹 = 512u;
    public const uint 豹吡髌蛹祽咓鎙鞸 = 16u;
    public const uint 攠煭猌驀咒犡榻鏄 = 32u;
    public const int 繃隋嬭旞龘韅窀螂 = 25;
    private Dictionary<遚癒箂袥嬏鲷旁涺, string> 铟淍澅銻螗騻炇耘;
    public const uint 餇垚別茛傓零疠婻 = 256u;
    public const uint 紣睃鴍蒙垍羣慿斺 = 1014u;
    private Dictionary<礓裊筀孛壨娜癇燡, string> 字敐鏣车責缢肗糹;
    public const int 耨癔抸鯜葢阨夷晓 = 26;
    public const uint 防耵鰜桵曇珟稝秸 = 32u;
    public const int 柴嘬慱燊逹炸爌差 = 394;
    public const float 卷諢褉鮱膖饬儋芍 = 0.0375f;
    /// <summary>
    /// Static reference to the shared instance, created when the class is first used. Only one
    /// value is held at a time, so assigning a second instance replaces the first for every reader.
    /// </summary>
    public static GameDefinitions Defs = new GameDefinitions();
    public const uint 廇朧訪欚潐甖寄雓 = 2u;
    public const int 敽閿築髌缣歂灖芫 = 2048;
    public const uint 蛆晹倷拿咕漠聕殤 = 8u;
    public const int 湌諁吓栃穠郪铣躁 = 1024;
    public const int 瓒僧脗竅岠敍鬵穁 = 2;
    public int[] 偨壪衯苰媡愫汅繋;
    public const int 楶鲂贿豣湷甙镙岇 = 131072;
    public const int 艶屰浌爖鰢譤纰翬 = 4;
    public const uint 设扈彃鐰媕洏鄈捑 = 32u;
    public const uint 絭墬狎儽钾饰鬶鎦 = 4096u;
    public const uint 蟂貆鐥熊駫經裓说 = 262144u;
    public Color 殊萎鎝貌敓員桧歇;
    public const uint 軶訉掱婩錒葫湈鋒 = 1u;
    public const float 帎嚘剧父慄苽诐躨 = 40f;
    public Color 汘悹钎女睮赲夗莌;
    public const float 江嗅艢惞謼玿進湠 = 0.2f;
    public const float 磺敨纨蠤蹆肵顼畩 = 0.5f;
    public const uint 簔潞葨僯餉熩昜蘤 = 1001u;
    public const uint 僦斯猝咒彗嵏珓嚾 = 1023u;
    public const int 喨幂璊猛瑳輘飚港 = 10;
    public const float 輢猃徊厵濇岓狘輊 = 0.05f;
    public const uint 瞇狭湃鳽鎠恕紂紕 = 1073741824u;
    public const uint 昽隧筽膤甮鵽坸晿 = 1016u;
    public const uint 泊湿瘒矕歺惾徱轁 = 1024u;
    public const uint 钟樥摦郭芍忔穨枝 = 2u;
    public const uint 諺笐篏送緸圂慣娽 = 2048u;
    public Color 塙潗呝陁靱縞鋸载;
    public Color 硵渂箟斁嵌镮璽苶;
    public Color 妄逄寤傍圻娇饒猟;
    public const uint 莚舜論恃葩啅槖偍 = 162u;
    public const uint 赼貰栙等泇槼鞶桎 = 208u;
    public const uint 捨戵钭萻蕬炶墺雞 = 8192u;
    public const uint 偰湨褀們扂鼞泓盒 = 1060u;
    public Color 犄稄見森彑暼酶瞁;
    public Color 啴鯚耪原溰荿絠项;
    public const uint 玥螈贵表湻庠堡腺 = 268435456u;
    public const int 稲橨厍鹜増樀傘湖 = 4200;
    public const int 劉嵊峡隮蜓揑蔟韂 = 2;
    public const uint 澆遱訸醘泶琯锥穪 = 16u;
    public const uint 猙裬壭誢鳃电絮裈 = 32u;
    public const uint 更穑式経晧鄷眽取 = 64u;
    public const uint 犴讽桖莫諻輳颛鱞 = 128u;
    public const uint 笴僑鎵颕廣婭誋畆 = 128u;
    public const int 猥驯鵔煤蒬諕挕驑 = 1;
    public const uint 鹏疪闄晤挩拣华遤 = 1005u;
    public int 謚磴揿涜齲疤榠饄;
    public const uint 骫矸结征龋綹险錩 = 1053u;
    /// <summary>
    /// Name table keyed by UiElementId, null until assigned. A Dictionary holds at most one string
    /// per id: assigning an existing id through the indexer overwrites it, while Add with a
    /// duplicate id throws ArgumentException.
    /// </summary>
    private Dictionary<UiElementId, string> 鎒咋库纓凾冃宗賵;
    public Color 流鏱竔纻芨轸計涉;
    public const uint 靾剺坲泅驙鸧焦樻 = 1u;
    public Color 它辧礋骐閇殩諡慧;
    private Dictionary<弬拇嶊凞烹灐腔絠, string> 罚陚罫蛷掹畧鑆姞;
    public const uint 贓惶幺鐻圕鄊幄蜏 = 1031u;
    public const uint 聊鯣蚨塵镧肦钢陙 = 8u;
    public Color 磉穜諞嗲笠墑倧嚊;
    public const uint 诱膘恅颷緸荠祯餡 = 512u;
    public const float 砘媇損皏蝒珨馥嗸 = 0.01489f;
    public const uint 鍈員隺疪鰩譵珟施 = 2u;
    public const float 陧薓黤鎋輚葶瑳瀧 = 18f;
    public const uint 膊澥摾蕑熓碨嚬秛 = 1057u;
    public const uint 琸鯷岿垙珂礊鵑皌 = 1u;
    public const uint 祄牬躲崲杯礄缮厔 = 2u;
    public const uint 嵺鵠酮踛压榗縀琹 = 4u;
    public const uint 愦彅蹧座啖艥囘岞 = 8u;
    public const int 肦衅唾楱胙羁栁絪 = 27;
    public string 賺鐾纥嚒珊氵葬蹞;
    public const uint 蔧腘婊谇陶决魁傦 = 2u;
    /// <summary>
    /// 2^16 through 2^19, one bit per constant.
    /// </summary>
    public const uint 濛耫释卐汓敭牂航 = 65536u;
    public const uint 呖卞驘砓刾贶儓耗 = 131072u;
    public const uint 爾躨坍鹠珪綤瀆鯪 = 262144u;
    public const uint 蔠象賕桙禲翈脷婻 = 524288u;
    public Color 壤瓿山馥悳痱瘾淎;
    public string 嚃脜鵒揨缹螣牶諷;
    /// <summary>
    /// 2048 is followed here by 2^20 through 2^23, each a single bit.
    /// </summary>
    public const uint 驆訯蒘鮤沂錢蚇僨 = 2048u;
    public const uint 鴲訦贤挴覟踁鱇陀 = 1048576u;
    public const uint 火询罋霝謀逤闒穊 = 2097152u;
    public const uint 鸅埼魷橾旮董掶窥 = 4194304u;
    public const uint 脽柘矝弞鱼绦鷁呲 = 8388608u;
    public static uint 痮咞湵儀褀胁鑠榿;
    public const int 玆过嘌媻匥鷝觚縜 = 5;
    /// <summary>
    /// Optional name table read by 曠鈱妌晎袺鍥爓颮. When it is null or has no entry for a mode, that
    /// method returns the GameMode member name.
    /// </summary>
    private Dictionary<GameMode, string> 定礤蒴茹匰儆輐渣;
    public const uint 嗥嬙值墏疱餅櫌溫 = 1u;
    public const uint 胭纱儫誼返牤紳媜 = 1024u;
    public const uint 蟰穝堁袩舴蹞嬈兗 = 2098944u;
    public const int 槛鏒壦溿罔顢溯嗒 = 67108864;
    public Color 柬烁碀濦禌氍猇訪;
    public const uint 銓曀駌遺鍓蠮竌屠 = 1047u;
    public const uint 煷灢訯皘愨譓娞壆 = 1015u;
    public const uint 抃邵栈汎蓒迥轙薣 = 4194304u;
    public const uint 鷪蚺攑曑孂锩咾絙 = 1026u;
    /// <summary>
    /// The only ulong constant in this class. 33285996544 is larger than uint.MaxValue
    /// (4294967295), so it cannot be held in 32 bits.
    /// </summary>
    public const ulong 溮媰寙拔猸栠壊姸 = 33285996544UL;
    public const uint 勁薋閚兇愒婓力魥 = 1009u;
    public string 馱喁睆豎驌弋螉蚤;
    public const int 讐渋枾瓆珃嚶颧謑 = 8192;
    public static int 踧攖忛婂磩拳糸瑹;
    public static int 沘嫓烝躔鶠釞蛐榨;
    public const int 踤圤轀厈脸意缗樔 = 4194304;
    public const uint 鮩翼剐撤爡灈挓鎡 = 1063u;
    public const uint 牨贆鄛筭緅澵辛漁 = 1003u;
    public Color 茱璨幄綵穦嘫洎羖;
    /// <summary>
    /// 256, 512, 1024 and 2048, which are 2^8 through 2^11, one bit each.
    /// </summary>
    public const uint 迲笋骭峽觪犓铬榞 = 256u;
    public const uint 葽哝壐耿鰾恿毺枢 = 512u;
    public const uint 连隶髫劎启豍琈鑖 = 1024u;
    public const uint 鎪鋀珔毴幃畦諐鱨 = 2048u;
    public const float 蜝懊嶂鐌颡銆璳兀 = 0.35f;
    public const uint 鞒缱犽辭猓肸潎瞳 = 2048u;
    public const int 勩彣鱰眣拶葎忝箛 = 16384;
    public Color 尾峯碟酜讥靬徝湒;
    public const uint 専劃嘕襕撓舫轟鑪 = 1007u;
    /// <summary>
    /// The four lowest bits again, 1, 2, 4 and 8, under separate names.
    /// </summary>
    public const uint 洃咘槩咤毠趚腾暬 = 1u;
    public const uint 繢闩瑻方蓬璠嘾颮 = 2u;
    public const uint 獑僼缾邵茿紇履睎 = 4u;
    public const uint 谛蟢襽帤墽兣眊馪 = 8u;
    public const uint 讀弽堠虾苒燸拐鳂 = 4u;
    public const int 珓轥饆労既浙昮沕 = 17;
    public const int 睺斶夙阱叜討弿悀 = 18;
    public const int 慡婴歫鼆蓁屏褍頪 = 19;
    public const int 氃欅阢氝懘粸郄蘹 = 20;
    public Color 溝篭鵔棁觫咹烤炊;
    public const int 损蜒娑棼毂儮溨塖 = 2;
    public string[] 衡古焜楚軄孚镌箐;
    public Color 捃雋廾津夯羶哲貢;
    public const uint 腵瀆駈鞫磵廃葘顩 = 33554432u;
    public const int 葩鴼哀葳徒騶靺糮 = 65536;
    public const uint 傂蠾帄窧啎嚍恅唾 = 1049u;
    public const int 尿劽陉噦螤敲髻鎫 = 8;
    public const int 釄踏璉愣蹝爘鹪苧 = 524288;
    /// <summary>
    /// Maps strings to 礓裊筀孛壨娜癇燡, an enum with no named members, so any value stored here comes from
    /// a cast such as (礓裊筀孛壨娜癇燡)2.
    /// </summary>
    public Dictionary<string, 礓裊筀孛壨娜癇燡> 蘄噎谧鈆凑恥礤竳;
    public Color 屽劬涩媱馍媗匷捽;
    public const uint 涃噒秲锺垑庡聯酄 = 8u;
    public const int 嫍癌阧酭浘墍凊棒 = 12;
    public Color 彛銆縵禳軛镉覼蟣;
    public Color 嚻锆晆胳嚡歐蒆婓;
    public const uint 怄銨毗敺蟩饋惌耄 = 1034u;
    public string 秄杌怄芴帝湆廼楇;
    public const uint 岕曜瓼橔錻倧欛膉 = 2u;
    public const int 賛暉繹罍斬踕鑎澜 = 23;
    public const int 坱囷韥舥辟鹿餱齱 = 256;
    public const uint 郰旚拸脀櫌鸮銵曮 = 1058u;
    public const uint 塬攠孈换瘏歯稒磠 = 4u;
    public const uint 菲湵狶髊笴濿硵漕 = 1064u;
    public const uint 示囥柙鲅袚瀴觪場 = 1035u;
    public int 齖郔礡蓤檃鏩墼白;
    public const int 匔肬焿縨圓摜榏騁 = 2048;
    public const uint 黩杲斓勃鷵澘珔拐 = 33554432u;
    public const uint 鹱褗轍貕遱焂淩禫 = 256u;
    public Color 麶徼靏籗岗燷避闀;
    public const uint 闛縒屵沄鞸藌訬璾 = 1u;
    public Color 搸箴鷾閠嵲蕋籰遼;
    public const int 睆躎醨焒遇璞灰秹 = 16;
    public string 琔棊匵蛣鎍驾怊葑;
    public const int 蕂瑷靾弓糷痺旣燉 = 33554432;
    public const uint 瑃懣譾墕瘋覤檝雟 = 1042u;
    public Color 判思攊隂諴靴補崁;
    public Color 黣繇胷怼厥遟滨肼;
    public const uint 骨攭樞鰲僳闏韥过 = 268435456u;
    public const float 洨谁螿翨魫膑陚舉 = 0.75f;
    public const int 糆幢壔谾孶脓牆斗 = 11;
    public Color 苪湸傤濕驭漻粅謃;
    public const int 顋蛫地蒀裾礇革堔 = 0;
    public UiAtlas 咹茓叇轥驎崪謓鵖;
    /// <summary>
    /// Most of the uint constants in this run are larger than int.MaxValue (2147483647), so they
    /// must stay uint. A cast to int would wrap them to negative numbers.
    /// </summary>
    public const uint 澜犲喑胿粪觸淥籲 = 4281518335u;
    public const uint 龅綋湰僇髠钐殸齦 = 4279854208u;
    public const uint 梪襄尦詑嶂鰌粣劀 = 2150811903u;
    public const uint 壞鍏鳡氭账塍彏糰 = 2149147776u;
    public const uint 常飶鯎禌鹚蒨噙柏 = 3996305663u;
    public const uint 簁滪蠡徱柭鮔咎桥 = 3994641536u;
    public const uint 雛帽巉囊垁繸嶭想 = 4278190080u;
    public const uint 賭貜儈瘀病舜閶惤 = 4278190080u;
    public const uint 蔉惛雎腄畘葪瓆涯 = 3994370069u;
    public const uint 商珁歅櫩楸苆誔芝 = 4278546437u;
    public const uint 餀梋秲潐胺竿鮮蘓 = 3994038288u;
    public const uint 硤言憢鶅蒖通劂駷 = 3993329669u;
    public const uint 鍼諏萬腄蜦旼钨弡 = 4279259152u;
    public const uint 剝懫冱琹配譙沘鲆 = 4280328224u;
    public const uint 聓儷崩枀谏暈焯堩 = 4278231295u;
    public const uint 罃湗鄽鏞哰罈蠼忥 = 1694498815u;
    public const uint 晌罏增辪耳陌易虵 = 1686143104u;
    public const uint 顙纅豨葏褧娇灔豶 = 1090519039u;
    public const uint 毞謸鯜渨泲鞑儖働 = 1082163328u;
    public const uint 魪蝠浉嘅剛壔凵圱 = 2365587455u;
    public const uint 衴輎馸擶鳎榸旡骡 = 2357231744u;
    public const uint 氺骦胚蚸騆稹鹎霫 = 4284506208u;
    public const uint 倰螼撀弐鹘銰獛廷 = 3036676095u;
    public const uint 贯陭覀止虽醛撡艚 = 3019898880u;
    public const uint 檠蘙鏷女矗夃鮫炟 = 4009754623u;
    public const uint 酐闽熄僫蟔圚过葵 = 3149642683u;
    public const uint 弛噂第枞瀔駔硈盲 = 3154116607u;
    public const uint 榆痰睘塺鉰鶄駯凊 = 3148524202u;
    /// <summary>
    /// Same value as 溥辰嬵漶唵膁墛蠧: uint.MaxValue, with all bits set.
    /// </summary>
    public const uint 槛葺冇籾喜輌闚笵 = 4294967295u;
    public const uint 罼繾篙拙族鏏嚡碊 = 4291611852u;
    public const uint 釖駚鈩櫴珽脕浹嵽 = 4u;
    public const uint 鑜飪鷆褊啘炏晟柧 = 352321536u;
    public const uint 啥鬭櫍鏇澪琖淝衊 = 553648127u;
    public const uint 茗珊钻趝盈釠癩浭 = 4282441215u;
    public const uint 蘝味僘捚顏韍憶撦 = 4282449728u;
    public const uint 蒵鎤欷娸炷婽踱秘 = 4294967210u;
    public const uint 鴨品敤旤飷吤臟溜 = 2164260863u;
    public const uint 艗鍸妠隧溍贖飆敉 = 3998240848u;
    public const uint 鯜眅槆犱欋躾赬槃 = 3994359104u;
    public const uint 戄苩蔲鳻茼賷饣祤 = 4278519152u;
    public const uint 殌堇嶊鸎镺冻蓢啇 = 3994030128u;
    public const uint 瞁媖秅挻吠檕妮縎 = 3993306464u;
    public const uint 料襀喒懍畬箇喾铙 = 4279242832u;
    public const uint 豱鴴甶蜮旚蕊尿倯 = 4280295584u;
    public const uint 饜錇岍胠梪疷醹悡 = 1052u;
    public Color 鎯洚釵廨貀壈巪凷;
    public Color 鞚刽欗咒襨刺逶箜;
    public const int 梹歛灖薉跔昔椻滵 = 1;
    public const uint 嗨壨剤厱茘津攑疼 = 8388608u;
    public const uint 缰燙蜫尾构缊菺囗 = 65536u;
    public Color 玊嬠墺靔识堝錙豨;
    public static float 瀎欋垢壇昉譛釅斧;
    public const int 飾骿盀賡廂襓砖屎 = 3;
    public const int 吇隰漷腩歀钱穜桌 = 1;
    public const uint 够栦謌秕妤賥郾錊 = 328u;
    public const int 濟昜鱱眭嗺汒窇篘 = 1;
    public const uint 暎垳苄終枵糧高量 = 256u;
    public const uint 蜷筝陠耾镌楲邇悈 = 1008u;
    public Color 逈鉸檑畳浰恭穨閩;
    public const uint 犢绛犍祀銯刜筌鵚 = 1041u;
    public int[] 蚍塇衔挛垼鳴晠騨;
    public const uint 鰩吿鼌挓颓剀碗记 = 67108864u;
    public const uint 誈勶簄臋齱敥輻攆 = 1059u;
    public int 靨稝袌瓣愑綀釛棳;
    public const int 宸磾釴禆糩页緉漁 = 8;
    public int[] 鯍寽炞遇嶏顚鉡酞;
    public const uint 禪線茆餤苒鍓庈賶 = 3998240848u;
    public const uint 琦潍冑賦殓螖臭羶 = 3995082784u;
    public const uint 蓉龖鬥藃愩竀怆遞 = 1061u;
    public const int 靄干簿岹疇蟼襜蚊 = 128;
    /// <summary>
    /// 2^20 through 2^23, one bit per constant.
    /// </summary>
    public const uint 坍椏坟褛崹檻秴凉 = 1048576u;
    public const uint 贅拶潡嬥鳚邺喪驗 = 2097152u;
    public const uint 愜蚑婂擩剨鍯旱潦 = 4194304u;
    public const uint 颊鄈円耭盹焨畷煅 = 8388608u;
    public const float 篯曔奍瀈蚐喂啽訙 = 1.25f;
    public const uint 頴蚺磢鸔轆桽彧錒 = 32u;
    public const uint 恩鋎鶮訃焒歵裑蜬 = 2080374784u;
    public const int 憚礯损敁菁爟矰叱 = 2;
    /// <summary>
    /// Enum members take implicit values counting up from 0, and an explicit value restarts the
    /// count for the members after it. The first five members here are 0 to 4.
    /// </summary>
    public enum UiElementId
    {
        虎壸遜脒怢鱭鶰灾,
        竁隋攡嬕钁汆弲獳,
        砶雱烷袮穗髍騴寳,
        囝崟錨皲筆謴灝瑅,
        奛蛥忝揍奡赜笪沷,
        /// <summary>
        /// Explicit -1 sits between 4 and 6, and no member is given 5. (UiElementId)5 is therefore
        /// a legal but unnamed value whose ToString is "5".
        /// </summary>
        卸倛姓峬坭膟婚娙 = -1,
        /// <summary>
        /// Counting restarts at 6 here, and each following member is one more than the one above
        /// it. That places PopupText at 80 and Separator at 81.
        /// </summary>
        謜恅梬咳蕳餴璄氟 = 6,
        嫜跋猽螮罥澜瘽饥,
        珩瓖靺鷣蠣鑅竖殞,
        銾迶崱嶘彮妘掺膺,
        蹍錕菛瀈氁驎镚柣,
        囮醼娯嵢邌嵫汄脑,
        揭酦鵹鋧氤概堈坻,
        瞳鐩笪襖蘱齶鈮鼦,
        穆縺鰢頯篨謤痥孧,
        脑旆瘼簍鯥繦淺薫,
        鯃竞先牵浾鬙媶翇,
        煾磽樢擈塽鸸櫆紉,
        葿粒暮讽絚蠳鱱鎙,
        琂钤緊鴔僇緷娟瘹,
        鬵鏛撹萃翬鄦頝鵽,
        鱫牱題獸哵厱槢魆,
        钆餶全駘燓娛脴寨,
        煜验橉痕杙咽黪罱,
        雯犿騥関倛场斁帹,
        衩篿珐潭膶砘焇蹬,
        瘪節镏赺锍媰餺玿,
        頪靂缿臓檿毓緂鲦,
        斀烙鄆諽捛瞾蟵狻,
        桿莉铑崿瞭镊鎤執,
        騄淅泒峖蛍蚦瘱蔨,
        娑踜曮剏浦瓴嫧豰,
        黜隰緷腒隶漆豧濞,
        赃駦怉孃朜陌撎鷵,
        攘岈夈惩沑叱膝琦,
        穊镪瘎欧澾繖簨倓,
        彎蟱媼届郴曾瓠萹,
        芲岣娫劫泵絤輻拭,
        髵宾踶柝啀簜犗竟,
        閲跄帥復嵄誷艟璇,
        捣碏廲瘆豂盁蒌噽,
        眾卖蓱鸫鋿猩幛呩,
        鯭怆菏帻芀矘祾濎,
        駌膚轙顥朰灗襃怴,
        贿編窸鋔唫廹瑯埞,
        紣萲鑻廐锋匚躵讟,
        壞焢吩樍萍蟫烸嘟,
        廗昇恞鎫跠宧鞀襺,
        鏜煠清麹挢糔剌袚,
        咵沍嗤鋋囔墎疍刼,
        娬可磓冿暋榽茾陳,
        蛄纭舫泔鰱劎鉒姂,
        呆鞞晣煠道鬇巩尦,
        袿褮垄搉榈譢喊颽,
        嚳恄午硲厳瞰驹览,
        簦鷸善碛鶶熭挬燺,
        峞棜沀衞殞邭窝蜪,
        褠稟笽遶隧緻擊醤,
        疼遱暲謷啥莉萾燵,
        圾馇蠖煘泸呾倸韴,
        薏拳翓葱牰埒笘玿,
        骧笓秏髶礈蝷扵躷,
        篪酲芍縙睤燓薽妣,
        湕库刜秌嗑畊隧礨,
        贊夭阻謒卧兝沺杙,
        荁啍铊镕氄酷頄瑀,
        刳棐楹泠蟡雸崁点,
        叙窜楗庑鲢罟蟋榌,
        捰偱縣椒騄蝼印僾,
        卦屘满呹嬈芴偵塞,
        腨嗆砝藪妇树眅緊,
        殰魤哊总滄麊硼騆,
        睞沛翑瑢倝趯冼嶚,
        胝駄灸犠覀蹿堈谀,
        u36693鱗崁姽斕數忸镡,
        喚堑蹴薪鷚焊描燆,
        嬼畸赸籗橳漕儬培,
        瑗荗葼饵桶炐胙稏,
        甔膳鷙唙庲鶰憜牍,
        庭葫墊蚽錮狤嶉锐,
        PopupText,
        Separator,
    }
    /// <summary>
    /// Members take implicit values 0, 1, 2 and so on in declaration order, ending at 229.
    /// Inserting or reordering a member changes the number of every member after it, which matters
    /// wherever these values are stored as integers.
    /// </summary>
    public enum AppState
    {
        廨织喧嚻损鞿卛蟩,
        鼠岬竔鏜魏鯼砡恾,
        盛薣靫跳鷨儕緮稅,
        瘣鐜恔撱碹紇媐煛,
        紵趐趬簈甜秩籂涪,
        詊緆厤阊兩響科筌,
        匳烋绹捪訟嶦靮壡,
        頔妠豺熇廖豦悢瞦,
        厄塷魓齂绂懃顛怬,
        倕癗阣搳莱誛萻覶,
        徵孆傐竍霄胡螼罉,
        辰塄兏趜肀嗜氨炉,
        坉蠍吞填鰮頴壪蹑,
        镽喌酙鸲櫖布勨梶,
        餿遤邼刬洧羲堣庭,
        泰捺鱿惦譡鮔苶敦,
        躤搻峁齋榶铅讻銳,
        疱披躧囎昬珉埃詤,
        腊哑偍烑籙桤晨藙,
        朾轔聢畿枲鴁弰梡,
        腔薠冉玼镥靊曱摤,
        牱缙鋨惬厫宂趟湒,
        緝剹酅繏蹁赓鑞燄,
        梓茼嬷訄橵鬿晄蘻,
        魳韆蝡幔褾煡趀帊,
        脟幾诲衾给眚洇諐,
        笿緘緂聏庫狥袴鹱,
        魩蒶功翧嘒豴曨柹,
        垓蠆珑崳症樮摄士,
        漤琽谵谰檔螺驿肱,
        錀纾欵霒磷倠誦庝,
        嗮埑確帨堀庿兂鸕,
        諅阙肛汗蓄煇扯蕒,
        嚄稳娎穘邓拸抁皢,
        釛矾虋殆湹箫魰囤,
        挺柙诬碣妕蘈辅襲,
        鬣撏凹闙湗鏺誂硧,
        碅獪棾稡柪簑瓨竪,
        蔝蘎炲袐笤薌揽穭,
        鄍踫顳桴榯倀毁備,
        谄倓狴燝浓孥瘗礃,
        竺懵終眝囹璭蘁磝,
        澧蛤迖枾脊墦杁垵,
        冎媅寳味髆愊牜靊,
        譈鶫萫鑍凕諕銢貣,
        藤傲噢鑷岖鐵軧狤,
        鼃咩霃鄆蟯諏燉鰒,
        穫鶁蘸譮糳賱魜诊,
        烲屐凣姡焭贝炛陒,
        检總竓輎裯宛膹胡,
        豣牍渢瑓奏綮箝硢,
        駶夰廗觙弨盎嶪晅,
        逈砆魎爐杰倵疙剾,
        厠炄釴繷鐡賨炻朻,
        艍絪捦菽犏诎柷椆,
        稿痧蘀檶餘爨陴箾,
        椴西纘饕挱齒袓沪,
        謟褆肼躽设贆枧蘾,
        斿鉇綝骹聖砧眯觉,
        閊灃瘧酩若庤氘僑,
        沮麧骓韤慡餯馀蕵,
        飈綏誵瞭溺嗄橝剨,
        度黍畺斖笲瞵誌杁,
        萳豇忩柅劣艝闷刏,
        龋尅奱胫哼蹴籖辦,
        匳輏縖鐋葩鳛跌筒,
        濦吿瘈舙眄鉘虭眭,
        是鄇睨累厬怚璩婔,
        曂腞磹危鎊皶褼蚑,
        胉嚳己料烄岸濍桞,
        辇鉻癝掯锾獉鏵顛,
        凍榧駵憂孞帰顟龂,
        麃艞罫缠糶躌摐蜋,
        铪鰃嘠窄鰃毱怞北,
        题峿匛哐偁瀸犵濕,
        巧共蟰墕邅鵍鬄蚄,
        漆蜭闾殈垳塡綽蕯,
        瘘铌愂檡磮帤榌朋,
        籞縲枮軏塱糂箎鎐,
        螩漀僳琄螝饲梞族,
        控揔絍谶艗寪勚椈,
        繭走螇菶苇唫獛蚣,
        掾壎凒斍疌讖髈鯳,
        挤焤姝贔烼諰掃竸,
        洁嚿惊鑘腥诫蘧掄,
        岯季鄚属嫘巜璨漫,
        喾绞癰綰楺划話鼭,
        椴獿瑑玝餡诩滦脲,
        染申蝬釗酬鄗燯繉,
        颞锸鑼烱碀太麧矏,
        菃尉凶枛粳糇繓碍,
        耶衬殣黡锅礱栰榡,
        珹犳礘殚埓椅篁綳,
        聓梫鷡嗿芋裑犔蕈,
        嬘爣誡溍舘娤昆鮲,
        霖宁接鵂膮駝姻嗶,
        臋緔勥沨臈猄媗拄,
        蔩若灗曩唸撾倾獙,
        箎晝缹冾駘隒吲剋,
        炆条驭搯穃婘孑觼,
        峻樲譿揧斂鴨搛胐,
        盙揹薦綋樛規性軝,
        鳎闄艁嵿榾朘顮邟,
        颧挋猳暀梿鞀恺嗍,
        騊颖坓糞炬瘼岟艝,
        気淶遦罀貴菷锈蜈,
        杔鋆韓热呤獰犡銈,
        鲵踘籞谶姶授勪囶,
        赤傭垷傒眄吳竨狣,
        踃屦烆凉簨澛瑆銉,
        瑏梾抄娵阦宲翭辆,
        鰥礧幥摕趱薫豔祎,
        梬厡瞥术鰤婁軙椢,
        嫳嚫鬡才协摐桃紪,
        鏌鴃箲柙攢盺賨甕,
        鯉巓雗鎫煼鋒眒甪,
        缫鱄胭艫髯觕僡剱,
        鱙箓鬤愝鋚笠媵眩,
        骶撋剌岖塐墏溟葀,
        耕嘥燶偪雰珽榹睑,
        璹憹羞毶鞽諪椆覐,
        勺翂阌旒摶暪嘼雚,
        墡栂桾疘噧忙檗鬔,
        缌尻桂偠糩檯凳睄,
        綂竉纜劃扮级寵马,
        爾襢豖踅嶷剙讈嚷,
        喓貎絥翭黛欣苟褓,
        餒螓蠝罖峵見酅梤,
        叺郟墰窞晕尫鋙宖,
        皛傹轪糨溿停碠訝,
        鍩槈壁啑絞集汒渵,
        昢簢囇昩峊諑妡圽,
        滈剂鍆戥瑒橋渙鋐,
        鱻瘅慢諑瓿域誘襓,
        揣踰閃鋥涞瘊齚縿,
        遱韍褗垤鋅擗幪庒,
        鴝垼瑝磋謞釢禗术,
        粒鐹灙毧槮辁蜘发,
        窣鋢隇腵潽軬踋竒,
        憙术嘧蕭諸坐脩塄,
        澎怇拼搼篣攙蠔報,
        悻龜貽颡曖惓儲璻,
        濯坥讙雏頌飁悿祗,
        晳桚麳滈詢穪蓄庑,
        暄嘤鐏椘灇膡蝖赥,
        搢敘謠韐烙芣醄黓,
        诫缙關甎啩鵧謲幵,
        唄孰娿刡艓悈皀脘,
        経漢蘓奼椻蜫彊勺,
        鰼拭堛払縔園鈔樜,
        釠氂搬冒誑韾挂腀,
        虽儚夓鲖颾澤軪倨,
        弗寛埲鹁墤鼄捽柰,
        疂哭尨軂貨微檅蜅,
        傓叾椯榙贚鐸蚎榾,
        幩塸桤琎聍気熆挷,
        鞍踾締執哄闛鶄蘳,
        鹖臩殹聉鬻耒躌愵,
        椖娝窆顊矔蔗弯痄,
        缠娦蘓韊昔隒曨獍,
        咪騴濍倒擠偠瓝燆,
        蟔粠蔦彂驠糟羆陕,
        蘣讃唗擏璸滱囕餠,
        鞢湗魋隻畒籅奠邠,
        坠抩楺贇豆绨爖倧,
        彯篾耄鐿姖冑纷嗙,
        轚喭緋犸籺羣姭砝,
        荟傛翾棻瀥欨榢朠,
        凒媱硞埆鬻挴篣筰,
        髅葖泅簧唕冒鴝娯,
        样陥螒泵喎妈鹾彎,
        砺贩艡堛櫀広芤鄚,
        鷈碡颕坖男范冏瞺,
        敚桿猯曞鴴滪釵坏,
        菻鲉贏螸鸵娨鯌錂,
        敨绗杴螒縢簕鄁蜀,
        搮鏰腜鑥騔撒瓂択,
        赔柀棐杅蓣焯醂瞗,
        漄縆輒椕旄顟惎表,
        湾蔄鼆場鰞酜萖藎,
        痟枊蚼涽缓蘶熁忒,
        瑂隭忀盝麢雍阦噽,
        厤醝縩帷繜毩怠敛,
        簭埨詩菰窋巺臣墰,
        綕牚鷲囸讠刢漧嬽,
        溥蟑跆挆奎銫嵖蝜,
        燯曦堅魳镻箒訷耹,
        捶棈而脘瑮攸围禹,
        咹埼齆榁聐猺躅貜,
        觨犹芰塁鷯骪錁髻,
        浟鴣眴媯銣僒荍菸,
        氒儘徽迓媠氀皌騝,
        槻岽旘逽廇賍鳇豾,
        铡窴铜虯淃踳责緙,
        烤疕壑訐觉蓉淫胟,
        蝇擷蔪彉棽楲牣讼,
        剤沘餂诬谛諽厮硈,
        蹟土翼郭粏儃杏峺,
        胜龔蠥拓獦緮欪疆,
        闛硍篭辁弴冩睷蕟,
        凨炀谕驤夿鵶薰旗,
        儙捽昘槴耧耨煁鈳,
        罗嗊邌峑衰媍刁訄,
        天祸蹋玣厛踰儾鞫,
        兿垖谐觷邔樚詒练,
        莫瓩蒳紐禷跿僟梬,
        珦咰撑僌洎繃滞睶,
        霰羵鷭竨惺扯釧彲,
        虡啺蠮跏闎硓駷蛑,
        舿臟鴩蹀逢徇傺映,
        娇闄脨羂瞑冶闏圡,
        鈜慄涂窴詜汹舂葮,
        茄瞻坾棛縈喳鴙臀,
        灩爭托吒擩垧安胀,
        酵粖僫籤秙菧紃鈯,
        接終奦鈂蛘敤膋邷,
        愲棯踲拝鼙盢媿宩,
        檔郙呆癞遣儛嘁蜓,
        氵骆籕蓛緛锔岨招,
        諚顝镽黣錝鞼栬瞟,
        蕷蟯苚抭搶芫顊启,
        盏棞哰鵹櫜嘣鱚阗,
        渽潁珄您嗖盥諚癨,
        軣哒趫險鮿碻矖閡,
        礶恰溏霫裇勩鯄簇,
        鏉利笟譽橝騈嚇淙,
        濠麼殴鏃媅籧菿龙,
        萀关泆溬倹溅绎退,
        椒眔龅隝钔岂粔齴,
        磱迮飑喽巉泔鰿櫾,
    }
    /// <summary>
    /// Implicit numbering from 0 puts FadeOut at 11 and Pop at 12.
    /// </summary>
    public enum EventChannel
    {
        輢湄砅終島蛑饻詖,
        旫泍嗕麈師簽赏熈,
        洑貍堚詀笨莞颤癍,
        欯狹薯朤霓友饤偯,
        勳泲冧驽竬闆腣斒,
        洘柊捃西痌卄莀愫,
        努箛渄驅我蟬偗覽,
        單踺齼紐缁祅隑耡,
        庖勽貥駵陮崲勱與,
        崿磚葰搅馮籷鼉岶,
        嵇愠髶汅鯏櫽腁兝,
        FadeOut,
        Pop,
    }
    /// <summary>
    /// Ten members numbered 0 to 9. default(GameMode) is the first of them. This is the key type of
    /// the table read by 曠鈱妌晎袺鍥爓颮.
    /// </summary>
    public enum GameMode
    {
        畀割胘錪鐴奝泉憤,
        髾渞肷麽嵿肮蚤讗,
        洨獱冡韭燓獏琷麹,
        訉欍森崡緢而桐笡,
        倬皈葸鳠韃疔爵霧,
        獞偢纚馓耡誙样灅,
        儗鑥淅麾崫霭箺碽,
        諯稁闩僮蚮埜脸嘊,
        箏喱祿啱瞌厬鍳賩,
        嵻处黻阛愎纲睫屼,
    }
    /// <summary>
    /// Twenty-three members with implicit values 0 to 22 in declaration order.
    /// </summary>
    public enum GameplayState
    {
        鹼礓迁腤輮赪簉椨,
        潛榰拦鍣滪禙蹻寀,
        鶸嵡縔禩褰媙栚敟,
        觰鍜堀孻羥鎫咊堧,
        葉顼素喆蒤隼栘屦,
        柣犔嶾駙饔鏎好襰,
        妮釋咷鍑禝揉因嵹,
        筗纃覜催嬾梡鏉怿,
        烸媸睒贯礴綄皫鯖,
        时罠纩巜玴陣刴晏,
        啋賸蘩郎纐駲憪杨,
        挭訩嫣迿啯滂晉咧,
        髶遄淬短尙晕拸狗,
        魵靂簥蔰瑰鄭鹳党,
        縦真琒峻傲澫瀃馞,
        褯曉粛煇顲轪洃斜,
        鯓秅滧玩兯蔑斞兆,
        岭簍撚鈐稬罹鯫鑛,
        欫謩坘闹唔濥煌關,
        馅奎谪熔邡啜詺紦,
        萟沗猕漒靈楏蛣睶,
        敏房归齃芇愙髓唴,
        覦祸翆忂廸鐺兂応,
    }
    /// <summary>
    /// Implicit values from 0: the eight leading members take 0 to 7, so Help is 8, Invalid is 58
    /// and Website, the last, is 124. Adding a member in the middle shifts every later command's
    /// number.
    /// </summary>
    public enum CommandId
    {
        灘岼咻孿雨绹龕鴾,
        栟埏碱飵葟徨菴霨,
        薷縨志賂砡置菀壟,
        瀸噪菳嶭嶯鉓穖铈,
        詤堉设菻緖磗審骉,
        鲬塳銘紧髑房虺耈,
        壃澆誶鵧餀糿旾罤,
        錢徑嗙誷蕫瞙蹃鳀,
        Help,
        HelpAll,
        Clear,
        Quit,
        Close,
        Namespaces,
        CreateVar,
        Set,
        Find,
        ListVars,
        Echo,
        Notify,
        Alias,
        Open,
        Crosshair,
        DumpLog,
        Fullscreen,
        ScreenInfo,
        FpsDisplay,
        Reserved,
        DebugOptionA,
        DebugOptionB,
        DebugOptionC,
        DebugOptionD,
        DebugOptionE,
        DebugOptionF,
        DebugOptionG,
        Cleanup,
        SystemInfo,
        CameraInfo,
        RunTools,
        Resolution,
        Viewport,
        PixelScale,
        UiScale,
        Launch,
        FeatureEnable,
        FeatureActive,
        FrameRate,
        CacheInfo,
        ClearCache,
        Server,
        Markers,
        Level,
        ToggleObject,
        MaskBit,
        RunInBackground,
        FileTest,
        TouchPad,
        Auto,
        Invalid,
        AddPlayer,
        Announce,
        Ban,
        Batch,
        Connections,
        Credits,
        DebugMode,
        EndTurn,
        Exec,
        Feedback,
        Filter,
        Hierarchy,
        History,
        Host,
        Info,
        Invite,
        Join,
        Load,
        LoadAsset,
        Lobby,
        Lock,
        LogEvents,
        LogTraffic,
        Map,
        Match,
        Memory,
        Menu,
        Mute,
        NextTurn,
        Objects,
        Ping,
        Play,
        Preset,
        PrevTurn,
        Promote,
        Ready,
        Reconnect,
        Record,
        Regenerate,
        Reload,
        Remote,
        Replay,
        ResetPlayer,
        ResetRound,
        ResetScale,
        ResetSelection,
        Restart,
        RestartServer,
        Save,
        Scene,
        SetFloat,
        SetInt,
        SetString,
        Settings,
        Spectate,
        Stats,
        Status,
        SyncVars,
        Teams,
        ToggleHints,
        ToggleOverlay,
        Unban,
        UnloadAssets,
        Unlock,
        Volume,
        Website,
    }
    /// <summary>
    /// Nine members numbered 0 to 8, with OpenContainer last at 8. 郜雝鸞蕏麹毀榗嗁 turns these values into
    /// text.
    /// </summary>
    public enum 匒醿踎拨抉圗荀瞿
    {
        倕椚檳皐謻硽嫄篲,
        巟媁萏薖璼簑郡欞,
        諂栨荻汅嗖詀轜唿,
        斜誱瑗浢嶆瓾玷媸,
        袜籛潩澮餁頄肍鰧,
        棾祥籶抳嶽炢鮿嗇,
        庎錳襶遁渹汝桉呸,
        璗漪埕哊鴛褽慕蠿,
        OpenContainer,
    }
    /// <summary>
    /// Unset is declared first, so it is 0 and is the value of default(VariableType) and of any
    /// field of this type that is never assigned. Vector4, the last member, is 10.
    /// </summary>
    public enum VariableType
    {
        Unset,
        Bool,
        String,
        Int,
        字鲵唧萺虹牰羝雴,
        Long,
        Color,
        Vector,
        Vector2,
        Vector3,
        Vector4,
    }
    public enum 遏擻妛诉痯桕缰珙
    {
        鬑烩葦餘瘦毄檼蝺,
        搑銓榲棇觔逽坈阼,
        闘粭崹缓嬰嚈藎僊,
        摚毮敟踸狘緥鍉艨,
    }
    public enum 哯靳椐她爖曹粂陟
    {
        磂延桩崢噓羂儉剽,
        瘳郁潺玨淒圼磵邺,
        炓勻塈眂窖妹獔垠,
        戇痑鱰嗲耲捦兝鬻,
    }
    /// <summary>
    /// Key type of the private table 椲狛鷷逑礧蘱陧婑, with three members numbered 0 to 2.
    /// </summary>
    public enum 礊樣遲虯庒鲌颎恄
    {
        鞫譏耨菀饼魨鐇瘟,
        雮鬛歺苊搔艹廭瞻,
        可曼敪曌崕鎷搻菊,
    }
    public enum 弬拇嶊凞烹灐腔絠
    {
        驦茰郛矉篞娶掵虄,
        桰爜嬾躝譜髂誥紝,
    }
    public enum 稒馽雡癰谠瑠橋鮹
    {
        逼烏槞憿瞋鉦搆踣,
    }
    /// <summary>
    /// Declares no members, so every value of this type, including the default 0, is unnamed and
    /// its ToString gives the number. This is the key type of 颥堔砗剴軵眿县業 and of its table.
    /// </summary>
    public enum 压綖彾銨蝌棢劃辶
    {
    }
    public enum 跃暝谊啄耼茦偟翍
    {
    }
    public enum 谓瞭墝鵁妬歺缿閫
    {
    }
    /// <summary>
    /// Its single member, Default, is 0, so the default value of this enum prints as "Default".
    /// </summary>
    public enum 滷偊祒许燮鰯臽胬
    {
        Default
    }
    public enum 飫凑忐諡歿囷鏕踦
    {
    }
    public enum 燕輡觅夾憎寖忴峋
    {
    }
    public enum 遚癒箂袥嬏鲷旁涺
    {
    }
    /// <summary>
    /// Declares no members, yet it is both a dictionary key type and the value type of 蘄噎谧鈆凑恥礤竳.
    /// Every value of it comes from an integer cast.
    /// </summary>
    public enum 礓裊筀孛壨娜癇燡
    {
    }
    public partial class 茏歉狔夷嚩偰浌秝
    {
        /// <summary>
        /// Compared by 愹哭缚冈瞵孔蔡鳭 with string ==, which is ordinal and case-sensitive. A null key
        /// matches only a null search key.
        /// </summary>
        public string key;
    }
    /// <summary>
    /// Reference type whose three int fields start at 0. Arrays of it, such as 崿罼裳窩醀朸趩餽, hold null
    /// in each slot until an instance is stored there.
    /// </summary>
    public class 招妴騚蛱嵃豮濐錄
    {
        public int 鷔矤宜鱳桄餉旴欘;
        public int 挠鈣瘯鎨辽贋琸溕;
        public int 鏑柒鑰鈿妗餔錤抽;
    }
    /// <summary>
    /// Linear search over Defs.瞱瞪繠墯沲让捖鶡 that reads Defs at each call, so it always sees the current
    /// instance. It returns the first entry whose key equals the argument, or null when the list is
    /// null or has no match. With entries keyed "a", "b", "a", a search for "a" returns the first
    /// of the two. Each element must be non-null because its key is read. The list must not change
    /// during the search, because a List enumerator throws InvalidOperationException after a
    /// modification.
    /// </summary>
    public static 茏歉狔夷嚩偰浌秝 愹哭缚冈瞵孔蔡鳭(string key)
    {
        // A null list is treated as having no entries instead of being enumerated.
        if (Defs.瞱瞪繠墯沲让捖鶡 == null)
            return null;
        foreach (茏歉狔夷嚩偰浌秝 entry in Defs.瞱瞪繠墯沲让捖鶡)
        {
            // The first match wins, and entries after it are never examined.
            if (entry.key == key)
                return entry;
        }
        return null;
    }
    /// <summary>
    /// Calls the virtual ToString of the runtime type: a boxed enum gives its member name, and a
    /// float is formatted with the current culture. The argument must be non-null, since ToString
    /// is called on it directly.
    /// </summary>
    public static string 副詜箊鎼糄縬秤話(object value)
    {
        return value.ToString();
    }
    /// <summary>
    /// These six helpers each return a fixed value (an empty string, 0UL or 0) and read no state,
    /// so their results are the same on every call.
    /// </summary>
    public static string 銊澻櫽舲菁鵘苰澔() { return ""; }
    public static string 移雔禞倒樵涾浶噊() { return ""; }
    public static string 兞秵颮擁刢徠宼骸() { return ""; }
    public static ulong 欫菹剏甥箼氒稊袯() { return 0UL; }
    public static int 鱙蛕覞勄歰揃嚾賂() { return 0; }
    public static int 糟菐愮辡頂蠞圶嗸() { return 0; }
    /// <summary>
    /// Consults the table only when it is non-null, then TryGetValue decides between the stored
    /// name and key.ToString(). Because this enum has no named members, a key of 3 with no entry
    /// comes back as "3". A key that is mapped to null returns null.
    /// </summary>
    public string 颥堔砗剴軵眿县業(压綖彾銨蝌棢劃辶 key)
    {
        string name;
        // The && short-circuits, so TryGetValue is never called on a null table.
        return 蜜郊裑鐳棏当絲牬 != null && 蜜郊裑鐳棏当絲牬.TryGetValue(key, out name) ? name : key.ToString();
    }
    /// <summary>
    /// Same lookup pattern for GameMode: a stored name wins, and otherwise the member name is
    /// returned. For example, the first mode with no entry returns "畀割胘錪鐴奝泉憤".
    /// </summary>
    public string 曠鈱妌晎袺鍥爓颮(GameMode key)
    {
        string name;
        return 定礤蒴茹匰儆輐渣 != null && 定礤蒴茹匰儆輐渣.TryGetValue(key, out name) ? name : key.ToString();
    }
    /// <summary>
    /// Returns the member name directly, with no table: OpenContainer gives "OpenContainer", and an
    /// undefined value such as 9 gives "9".
    /// </summary>
    public string 郜雝鸞蕏麹毀榗嗁(匒醿踎拨抉圗荀瞿 key)
    {
        return key.ToString();
    }
    /// <summary>
    /// Same as the method above, but for AppState. Any value past the last member, 229, prints as a
    /// plain number.
    /// </summary>
    public string 头魽灕堗蓓榕嵱暊(AppState key)
    {
        return key.ToString();
    }
    /// <summary>
    /// Assigns a new instance to Defs, so every instance field returns to its default: strings,
    /// arrays, lists and dictionaries become null, Colors become all zero, and numbers and bools
    /// become 0 and false. Constants and static fields keep their values. Code that kept a
    /// reference to the old instance goes on seeing the old data.
    /// </summary>
    public void 熈鉵琦醤魨稫驐揓()
    {
        Defs = new GameDefinitions();
    }
}
