/*
 * Tracks UI elements, builds list windows and text dialogs, moves focus backward, caches one-pixel
 * color textures, and starts music or its URL request, alongside the manager's fields and its
 * ulong bit-flag constants. Elements live in the shared uiElements list. Group ids come from an
 * incrementing counter, and RemoveGroupElements removes every element tagged with one id. A text
 * dialog is created through dialogLayout.CreateDialog, filled with a caption label and a list
 * tagged with currentGroup, then shown. The music path and the URL request share the stored
 * address field and a flag that, once set, makes later requests return early.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public partial class UiManager : MonoBehaviour
{
    public bool IsMusicPlaying()
    {
        return this.musicSource != null && this.musicSource.isPlaying;
    }

    /// <summary>
    /// Reports whether element is already in uiElements; when it is absent and addIfMissing is true
    /// it is appended, but the call still returns false, so true always means it was present before
    /// the call.
    /// </summary>
    public bool 昄簹罴揠蔳徽肰蘖(UiControl element, bool addIfMissing)
    {
        if (this.uiElements.Contains(element))
        {
            return true;
        }
        if (addIfMissing)
        {
            this.uiElements.Add(element);
        }
        return false;
    }

    public bool 潕荬掦幹跉鼱撶碴(GameDefinitions.UiElementId elementId)
    {
        UiControl element = this.FindElement(elementId);
        // True only when the element exists and the 艤撝杷蝒糶聺迾锆 bit (33554432) is clear in its
        // controlFlags; a missing element gives false.
        return !(element == null) && (element.controlFlags & 艤撝杷蝒糶聺迾锆) == 0UL;
    }

    public UiControl 詔殨阶駞緕饭榬禕(GameDefinitions.UiElementId elementId, int x, int y, int width, int height, List<string> lines, List<諃扵瓻塽捩炠珜聱> entries, ulong flags = 0UL, uint style = 0U)
    {
        // The same flags go to both the TextListControl content and the window built around it by
        // CreateWindowControl.
        TextListControl content = new TextListControl(lines, entries, flags);
        return this.CreateWindowControl(elementId, x, y, width, height, content, flags, style);
    }

    public void 鵝娍騖褣湞枀鶸设()
    {
        int i;
        List<UiControl> focusable = this.娣岸卉堷鵾瓎迟澹(out i);
        // Steps back one element, wrapping from the first to the last, e.g. index 0 in 5 elements
        // gives 4. With nothing to focus the focus stays where it is.
        if (focusable.Count == 0)
        {
            return;
        }
        i--;
        if (i < 0)
        {
            i = focusable.Count - 1;
        }
        this.SetFocus(focusable[i], false);
    }

    private void 籎帽摆燃票躹羑椎()
    {
        // When 窿憱艗沘軮霄昷煜 accepts the stored setting and 鎳遜檋簭噼用輹砼 returns false, the old value is
        // kept in 翹鏳筸紲銆餰濘槳, and both the field and the setting are replaced with the value from
        // 駜熭殄玊滿鬅玄椳.
        this.龆敜窵纨裟嗔倍绦 = GameSettings.SettingsInstance.種襌氹萯肯滟璴髇.GetString();
        if (this.窿憱艗沘軮霄昷煜(this.龆敜窵纨裟嗔倍绦) && !this.鎳遜檋簭噼用輹砼())
        {
            this.翹鏳筸紲銆餰濘槳 = this.龆敜窵纨裟嗔倍绦;
            this.龆敜窵纨裟嗔倍绦 = 婸鳏軂告耯弦醆唨.駜熭殄玊滿鬅玄椳();
            GameSettings.SettingsInstance.種襌氹萯肯滟璴髇.SetValueIfEditable(this.龆敜窵纨裟嗔倍绦, true);
        }
        TextAsset textAsset = Resources.Load<TextAsset>(撃吇浴渜孒矮鉧苛.奮憒墢樖鄯韵樫湮());
        // When the resource is absent, 馧嶰晛魠轌筒鎻挰 keeps its previous value; otherwise unparsable
        // text gives 0.
        if (textAsset != null)
        {
            this.馧嶰晛魠轌筒鎻挰 = Util.ParseIntOrZero(textAsset.text);
        }
        TextAsset localizedAsset = Resources.Load<TextAsset>(HttpUtil.覮彥储緰喲庞錎嵟() + GameSettings.SettingsInstance.毸荷坦问谅燦敖某(this.龆敜窵纨裟嗔倍绦));
        // If no asset loads for the chosen value, 肋猳畴钪圆絋煙姕 is called with the default value and
        // the method stops before 瀖穐鮹诬摼套豓化.
        if (localizedAsset == null)
        {
            this.肋猳畴钪圆絋煙姕(婸鳏軂告耯弦醆唨.駜熭殄玊滿鬅玄椳(), "", false, 0U);
            return;
        }
        this.瀖穐鮹诬摼套豓化(localizedAsset);
    }

    public UiControl 朥柖悞斺陃皋肾秪(int index)
    {
        // Ids are offset from the base id in 靰槈剅罴邙舮钫膖, so index 0 finds the base element and index
        // 2 finds the id two above it.
        return this.FindElement(this.靰槈剅罴邙舮钫膖 + index);
    }

    public void 幹甞奈谒钪粠泐嗿(int x, int y, string title, string caption, List<string> lines, string[] buttons, int focusX = -1, int focusY = -1)
    {
        int minWidth = 266;
        // If creation fails, nothing is measured or added and the dialog is not shown.
        if (!this.dialogLayout.CreateDialog(x, y, title, buttons, 0, 0, 瀆綌刵筊孴嵞飦涉, 0U, minWidth, 0UL, null))
        {
            return;
        }
        int width = 0;
        int height = 0;
        int padding = 4;
        foreach (string line in lines)
        {
            Vector2 size = Instance.MeasureText(0UL, line);
            Util.ClampMin(ref width, (int)size.x);
            Util.ClampMin(ref height, (int)size.y);
        }
        // Padding is added on both sides, so a widest line of 300 gives 308.
        width = 2 * padding + width;
        height = height * lines.Count;
        // Width is kept between 246 (266 minus 20) and the view width minus 40, and height between
        // 220 and the view height minus 60.
        Util.ClampToRange(ref width, minWidth - 20, UiCamera.GetViewWidth() - 40);
        Util.ClampToRange(ref height, 220, UiCamera.GetViewHeight() - 60);
        int top = 0;
        // A caption takes a 20-pixel row at the top: the list moves down 20 and loses 20 of
        // height, and the width grows if the caption label is wider.
        if (caption != "" && caption != null)
        {
            UiControl captionElement = this.AddLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, 0, top, -1, -1, caption, this.dialogLayout.dialogTextColor, 0UL, this.currentGroup);
            top += 20;
            height -= 20;
            Util.ClampMin(ref width, (int)captionElement.controlRect.width);
        }
        // The list is 4 pixels larger than the measured size in each direction and reuses the same
        // padding of 4.
        UiControl listElement = this.烱鶕麣匔捕醲宀蚛(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, 0, top, width + 4, height + 4, lines, padding, 瀘愙嶵蠾蔛豓蠲辎, this.currentGroup);
        // The list element's inputHandler must be a UIItemsBox, or the cast throws InvalidCastException.
        this.镫杦詇腼酅铝哈屋 = (UIItemsBox)listElement.inputHandler;
        // The dialog is shown only after both children are added, then 轥箊戈舽靈曼眽珷 runs, the same
        // order 艸腌繅蓑沌宒灢忹 uses.
        this.dialogLayout.ShowDialog(null, focusX, focusY);
        this.轥箊戈舽靈曼眽珷();
    }

    public void 婛籉躍韽筊僌胻栘(string url)
    {
        // While 覫傛綦响阥瞡蠞秺 is set, later calls return before even storing the url.
        if (this.覫傛綦响阥瞡蠞秺)
        {
            return;
        }
        // The url is stored before the settings check, so 潣謅贿联聏計硚烚 can request it again even if
        // this attempt printed a message instead.
        this.蠩縌摶髥堎帐圏餸 = url;
        if (!GameSettings.SettingsInstance.緪抱颀邿轷挒抣鍩())
        {
            DeveloperConsole.Print(ObscuredInt.簔溳廘苶絽灝倦饟(), 0UL, 0U);
        }
        else
        {
            this.覫傛綦响阥瞡蠞秺 = true;
            string address = this.蠩縌摶髥堎帐圏餸;
            // A positive count is inserted as text just before the first occurrence of the marker;
            // with count 3, address "a/m" and marker "m" the result is "a/3m". The marker must
            // appear in the address, because IndexOf returns -1 otherwise and Insert throws.
            int count = Util.碾綃焐琡翃籍角繠(脍频骧馮飭硅吖浩.鏂庡遣殽絅涶纠瞿(), 0);
            if (count > 0)
            {
                string marker = 楗覐褌汑叭溫彁襡.懁錞鞼宒啠舒匊鴃();
                string prefix = Util.鴉靣蒫韐庿厇柯醌();
                if (prefix != "")
                {
                    marker = 筙貾夑吙睃楨讁泴.幦薆蛔秮燛椡筵藁() + prefix + marker;
                }
                address = address.Insert(address.IndexOf(marker), count.ToString());
            }
            // The request is started with 捊鬯諗矎鳅謊嘟眐 as its callback delegate.
            AppController.AppInstance.殘沝礨沀镈壏緊嚶(address, 八瀮葧娍骫苦膂剟.鲨志枸絗钡禄昙刟(), new AppBase.琖哷朸郴峎郺濦槉(this.捊鬯諗矎鳅謊嘟眐), null, null, true);
        }
    }

    public Texture2D GetColorTexture(Color color)
    {
        // Keys are the Color32 form, so Colors that round to the same 8-bit channels share one
        // texture.
        Color32 key = color;
        Texture2D texture = null;
        if (!this.讘鉔嚡惴鷁誺鱱搊.TryGetValue(key, out texture))
        {
            // On a miss, a 1x1 texture is filled with the color, uploaded by Apply, and kept in
            // the cache; nothing here removes entries.
            texture = new Texture2D(1, 1);
            texture.SetPixel(0, 0, color);
            texture.Apply();
            this.讘鉔嚡惴鷁誺鱱搊.Add(key, texture);
        }
        return texture;
    }

    public void 潣謅贿联聏計硚烚()
    {
        // Without a source or a loaded bundle, playback falls back to requesting the stored
        // address again, which does nothing while the request flag is set.
        if (this.musicSource == null || this.musicBundle == null)
        {
            this.婛籉躍韽筊僌胻栘(this.蠩縌摶髥堎帐圏餸);
            return;
        }
        this.musicSource.Play();
    }

    public void RemoveGroupElements(uint groupId)
    {
        // Matches are gathered before RemoveElement is called, so that call may change uiElements without
        // breaking the enumeration.
        List<UiControl> matches = new List<UiControl>();
        foreach (UiControl element in this.uiElements)
        {
            if (element.controlGroup == groupId)
            {
                matches.Add(element);
            }
        }
        foreach (UiControl match in matches)
        {
            this.RemoveElement(match);
        }
        matches = null;
    }

    public static bool 霕抏葪鄇犠竐奚踎(int value)
    {
        // True only when the console is hidden, the static Instance has input enabled, and the
        // mouse button given by value was released.
        return !DeveloperConsole.IsConsoleVisible() && Instance.inputEnabled && KeyInput.IsMouseButtonUp(value);
    }

    public void 艸腌繅蓑沌宒灢忹(DialogShownListener target = null, int focusX = -1, int focusY = -1)
    {
        this.dialogLayout.ShowDialog(target, focusX, focusY);
        this.轥箊戈舽靈曼眽珷();
    }

    public uint OpenGroup(bool enabled)
    {
        // The post-increment returns the current counter value and advances it, so consecutive
        // calls get consecutive ids; past uint.MaxValue it wraps to 0 in unchecked arithmetic.
        uint id = this.竢戧鶦萗藪浿咟眩++;
        this.OpenGroup(id, enabled);
        return id;
    }

    public bool 墆墀髮槃測倊尶杨;

    private AudioSource musicSource;

    private AssetBundle musicBundle;

    public Color 匓觲繓寙繊根薣逞;

    public Material 獣接绵胦孖靫濰諧;

    public Material 滗甡币憰蔊闹精徇;

    public HighlightItemRenderer 嵾翈娪鲉栮銪滅稘 = HighlightItemRenderer.SharedSkin;

    public Color 羮殩巄邍啶瘃舒瓥 = new Color32(126, 172, 220, byte.MaxValue);

    public Theme 愷撏閝蘣烄誵豥篴;

    public Theme 僖榊飝慀鶅森挘摺;

    private const int DefaultDialogWidth = 400;

    /// <summary>
    /// These start at 266 and 220, the same minimum width and height the text dialog uses as
    /// literals.
    /// </summary>
    private int 洴堼雦缃靱幣稸桾 = 266;

    private int 裊硆蝧囡湶摴桰恣 = 220;

    public UiControl hoveredControl;

    public UiControl pressedElement;

    public UiControl dragElement;

    public UiControl focusElement;

    /// <summary>
    /// The first argument equals 艤撝杷蝒糶聺迾锆 (33554432). The gray with channels 240/255 is multiplied
    /// by 130/255 on all four components, so alpha ends near 0.51.
    /// </summary>
    public UiAtlas 瓫棻矗春灋另鉡剌 = new UiAtlas(33554432UL, "zh-tw", (new Color(240f / 255f, 240f / 255f, 240f / 255f, 1f)) * (130f / 255f), Color.white, 255);

    /// <summary>
    /// Like the atlas above, but the first argument is 穘埂蚞敥拔荋諈涱 plus 1 (268435457) and the scale is
    /// 240/255, giving alpha near 0.94.
    /// </summary>
    public UiAtlas 入撫墓灾帆陃垦餻 = new UiAtlas(268435457UL, "zh-tw", (new Color(240f / 255f, 240f / 255f, 240f / 255f, 1f)) * (240f / 255f), Color.white, 255);

    public 鰳妯巟癚舛嬭岉靿 嫉磙揻煦薃踮趄蹘;

    private GameObject 齈紛譭寺寺冐踯椹;

    /// <summary>
    /// The static input check reads inputEnabled through this instance, so it must be assigned
    /// before that check runs.
    /// </summary>
    public static UiManager Instance;

    public static ItemActionBase ScreenHandler;

    public 邗鳠碭祭泩睞埌塒 嚆读斘婜椝闖螜敺 = new 邗鳠碭祭泩睞埌塒(107, int.MinValue, false, false);

    private UiControl 瀡泎餶檦勆惢登犴;

    private UiControl 劗杍鼇服寈宧瘎鈖;

    private UiControl 靊癆疧坖塉蓵髗邠;

    private UiControl 泦粳艬衕橚撨矋朢;

    private UiControl 騡齦烗徎鰍攵鸭骺;

    private UiControl 橍鰅欭攴厪孇鷔誀;

    private UiControl 呶讙豙樨厲栘艹湺;

    private UiControl 甏覕囬就郬匓馛鶬;

    private UiControl 曶颿鳝郇螗臤苴掯;

    private UiControl 甉阊嬀蹡摐跈籇勱;

    public DialogShownListener 袟頺財狏铋鋩鍡苙;

    private float 齰夑窙哳篸经槨辜 = 30f;

    private const float 鲘孋梎擿笫賣篞笙 = 7f;

    private float 魾涚嫩馯塻嗽孤蟉 = 20f;

    private float 胙廣忷笩糚皹飣垸 = 7f;

    private float 癡纹軫燗蚠訮玼鍬 = 2f;

    private float 樲貳圳兜厝飸衐杬 = 20f;

    private float 壶庖褖硺攙蚌漑竼 = 4f;

    public Material 攎甉儎箰曝垬沖狡;

    public bool 怂吱嬪篓薓窤墬枴 = true;

    public bool 憡锆穵聣宅獜卽姢 = true;

    public UiLayoutItem 聬棙絣稧河琐帠嬪;

    /// <summary>
    /// Assigned by the text dialog from its list element's inputHandler.
    /// </summary>
    public UIItemsBox 镫杦詇腼酅铝哈屋;

    public PrimaryButtonSkin 鴝髗尓蛈齹菇穐掎;

    public 烗爛貾莲嘁凍肟蠁 戾錳鲍疑稖榕禠臓;

    public 豏隉史嶷譒雚圏钪 碋畋鉢鶞蟳隗勧翏;

    public 萰嗘癱瀣覦嶋飰轐 幵栜徐齨裄颪鐖蜘;

    public 卂鏱症嗞嵳蓽澍軫 貧矩疕魧宎劘鵇彎;

    private AssetBundleIndex 捝埝鏗睓齄興鴼谷;

    public int 梼靚捄闃襉惾蚚豈;

    public int 馧嶰晛魠轌筒鎻挰;

    public uint 禐镻鍩吆冱歜漏折;

    public uint 魠鍋氖歽颼櫟胿龒;

    public uint 妓觬渉捡煤頭礴嚬;

    public uint 爈赀谮鶋箓飻蜘煮;

    private uint 钏剬倇夿葥踝懘鹱;

    /// <summary>
    /// Labels and lists added to text dialogs are tagged with this group, so passing its id to
    /// RemoveGroupElements removes them together.
    /// </summary>
    private uint currentGroup;

    private uint 鑈準鵸檛迥甚曮茨;

    private uint waitBoxGroup;

    private const int 豟狑垑翄票茭怯黴 = 5;

    private GameDefinitions.滷偊祒许燮鰯臽胬 緅齎懚粤鍑藷趆藼;

    public 荈緉酺火螟櫠蔶棠 廏吟宥拁攉穓楥嶟;

    private GameDefinitions.UiElementId 靰槈剅罴邙舮钫膖;

    private ConsoleVar 鴎荥鼌獘摀漄揭琖;

    private ConsoleVar 腞貃鹅輣瑦罏瀉卄;

    private string 谖锗叵蟅拞歫闁槟 = "";

    private double 絓趲篗芫妼狣氱杯;

    private uint messageBoxGroup;

    private int 曩竤厓玗鍇躐魽蔭;

    private int 砙鎿欇次雊菆荤费;

    private int 肂鍅鬴懩諄栗闛雷;

    private int 頹届鬒咥銽蠻礽闢;

    private int 瓰蓢謻焞啤怄癇毀;

    public int 墴偮諥璢楲痠鬌醜;

    private Vector3 絗綫嵰施櫤矹鎝臚;

    private int 氬簪嗡縑捒泄毥揬;

    private GUIFont 眥赢囈鶗驽泴黽祔;

    public string 诃杓僐吉櫳麍瑉讎 = "";

    private bool 摸蠚麲笋椶殇慣縣;

    private bool 弞枣瀰澂腭鲙倜啪;

    private bool 覫傛綦响阥瞡蠞秺;

    private bool 騠蹿渁闰罓匧祡忞;

    private bool 崇脭瀈鵹銣磥忐宩;

    private bool 滣氶颡鰝湜馫墦酽;

    private bool 讀玚钢蒧閬嘇痚鳦;

    private static float 溲屵袿郒敾弄癗鹺;

    public Vector2 瓿淲燉浓暤赨蔩忩 = new Vector2(0f, 90f);

    public Vector2 氷駐扽蔃蛪鍰雥廲 = new Vector2(540f, 0f);

    /// <summary>
    /// Single-bit uint values 1, 2, 4 and 8, with several names sharing each value.
    /// </summary>
    private const uint 趁祢饙銙嵲穅醉駸 = 1U;

    public const uint 鸮漥氈薚鷾谧斖億 = 1U;

    public const uint 浤書聺荩蝠飀惼貝 = 1U;

    public const uint 粞裢粀鬅綖誹鄏蹅 = 2U;

    public const uint 柸闌鏔浮魱畴鯬芠 = 2U;

    public const uint 疂砅衫慎鯑磣棂渵 = 4U;

    public const uint 颯鞫鐇樛沧鑒譮鰵 = 4U;

    public const uint 曣啒偰阜懯绫阗籅 = 8U;

    public const uint 杰化傛程簠鰉遙藼 = 8U;

    public const int 浄顛益抟蹠黮曋籭 = 3;

    /// <summary>
    /// The ulong constants are bit flags for controlFlags and flags parameters. Most are single
    /// powers of two, while a few are masks: 3 is 1|2, FlagVerticalAlignMask (12) is 4|8, and 15
    /// covers the lowest four bits.
    /// </summary>
    public const ulong 蟎鴌犿劋簈腳搘鱺 = 1UL;

    public const ulong 堼袡鳍鎑历煚殲锵 = 2UL;

    public const ulong 璘殢鴎萰捒職隡騹 = 3UL;

    public const ulong 赑隥瘀魴傾忖抆倃 = 4UL;

    public const ulong 鋺獃蟭愜優蒩嘗痵 = 8UL;

    public const ulong FlagVerticalAlignMask = 12UL;

    public const ulong 脼羜喗弸畬鮜鑒訿 = 15UL;

    public const ulong 偻缻邤謠玬萀濉鐅 = 16UL;

    public const ulong 究嚯逩懺犞抪琫糲 = 32UL;

    public const ulong 颖牗肰趤鎖锰惥颳 = 64UL;

    public const ulong 礈秅唫曓芆哐釗牤 = 128UL;

    /// <summary>
    /// 240 covers the four bits 16, 32, 64 and 128.
    /// </summary>
    public const ulong 癷鏡豒纮靋譠纻脌 = 240UL;

    public const ulong 桀妒醸灰隘鏿鲇藐 = 256UL;

    public const ulong 葪鵼捈鳡幱縋鰽識 = 512UL;

    public const ulong 飾蟅裀紻賳缊蛶慨 = 4096UL;

    public const ulong 祹蓮靍渼嵇擶嗧渧 = 8192UL;

    /// <summary>
    /// 12288 is 4096|8192; 507904 further down is the sum of the five bits 16384 through 262144.
    /// </summary>
    public const ulong 鞐溝嗍穸眶援鲒構 = 12288UL;

    public const ulong 鈘羣蕱鱝覩濎牡幻 = 16384UL;

    public const ulong 奈褈嚦硯馎檇撕傣 = 32768UL;

    public const ulong 棣酏貱蛦娨喭噄贻 = 65536UL;

    public const ulong 鍠撐頿鑛荓鰮玭贛 = 131072UL;

    public const ulong 憠剱鮕礎稢誫泉脳 = 262144UL;

    public const ulong 衪艨賏瀐闥銫捀廢 = 507904UL;

    public const ulong 崘饃炭絜眞鍍薙鄀 = 524288UL;

    public const ulong 爣晸囇媣蔽彅鼻卧 = 1048576UL;

    public const ulong 桸脟實鳮褆莆拁袸 = 2097152UL;

    /// <summary>
    /// Passed to CreateDialog when a text dialog is built.
    /// </summary>
    public const ulong 瀆綌刵筊孴嵞飦涉 = 4194304UL;

    public const ulong 嬕鬱鹑粇残恈鳗樹 = 8388608UL;

    public const ulong 鳴許烈弸逐駴簭陯 = 16777216UL;

    /// <summary>
    /// When this bit is set in an element's controlFlags, 潕荬掦幹跉鼱撶碴 returns false.
    /// </summary>
    public const ulong 艤撝杷蝒糶聺迾锆 = 33554432UL;

    public const ulong 掸躯旜薳摴耭庱蒭 = 67108864UL;

    public const ulong 馍欸咟嬟座嵕稠鮠 = 134217728UL;

    public const ulong 穘埂蚞敥拔荋諈涱 = 268435456UL;

    public const ulong 洏幹墼鐛閍遨晙湇 = 536870912UL;

    public const ulong 鹛鹅峷魨颫絘螫賰 = 1073741824UL;

    public const ulong RawTextFlag = 2147483648UL;

    public const ulong 艙譐襀蝶煷孱耗盽 = 4294967296UL;

    public const ulong 阄慕吻皇瓒榟嗠栁 = 8589934592UL;

    public const ulong 蔄抈鄅螚榊胣卺袸 = 17179869184UL;

    public const ulong 寶龂辕溆氲陽螔瞋 = 34359738368UL;

    public const ulong 媏级賬甀醵皕霒湥 = 68719476736UL;

    public const ulong 蔏勇玛胗姊椆舔騈 = 137438953472UL;

    public const ulong 嫣祺嶾洋淧琼趖砬 = 274877906944UL;

    public const ulong 恲豔鑜駅哨蹂埾漶 = 549755813888UL;

    /// <summary>
    /// Passed as the flags of a text dialog's list element.
    /// </summary>
    public const ulong 瀘愙嶵蠾蔛豓蠲辎 = 1099511627776UL;

    public const ulong 枸灘樛煟鑸喇襜筁 = 2199023255552UL;

    public const ulong 噚筌朮譎璩嫽界肍 = 4398046511104UL;

    public const ulong 彀鷣藏遗我罓濹麌 = 8796093022208UL;

    public const ulong 娸襴坆瀆趋鯸醄飥 = 17592186044416UL;

    public const ulong 涞斆訔倹媉硱鹉軺 = 35184372088832UL;

    public const ulong 奒珑鶵袛怿凬曹叨 = 70368744177664UL;

    public const ulong 衆爾奩塎臌鎑駊淆 = 140737488355328UL;

    public const ulong 榟孲頷靮姌骶颢僠 = 281474976710656UL;

    public const ulong 淎臈棵擫褾蚆齬駬 = 562949953421312UL;

    public const ulong 瓴睘璑布昲轻蜇爘 = 1125899906842624UL;

    public const ulong FlagMultiline = 2251799813685248UL;

    public const ulong 澸顠祦啪鴩嵦苅倒 = 4503599627370496UL;

    public const ulong 肞蝲株砍腉吪曦猕 = 9007199254740992UL;

    public const ulong 熜柩饍哤烲聲顜倪 = 18014398509481984UL;

    public const ulong 榎駥箙雤瞯捞潏睞 = 36028797018963968UL;

    public const ulong 哐傃貃愩鴇冝匠氤 = 72057594037927936UL;

    public const ulong 闪忌鄉匟銘鸯錚頿 = 144115188075855872UL;

    public const ulong 匦瞦梬羿针奒唑漶 = 288230376151711744UL;

    public const ulong FlagEnterButton = 576460752303423488UL;

    public const ulong FlagEscapeButton = 1152921504606846976UL;

    public const ulong 续盩匎稉狑釫勴琩 = 2305843009213693952UL;

    public const ulong 贫藉瞡颒惄昪靿殯 = 4611686018427387904UL;

    /// <summary>
    /// 2^63, the highest bit a ulong can hold.
    /// </summary>
    public const ulong 栣醹曠鐭遺潉凙蠘 = 9223372036854775808UL;
}
