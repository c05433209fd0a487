/*
 * Holds the game controller's state: bit fields, timers, ObscuredInt and ObscuredDouble values,
 * console variables, lists of bars and parts, and texture sets. Awake stores this instance in the
 * static ActiveController and creates the console variables before any Start runs. The remaining
 * members are small queries and setters over these fields, the selection, the running bars and the
 * MeshPart array. They include visibility and flag changes that MeshPart applies through separate
 * bit words. StartBar adds each part to the running bars at most once and records the direction,
 * and GetSingleRunningBar reports a bar only when exactly one runs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class MainGameController : Accessory
{
    /// <summary>
    /// A named entry whose accessor and ToString both return name. The dictionary 砲霔掞戜蘠咿朤嶎 maps
    /// strings to these entries.
    /// </summary>
    public class 铩眠踿哐茻韠綊郻
    {
        public string name;

        public string 窊峐廭过擿總艻翺()
        {
            return name;
        }

        public override string ToString()
        {
            return name;
        }
    }

    /// <summary>
    /// Set in Awake, so the most recently woken controller is the one the static helpers such as
    /// 羖癝蓪擖鋱齞寮岖 act on.
    /// </summary>
    public static MainGameController ActiveController;

    public MainGameController 捪饆聋祢舉鑐繮哨;

    public LessonSettings LessonSettings = new LessonSettings();

    public CameraView CameraView = new CameraView();

    public Renderer 顩覔厌姲蒺栖冈泛;

    public string 親鎀魕虆砀衖枀耆 = "";

    public GameDefinitions.GameplayState gameState;

    public GameDefinitions.GameMode gameMode;

    public GameDefinitions.GameMode 脑頻臧蕨洪锕鸹賯;

    public GameDefinitions.GameMode 曠榐畚趌卼铐勨地;

    /// <summary>
    /// A bit field. 冭漤尕聃铗櫪迱秩 tests any mask against it, and 鷢愑鳣敀馁瓧猹薋 tests bit 4.
    /// </summary>
    public uint 耡忞妇藃刄苨僛迢;

    public uint 呿杰兹嘠遁洨璠袪;

    public uint 雤蛄鋝燇癣凴崛醇;

    public uint 軰籔獁嶠遫籮腕郺;

    /// <summary>
    /// A bit field of notices. 棑舊溃湄泥袞棧雐 clears only the 65536 bit and leaves the other bits set.
    /// </summary>
    public uint pendingNotices;

    public uint 羠藵潖蛘嶣嘀倭綑;

    public const uint 烥疧濚梛鞑藬毗郧 = 2U;

    public const uint 賵妩橾澷蒜竣赾颖 = 1024U;

    public const uint 幵责萳眲掗悶熣臢 = 1U;

    public const uint 揠咛儌執铳蜐皺遁 = 0x72A9U;

    public const uint 裱蜟枅慎勐霻牯鵨 = 2048U;

    public const uint 鯵僦峗孖腠擹寥暽 = 32768U;

    public const uint 洑光秵応毤銥职瞆 = 65536U;

    public bool 匕虗瀃鍑馇馋駅蜩;

    /// <summary>
    /// Start sets both this and the next flag to true. 璿酾鍔澻扺瑄老扱 also needs 匕虗瀃鍑馇馋駅蜩 to be false.
    /// </summary>
    public bool 缜虰虳帝嬺泡粯縰;

    public bool 硺饪卿訽篸讍凼灇;

    public bool screenshotRequested;

    public bool cameraViewSaved;

    public bool 眾颌懀憩筳鍱辳迳;

    public bool 祯悾皭燓鹀懪鑞僿;

    public bool 猟盜跭包杌蒘麢豯;

    public bool 屎偺览怊蛜陲糺嵷;

    public bool 暹圠沯忠肦瀚壞怖;

    public bool shinyColorsApplied;

    public bool 眲曜哰毩焭劝遑兗;

    public bool 糮痵迤辕弁熉矙魈;

    public bool 坹鸋芊鳥柇馝轧铇;

    public bool 咥曇爳涽督稢稠娵;

    public int 埙瀢摯拎楸鵌勦廚;

    public int 帇繴籛枳苍媭琇晝;

    public int 鮡賖熂婪鬬灦祽齞;

    /// <summary>
    /// When positive, 鴺鱓鸉瞧揻鑀歒厦 reports true. StartBar overwrites it with the direction of each
    /// newly started bar.
    /// </summary>
    public int barDirection = 1;

    public int 诒旈媵锖硬鎧栾糉;

    public float playTime;

    public float cameraShake;

    public float 蹰县艕靡賻暸悅痘;

    public float 栶鑃潷沇靃褡塪熟;

    public float ringAlpha;

    public float lastStrikePosition = -1f;

    public float hudBarWidth;

    public float 桠籭瀁殟熓肷呧絇;

    public float 旖済鞝炱堌貃艋鮌 = 1f;

    public float 電谷筿鮭駵嶄坾餭;

    public float 燍吆呝隤赈闣鬠嵜 = 0.5f;

    public float 茯炰戧獆叕濢綈颒 = 1f;

    public float 妲澣銘匥雖淗谜崐 = 0.5f;

    public float 岮鐃榭捉孥浇膁贾 = 1f;

    /// <summary>
    /// Real time of the accumulator's previous call. 0 means no call yet, and the accumulator tests
    /// for that before adding.
    /// </summary>
    public double 棩荷禕龐攴鵅态愲;

    public ulong 茣燑翥籗媧踵苲旄;

    public ObscuredInt 葽舝錔堏臂殗妕唻 = new ObscuredInt();

    public ObscuredInt 桦禽凌筬篫莌爓旺 = new ObscuredInt();

    public ObscuredInt 媯鸀钠飾薧郴鼂嚟 = new ObscuredInt();

    public ObscuredInt 搎夊挹必能輘汶璇 = new ObscuredInt();

    public ObscuredInt 湿磗謿懻眛鎍鶪刧 = new ObscuredInt();

    public ObscuredInt 裭隮傟壧巓鮎埉袥 = new ObscuredInt();

    public ObscuredInt 輮详礽擒榧羘刷關 = new ObscuredInt();

    public ObscuredInt 劥宋賭竉冽绵醿塚 = new ObscuredInt();

    /// <summary>
    /// Starts at full speed with no penalty. The miss-penalty check sets both back to these values
    /// once the penalty runs out.
    /// </summary>
    public ObscuredDouble gameTimeScale = new ObscuredDouble(1.0);

    public ObscuredDouble missPenaltyTime = new ObscuredDouble(0.0);

    public ObscuredDouble 暜娯睡秧炈茂屳瘜 = new ObscuredDouble(0.0);

    public ObscuredDouble 抾書凇錐遖臁默牐 = new ObscuredDouble(0.0);

    public ObscuredDouble 豀郞煖絽綂洣嗨戢 = new ObscuredDouble(0.0);

    public ObscuredDouble 謱脛傕緄廧脸哕唈 = new ObscuredDouble(0.0);

    public ConsoleVar 梥惈咯复実垵媫烗;

    public ConsoleVar 楚瓈攱鱈埾蛑竎鏝;

    public ConsoleVar 衪瑕闒孲劏隘酢趶;

    public ConsoleVar 鎙慅洏颊鰲瓴輳昪;

    public ConsoleVar 潅韒聎襺跧棬禁坄;

    public ConsoleVar 瑀絸炘鯺撈磿囨鱁;

    public ConsoleVar 繵芹顂霈鈳昤糎某;

    public ConsoleVar 菪堅耥糷儿滉聀揼;

    public ConsoleVar 踸萵籖缆柺庥嚽袠;

    public ConsoleVar 喴播漞孋蝾韱竤剅;

    public ConsoleVar 鉖缠嚩榠荸峧扸迈;

    public ConsoleVar 陿爔点筅骵憈燷舑;

    public ConsoleVar 眬顠蹎楚莫褘擽璥;

    public ConsoleVar 窡遐差驺罄泾翁餉;

    public ConsoleVar 衏岢濺睅孽踋梉蘴;

    /// <summary>
    /// Holds no duplicates, because StartBar skips a part that is already listed.
    /// ClearBarsAndSelection empties it in place.
    /// </summary>
    public List<PartInfo> runningBars = new List<PartInfo>();

    public List<PartInfo> 餏怣裶玀坥检鏺鄾 = new List<PartInfo>();

    public List<MeshPart> 滓焮萦矌收椁徲杏 = new List<MeshPart>();

    public List<GameObject> 璁瑨琤皜碟畍矪潳 = new List<GameObject>();

    public Dictionary<string, MainGameController.铩眠踿哐茻韠綊郻> 砲霔掞戜蘠咿朤嶎 = new Dictionary<string, MainGameController.铩眠踿哐茻韠綊郻>();

    public List<AnimationCounter> 焬恦纟齲陼渿喀羮 = new List<AnimationCounter>();

    public List<GameObject> 粪州鐲儾敪艱装晽 = new List<GameObject>();

    public GameObject selectedObject;

    public GameObject 愚皵艪學鯿撙逐洧;

    public GameObject 靦巿弹旸溚噑濎舩;

    public PartInfo 堜骎倯淛薢替弲蜮;

    public 狸踎蟃鮊殜謚湵鯿 狸踎蟃鮊殜謚湵鯿;

    public 羧鎈桿鮪擲墥跐踪 玢赟齳囼煴骧瞮鶼;

    public ulong noticeButtonFlags;

    public UnityEngine.Object 曛醳鹖列噈騏猰笤;

    public string baseName;

    public TextAsset 頮媸萼応糲厰缻鍠;

    public TextAsset 妟歸匛麳苤杺爇鶇;

    public TextAsset 椶肞倉苬軔缪絒獌;

    public TextAsset 戈包妶唑婡鏯趝鵛;

    public TextAsset 篚蹖搿塣菄豑醦纒;

    public TextAsset 通玌粱玖淰嗧訍鼵;

    public Material 邓徻玥曜冧桫頡贶;

    public Material 簟猼陦铹忕臐筂箇;

    public Color 北脴葞鸇鲶局結壐 = Color.white;

    public string 鰬种埰硦鍡鎌袩婰 = "";

    public string 鹢礁嚴彞踲遫闬璆 = "";

    public string 彁恔椾庺聣穅血膕 = "";

    public string 墿瑊噑逄耻鵊鏯臶 = "";

    public string 珬汹僉悢舫鸄谬末 = "";

    public string 簖灌豏戲膲羋毚樜 = "";

    public string 殪形渮畔努鑍兛釣 = "";

    public string 朋缧漯馷覷旘辅湯 = "";

    /// <summary>
    /// Filled lazily by GetTextureSet, which creates an empty inner dictionary the first time a set
    /// is asked for.
    /// </summary>
    public Dictionary<猇戧饡曖體琾鷗慿, Dictionary<string, Texture2D>> textureSets = new Dictionary<猇戧饡曖體琾鷗慿, Dictionary<string, Texture2D>>();

    private void Awake()
    {
        // Registered first, so the static helpers find this controller. In Unity, Awake runs
        // before Start, where the component arrays are gathered.
        ActiveController = this;
        // Creates fifteen console variables in a fixed order: five of Int type, then seven of
        // Color, then three of Int.
        梥惈咯复実垵媫烗 = new ConsoleVar("", GameDefinitions.VariableType.Int, "");
        楚瓈攱鱈埾蛑竎鏝 = new ConsoleVar("", GameDefinitions.VariableType.Int, "");
        衪瑕闒孲劏隘酢趶 = new ConsoleVar("", GameDefinitions.VariableType.Int, "");
        鎙慅洏颊鰲瓴輳昪 = new ConsoleVar("", GameDefinitions.VariableType.Int, "");
        潅韒聎襺跧棬禁坄 = new ConsoleVar("", GameDefinitions.VariableType.Int, "");
        瑀絸炘鯺撈磿囨鱁 = new ConsoleVar("", GameDefinitions.VariableType.Color, "");
        繵芹顂霈鈳昤糎某 = new ConsoleVar("", GameDefinitions.VariableType.Color, "");
        菪堅耥糷儿滉聀揼 = new ConsoleVar("", GameDefinitions.VariableType.Color, "");
        踸萵籖缆柺庥嚽袠 = new ConsoleVar("", GameDefinitions.VariableType.Color, "");
        喴播漞孋蝾韱竤剅 = new ConsoleVar("", GameDefinitions.VariableType.Color, "");
        鉖缠嚩榠荸峧扸迈 = new ConsoleVar("", GameDefinitions.VariableType.Color, "");
        陿爔点筅骵憈燷舑 = new ConsoleVar("", GameDefinitions.VariableType.Color, "");
        眬顠蹎楚莫褘擽璥 = new ConsoleVar("", GameDefinitions.VariableType.Int, "");
        窡遐差驺罄泾翁餉 = new ConsoleVar("", GameDefinitions.VariableType.Int, "");
        衏岢濺睅孽踋梉蘴 = new ConsoleVar("", GameDefinitions.VariableType.Int, "");
    }

    public static string 癴縭匹荕碮儚緘孻(string text)
    {
        return "";
    }

    public static string 揈繘噭楋瑞痤攥磖()
    {
        return "";
    }

    public static string 舻痎品诰澦孾址鲾()
    {
        return "";
    }

    public static string 嘗鮺埨耉槤懞毶羋()
    {
        return "";
    }

    public static void 羖癝蓪擖鋱齞寮岖(bool moved)
    {
        // Does nothing when there is no active controller or when moved is false. Otherwise it
        // zeroes the active controller's shake.
        if (ActiveController != null && moved)
        {
            ActiveController.cameraShake = 0f;
        }
    }

    public float GetFrameDeltaTime()
    {
        return Time.deltaTime;
    }

    public float GetPlayTime()
    {
        return playTime;
    }

    public bool 冭漤尕聃铗櫪迱秩(uint mask)
    {
        // True if any bit of mask is set. A mask of 6 against a field of 4 gives true, and a mask
        // of 0 always gives false.
        return (耡忞妇藃刄苨僛迢 & mask) != 0U;
    }

    public bool 惺偏炽輪忂鞞厭冸()
    {
        return 匕虗瀃鍑馇馋駅蜩;
    }

    public bool 璿酾鍔澻扺瑄老扱()
    {
        return 缜虰虳帝嬺泡粯縰 && !匕虗瀃鍑馇馋駅蜩;
    }

    public bool 韎淖硯噥曍鈎梠台()
    {
        return true;
    }

    public void ClearBarsAndSelection()
    {
        // Empties the list in place rather than replacing it, so every holder of this list sees it
        // empty.
        runningBars.Clear();
        selectedObject = null;
    }

    public void 氡镾鞤喉毅壗鮖蹼(string name, GameObject root, ref AssetBounds bounds, int depth)
    {
        // Grows bounds to include every MeshRenderer under root, root included, whose object name
        // contains name. A name equal to "" takes every renderer. Adding both corners covers each
        // renderer's whole box, and inactive objects are skipped by default.
        foreach (MeshRenderer meshRenderer in root.GetComponentsInChildren<MeshRenderer>())
        {
            if (name == "" || meshRenderer.name.IndexOf(name) >= 0)
            {
                bounds.Encapsulate(meshRenderer.bounds.min);
                bounds.Encapsulate(meshRenderer.bounds.max);
            }
        }
        bounds.蘤瑑菋劧萩輟鞧圁();
    }

    private float 邙統裑温苟鈬黌気(bool pulse)
    {
        // With pulse, the factor swings between 0 and 1 with a period of 2π/6 ≈ 1.05 s of play
        // time. It is 0.5 at playTime 0 and 1 at π/12 ≈ 0.26. Without pulse, it stays at 1.
        return pulse ? 0.5f + 0.5f * Mathf.Sin(playTime * 6f) : 1f;
    }

    /// <summary>Each frame: runs the timed tasks and the break objects (the delayed events among them).</summary>
    private void 鏵蚕椓摇郟饀嗣泘()
    {
        EntryRegistry.Instance.RemoveFinished();
        UpdateBreakObjects();
    }

    private void 铱廸勿鲻尢烺鱈观(string hint)
    {
        親鎀魕虆砀衖枀耆 = hint;
    }

    private void SelectRenderer(MeshRenderer meshRenderer)
    {
        if (meshRenderer != null)
        {
            selectedObject = meshRenderer.gameObject;
        }
    }

    private void 禵隺貭莧镤彈鶟筞(bool show)
    {
        foreach (MeshPart meshPart in meshParts)
        {
            // With show set, every part becomes visible. Otherwise only parts carrying flag bit 1
            // are hidden and the rest are shown, all through hidden bit 1.
            meshPart.殻涉梬襼朹凢蓱毩(show || !meshPart.HasAnyFlag(1U), 1U);
        }
    }

    private void EnsureCollider(GameObject gate)
    {
        // A BoxCollider is added only when the object has no collider of any kind, so an existing
        // collider is kept.
        if (gate.GetComponent<Collider>() == null)
        {
            gate.AddComponent<BoxCollider>();
        }
    }

    private void SetHudBarWidth(float value)
    {
        hudBarWidth = value;
    }

    private void 鉻甖釿箉鏝础薒觿(bool show)
    {
        if (狸踎蟃鮊殜謚湵鯿 != null)
        {
            狸踎蟃鮊殜謚湵鯿.gameObject.SetActive(show);
        }
    }

    private void StartBar(GameObject target, int direction)
    {
        PartInfo part = target.GetComponent<PartInfo>();
        // Objects without a PartInfo are ignored. Starting a bar that is already running changes
        // neither the list nor barDirection.
        if (part != null && !runningBars.Contains(part))
        {
            barDirection = direction;
            runningBars.Add(part);
        }
    }

    private void 跓蠝繩隋跓匑赾蹙(bool build, float delay)
    {
        糮痵迤辕弁熉矙魈 = build;
        // The delay is stored negated, so 2 s becomes −2.
        栶鑃潷沇靃褡塪熟 = -delay;
    }

    private void 垣鐗癥沲郜擆攫浓(bool show, MeshPart part)
    {
        // Changes only hidden bit 1. The part shows only if no other hidden bit stays set.
        part.殻涉梬襼朹凢蓱毩(show, 1U);
    }

    private void 豋脃觶妑檟氍檔鯈(MeshPart part, uint flags)
    {
        // Sets the flag bits on this part alone, with no recursion into children.
        part.偂猱叁殟祘姌异擽(flags, true, false, 0);
    }

    private int GetPartId(GameObject target)
    {
        PartInfo part = target.GetComponent<PartInfo>();
        // -1 marks an object that has no PartInfo.
        return part != null ? part.烺怃赞翡砗韵茉郧 : -1;
    }

    private GameObject 搆稭商姁帶鉺暞簄(bool any)
    {
        // The selection comes first. Otherwise, when any is set, the result is the first part in
        // partInfos whose own object is active (activeSelf, which ignores the parents). It is null
        // when there is none.
        if (selectedObject != null)
        {
            return selectedObject;
        }
        if (!any)
        {
            return null;
        }
        foreach (PartInfo part in partInfos)
        {
            if (part.gameObject.activeSelf)
            {
                return part.gameObject;
            }
        }
        return null;
    }

    private PartInfo GetSingleRunningBar()
    {
        // Null both when no bar is running and when more than one is.
        return runningBars.Count == 1 ? runningBars[0] : null;
    }

    private PartInfo GetSelectedPartInfo()
    {
        return selectedObject != null ? selectedObject.GetComponent<PartInfo>() : null;
    }

    private CameraView 驣钣捋囝鵐堛偡譺()
    {
        return CameraView;
    }

    private int 椘趯鍭蹯溍鹠院奛(GameObject target)
    {
        return GetPartId(target);
    }

    private Dictionary<string, Texture2D> GetTextureSet(猇戧饡曖體琾鷗慿 set)
    {
        if (!textureSets.ContainsKey(set))
        {
            textureSets[set] = new Dictionary<string, Texture2D>();
        }
        return textureSets[set];
    }

    private bool 艸窟縙邹蘇绷匮躏()
    {
        return 匕虗瀃鍑馇馋駅蜩 || gameState == GameDefinitions.GameplayState.鶸嵡縔禩褰媙栚敟;
    }

    private bool 鷢愑鳣敀馁瓧猹薋()
    {
        return (耡忞妇藃刄苨僛迢 & 4U) != 0U;
    }

    private bool 葉鹢潦袥煃忒蒭擞()
    {
        return gameState == GameDefinitions.GameplayState.葉顼素喆蒤隼栘屦;
    }

    private bool 鴺鱓鸉瞧揻鑀歒厦()
    {
        return barDirection > 0;
    }

    private bool 紋楥郏怄愯権襙珂(uint unitId, bool built)
    {
        foreach (PartInfo part in partInfos)
        {
            // True for the first part whose 攤餙捲簹嶤咜馲盎 equals unitId and whose built state equals
            // built. An empty partInfos gives false.
            if (part.攤餙捲簹嶤咜馲盎 == unitId && part.豥淮荠续恒锈柟嘈() == built)
            {
                return true;
            }
        }
        return false;
    }

    private void 玄闇墜歱恳辤蒆覊()
    {
        劥宋賭竉冽绵醿塚.獅恂齣毘詤赲悗髀(1);
    }

    private void ClearShinyColors()
    {
        shinyColorsApplied = false;
        foreach (MeshPart meshPart in meshParts)
        {
            // Color.clear has all four components at zero.
            meshPart.娽勩漠葍塃罯籦驿 = Color.clear;
        }
    }

    private void 棑舊溃湄泥袞棧雐()
    {
        // Clears only bit 65536 (洑光秵応毤銥职瞆), so a value of 65537 becomes 1.
        pendingNotices &= ~洑光秵応毤銥职瞆;
    }
}
