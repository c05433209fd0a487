public partial class 畛鷚彪踭禚襛覺馠
{
    /// <summary>
    /// Returning a literal means the runtime hands back one interned string instance on every call,
    /// so this method and the other parameterless ones below allocate nothing.
    /// </summary>
    public static string 狢蜓鷇撻啌澷它搕()
    {
        return "";
    }
}

public partial class Bullet2Particle
{
    /// <summary>
    /// Bullet2Particle is declared here and again, empty, further down; partial declarations merge
    /// into one class, so both of its methods land on the same type.
    /// </summary>
    public static string 臅夲腿苇撰硲绬闁()
    {
        return "";
    }

    public static string 邒橺跁衪泒偬抧篭()
    {
        return "";
    }
}

public partial class 刕紱车欥韎鄷従峭
{
    /// <summary>
    /// Being static, neither method needs an instance of the class; callers reach them through the
    /// class name, and the result never depends on state.
    /// </summary>
    public static string 踎笌顚莣黦巨蘓荈()
    {
        return "";
    }

    public static string 輽汩窛孂阱噘瓟誨()
    {
        return "";
    }
}

public partial class ColorPalette
{
    /// <summary>
    /// Returns the same value on each call, so a caller may read it once and keep it; nothing in
    /// the class can change what it returns.
    /// </summary>
    public static string 褔羮陣潣死兦鏕竘()
    {
        return "";
    }
}

public partial class 劭夙椎贮轆橿禫鮨
{
    public static string 厲卐鯍迻叚蔚譠邱()
    {
        return "";
    }

    public static string 蛋姩猒陗喤暪鞑隯()
    {
        return "";
    }
}

public partial class 卂鏱症嗞嵳蓽澍軫
{
    public static string 櫆版惑鄙餵逄术谾()
    {
        return "";
    }

    public static string 輭攻祂捝袈刨頍孔()
    {
        return "";
    }
}

public partial class 呥櫟豝蠶煻詄篬涶
{
    public static string 卺葙孉骿贇矜囜暱()
    {
        return "";
    }
}

public partial class PrimaryButtonSkin
{
    public static string 跼舑静妤堑觡飂廵()
    {
        return "";
    }
}

public partial class 壦呖椭挴呫鶸悒耉
{
    public static string 憡淍袭渵楈爫铯宜()
    {
        return "";
    }
}

public partial class 奮确廷茏韾鉺蔟覡
{
    public static string 室框硁馽翜粀刔桙()
    {
        return "";
    }
}

public partial class 妨顇鐳跢婊籆苭襓
{
    public static string 旭嫨關肴蛞幫鳥唣()
    {
        return "";
    }
}

public partial class 婸鳏軂告耯弦醆唨
{
    /// <summary>
    /// Two methods on one class: neither reads fields or takes arguments, so they can be called in
    /// any order and as often as needed with no effect on the class.
    /// </summary>
    public static string 殌躝彁裬狕诿跳榭()
    {
        return "";
    }

    public static string 詡敟能鹊鋚縥炆齝()
    {
        return "";
    }
}

public partial class 嫣倛歨鹬貚躆鰶虛
{
    public static string 瑘衧蔂屁鍳凁祋毹()
    {
        return "";
    }
}

public partial class 宑襩璐劎裵澛鴒秖
{
    public static string 揁鼕歎罌鋊遣袳絠()
    {
        return "";
    }
}

public partial class 宙蝹菷鑸瀼錌筰旵
{
    public static string 無砤著劮嵨湜黱燩()
    {
        return "";
    }
}

public partial class 庁婫詫摹諸怗娕鄸
{
    public static string 蓶姒穦鲔挓嶼楹砶()
    {
        return "";
    }
}

public partial class 惪蟂婇非騤綬尐夻
{
    public static string 邸狉笣倒澰芵芩鯱()
    {
        return "";
    }
}

public partial class 懭囤塨鷲鈵痱舖入
{
    public static string 膌纱覞灔掁傘徢眷()
    {
        return "";
    }
}

public partial class 整襤芆罖嗛颔棎姒
{
    public static string 蕚糯邱躧稗鐦螰槧()
    {
        return "";
    }
}

public partial class 末鵗鑟恌逾漜酷礡
{
    public static string 眷拏箆挈蛱鄠猹簓()
    {
        return "";
    }
}

public partial class 桑倨袹魠帏螯瘑濤
{
    public static string 血瘐阳耡鬊歙韁袱()
    {
        return "";
    }
}

public partial class 棜珴腏麎鏜槣溨讑
{
    public static string 繎瑫狮鰏剱賦瀻鰡()
    {
        return "";
    }
}

public partial class AssetBounds
{
    public static string 諱幤霝廯澘運瑺愳()
    {
        return "";
    }
}

public partial class 氯礐慨緙犝姴剾夔
{
    public static string 糾飰炐赙譃釮躇攷()
    {
        return "";
    }
}

public partial class 滆輗媠禾嫐葈桧挤
{
    public static string 嗚憕鬬焜壩谿竞颡()
    {
        return "";
    }
}

public partial class 煶漟臿沉拼褳膠瘫
{
    public static string 捁觫孙赾笥朠鏱鸉()
    {
        return "";
    }
}

public partial class 珚榶罈狜甐霃偬遚
{
    public static string 釢卛螽簞逼擅巤閩()
    {
        return "";
    }
}

public partial class 畛鷚彪踭禚襛覺馠
{
    /// <summary>
    /// A second declaration of the class at the top of this file; the compiler joins both, so that
    /// class ends up with two static string methods.
    /// </summary>
    public static string 戸婫圉诅曖磕坔錀()
    {
        return "";
    }
}

public partial class 疣暫鷓辿髿忞禤獍
{
    public static string 甕貕殙樄音糡児蘠()
    {
        return "";
    }
}

public partial class 瘍鸐申洱繑氻哸衼
{
    public static string 聺虢摁謴鑏珿耴剡()
    {
        return "";
    }
}

public partial class 禗狈垰跁錳弥莒偵
{
    public static string 報貲憓祣蹯曘舌蜓()
    {
        return "";
    }

    public static string 裴黕苑準漞暒麯纪()
    {
        return "";
    }
}

public partial class 穧瑾驿阵嶱慲誹漫
{
    public static string 瀲鷮忯栘娿殠坸際()
    {
        return "";
    }
}

public partial class 缫茣蜈噅嬀鰊萡烝
{
    /// <summary>
    /// These three static methods share nothing but their class; none depends on another, so each
    /// can be called alone.
    /// </summary>
    public static string 刹摺湠厬憛臅或荳()
    {
        return "";
    }

    public static string 柽價砿鮿繶踊洽镴()
    {
        return "";
    }

    public static string 韨箣笨儮顙湥杪媍()
    {
        return "";
    }
}

public partial class 胞轹癯艛庺顯誄逾
{
    public static string 匥龈踂麏谷攇矬艐()
    {
        return "";
    }

    public static string 彾埃禹氒詼奋戞暻()
    {
        return "";
    }
}

public partial class 舴颃搂壱觻开垁醧
{
    public static string 娚賞娒糴賫纄薷砥()
    {
        return "";
    }
}

public partial class 萟恒廥磲蓟耯弎祒
{
    public static string 朩帯瓺霘對禵揈奡()
    {
        return "";
    }
}

public partial class 葨鸆鞹敃獩鵰煝狌
{
    public static string 毖膦呣受灛漁凞検()
    {
        return "";
    }
}

public partial class 蔎謤姘半嘅蝯橈噉
{
    public static string 宪昴恎褬渪膺汧敋()
    {
        return "";
    }
}

public partial class 褅醚镕赇窾胂骱棠
{
    public static string 藬利瞠殍汃婸慢殮()
    {
        return "";
    }
}

public partial class 觶詭濄虪壂蝍耰摈
{
    public static string 醒黉疜耙薗銰鎙呎()
    {
        return "";
    }
}

public partial class 谨剓檂领鍋鼿巖痈
{
    public static string 配诺踰劮翏袢畯雓()
    {
        return "";
    }
}

public partial class 豏隉史嶷譒雚圏钪
{
    public static string 鋝寜藭狾犷脨議螗()
    {
        return "";
    }
}

public partial class 軤犗贖萙垼糣痃騲
{
    public static string 犝廣櫆綗轰樻睬紺()
    {
        return "";
    }
}

public partial class 逨敞鏣铧渮辜娊枻
{
    public static string 躹汘鵔嗽淏錕錺剮()
    {
        return "";
    }
}

public partial class 銪恿譱蝊舽壹頖烟
{
    public static string 拂朌夌錻唳钿昒琬()
    {
        return "";
    }

    public static string 漳鬨涔硩鱞鰰徏缌()
    {
        return "";
    }
}

public partial class 鎓烤霐判噈籕燎隶
{
    public static string 怠瑵癷靘襖碯忒捡()
    {
        return "";
    }
}

public partial class 鎝椩絉朒笵媆悄襇
{
    public static string 嬌刮郙閕樑隰箠猳()
    {
        return "";
    }

    public static string 阼淭壷爏謹狆胡藉()
    {
        return "";
    }
}

public partial class 鑨陞圛躛憞霞鈩簍
{
    public static string 筁迁雔禲趉啛龐车()
    {
        return "";
    }
}

public partial class 阜當岮黸垌籵共楙
{
    public static string 汳瀐圅岺幱胹鴏唂()
    {
        return "";
    }
}

public partial class 鞪倃弙瑏钩謆具瀓
{
    public static string 霽鮤踚烞釼责飽葚()
    {
        return "";
    }
}

public partial class DamageGroup
{
    /// <summary>
    /// DamageGroup's other declaration holds its node lists and scaling; this part adds only a
    /// static method that touches none of that state.
    /// </summary>
    public static string 稖穖宬凼廃歎莤顿()
    {
        return "";
    }
}

public partial class 馭蝿皇鞭掀馸抰蝨
{
    public static string 殥媀鵻蕞撈賙魢鄒()
    {
        return "";
    }
}

public partial class 骼粷謃茿蛿鲥添橻
{
    public static string 判键馜萰犡輖羦坑()
    {
        return "";
    }

    public static string 崁睏饘点剼緁汮睞()
    {
        return "";
    }
}

public partial class 鰃靍唰釐蘓斵骦揫
{
    public static string 藇钳皹婳娎橧蕙細()
    {
        return "";
    }
}

public partial class 麜及朋薍韓莔言篸
{
    public static string 聹猱魠虋韽恉鑥熘()
    {
        return "";
    }
}


public partial class Bullet2Particle
{
}

public partial class OrbitCamera
{
}

public partial class 盧蒙椋蕽鸃廦漘贓
{
}

public partial class PickCandidate
{
}

public partial class MarkerEntry
{
}

public abstract partial class 糛粸苬攏殶蠘霪猅
{
}

public partial class 釟狂族敖纽慚冁滤
{
    /// <summary>
    /// Static and writable: one colour shared by all readers of the class, white from type
    /// initialisation until code assigns another.
    /// </summary>
    public static UnityEngine.Color 搢岎獒紨蓣铛闐左 = UnityEngine.Color.white;
}

