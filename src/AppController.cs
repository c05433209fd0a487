using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The app's members that its pieces and the other files use and no piece declares: the instance, the scene's
/// atlases and panel, the values the dispatcher shows, the entries, and the small services it calls.
/// </summary>
public partial class AppController : AppBase
{
    public enum ResultKind
    {
        鐢冒哌齮麔昲鏯巨,
        憉葱鄴刄隶銆泏浻,
        璭蕘谏鼫廃噂恚觧,
        讂鞿鱽鞎匡郧眆膷,
        姷蝢碓哀寣惇縃婄,
        磯婒啚趀槍睴螆跺,
        鰨痃鳈鏵笫髗譃餈,
        蠣釰盎篁鵟祮镱葭,
        炯成镹椚糾埡菞娺
    }

    /// <summary>Picture content of a dialog: a sprite of an atlas at an index, its size, colour and material.</summary>
    public class DialogPicture : 翄绯凬幦爬鏡妦橣
    {
        public DialogPicture(UiAtlas expectedPosition, int showPositionInt, int referenceSize, Color color, Material material)
            : base(expectedPosition, showPositionInt, referenceSize, color, material)
        {
        }
    }

    /// <summary>Answer handler the reward screen installs on the UI manager's dialog.</summary>
    public class RewardAnswerHandler : DialogShownListener
    {
    }

    public UiControl 藷壀櫞罣釕涒廠鍭;

    /// <summary>
    /// The app's listener: the dispatcher makes it the UI manager's listener while it opens a dialog, so the
    /// dialog's buttons report to it; an answer moves the app on to the next state.
    /// </summary>
    public class AppDialogListener : ItemActionBase
    {
        /// <summary>Of the events a dialog reports, the sign-in's credentials answer it and move the app on; Enter or
        /// Escape on an answer is left to the UI manager, which then takes the answer as a click.</summary>
        public override int HandleEvent(GameEvent target, GameDefinitions.EventChannel mode = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, 觃柮飴鲦愞濃崎擗 source = null, int amount = 0, 霸目嚔轤焀騋彜门 context = null)
        {
            if (target != GameEvent.攴憤睞役莐僴匷魗)
            {
                return 0;
            }
            AppController app = AppInstance;
            app.SwitchState((GameDefinitions.AppState)((int)app.沠麢匉忽驠幬缏绦 + 1), "");
            return 1;
        }

        /// <summary>An answer clicked (or chosen by key): its dialog closes and the app moves on.</summary>
        public override void 塹屑褞軈各臬驹眓(GameDefinitions.UiElementId slot, ClickSource item, bool value = false)
        {
            UiControl answer = UiManager.Instance.FindElement(slot);
            if (answer != null)
            {
                UiManager.Instance.CloseGroup(answer.controlGroup);
            }
            AppController app = AppInstance;
            app.SwitchState((GameDefinitions.AppState)((int)app.沠麢匉忽驠幬缏绦 + 1), "");
        }
    }

    public static AppController AppInstance;

    public static ObscuredInt 嫈熥炖殹鏹逨剠煨 = new ObscuredInt(8);

    public static GameDefinitions.茏歉狔夷嚩偰浌秝 抩銣鄓飑鋧騟搳篝;

    // Inspector fields: the scene gives the app its atlases and its detail panel.
    public UiAtlas DialogAtlas;

    public UiAtlas GlyphAtlas;

    public UiAtlas 穇睞藮兡犦晲耧瘿;

    public UiAtlas 簸圃樊枝肇鎯谔鮿;

    public UiAtlas 慄腓憾琗嗌敼嗻匯;

    public UiAtlas 蛲芧纏珎牜悴車縍;

    public UiAtlas 嘔阢倐翓皶贎眃谗;

    public UiAtlas 汋鉆犮姍茨刄鷘徯;

    public UiAtlas 夃楓鐙灭項鉟禬趔;

    public UiAtlas 鲣矠芢鍁勄綋荪矚;

    public UiAtlas[] 呥饤靍撑絚宐邴洡;

    public DetailPanel DetailPanel;

    public Texture2D 圈業啿峼绕飿逅龂;

    public int SeparatorSprite;

    public int 摅齧緜頃羽垻秀湭;

    // Values the dialogs show.
    public string 趢熔楪铏矿珫磺馩 = "";

    public string 趵悕戅鋢絁鄂齺烛 = "";

    public string 孍滺篧酎踩鄏柼啶 = "";

    public string 芤簿籀晔獇齰籅矹 = "";

    public string 剣憌堜锼郐鑃翿挼 = "";

    public string 馏箃嬄濸糳賨叹贼 = "";

    public string 謦貴蘮枟飐颒蕒傚 = "";

    public string 菀淙漠砏輿縜癭虡 = "";

    public string 譩橜歹癩薓铡勷黄 = "";

    public string 嬏媄讀癸狉翣阞旅 = "";

    public string 瑙淟鸛绀驚岛瀂蹚 = "";

    public string 慒膥凃嬞毕萙夿艒 = "";

    public string 韹谨暜八蓻緸霎溕 = "";

    public string 汕榄矫迄瀧兕鼫熝 = "";

    public string 苌绉猟楖掕钱腼椚 = "";

    public string 疅鮴勡籴踭脉愇畺 = "";

    public string 睼峡蝕躵萟魌庵枤 = "";

    public string 懠竻铛禩潶姚蠳畀 = "";

    public string[] 葲倘泾絍蔅盕嬱得;

    public int TutorialStep;

    public int 璳拑浻臞騡筚頸堠;

    public int 舠爺腟轳啠圢梺徚;

    public int 蛲廡柇澉首湚茹縣;

    public int 盌靠褑肪摫欽標構 = 1;

    public int[] 拃嬺终垢愛倲檔畃 = new int[7];

    public int 壅那嫺醲芀桶憫琥;

    public int 圷齍烂鐩媈靳葵璌;

    public int 斺槁呟盒铋鲻燅襳;

    public float 蜓野忚匷怐芞雿浞 = 1f;

    public int 扫榴覍芖薂葤杗繫;

    public float 靾叿翕泰峨呒晻媫;

    public float 黰蹨磘袨欔嵘騘沣 = 1f;

    public float 椈蜌擄毿鵹酣淖凯;

    public long 埜妪忡澀藅比掣葺;

    public int 遮羜鸯櫮斛鴊嘲徯;

    public int 锑鄘燿獻愞舋澧饚;

    public int 蘆籏煊鎆洑怭孫鬥;

    public int 饭袿矸烤趣璛笚霿;

    public int 驣嬢忄檔枪頓鑖爄;

    public int 汙叜樸贬瓝痰炄儶;

    public int 溸送梣鴑衈摆鯻嚑;

    public int 裑磾氷携栓攱淉墖;

    public int 邴誣鐿秖裼蛲稷汎;

    public int 鳔颗蛙鴮羸扳翤鏚;

    public bool 劧衈硘愗耿濌滦蟎;

    public bool 題给晘瑟咄賳箿癁;

    public bool 檣闂嚲鸦茻愧糌岙;

    public bool 纝鋎谽謹熎曦蘐蒠;

    public bool 兵巳情窜檗苕歌灊;

    public Vector3 PointerTarget;

    public Vector3 PointerPosition;

    public ResultKind LastResultCode;

    public GameDefinitions.稒馽雡癰谠瑠橋鮹 鵦圣隧茤炿鎡嘑皻;

    public 骢隘蝍涺鴒悥汪闯[] 桻諈髮匘皅秔漌掭;

    public ItemActionBase DialogListener;

    public BoardEntry CurrentEntry;

    public BoardEntry 泰簻烱朧禙莳凔馩;

    public PlayerState PlayerState = new PlayerState();

    public NervousSystem.NeuronGroup 煻嫨鬪鶁渘栩鉰铮;

    public List<string> 鍤皱曫淛稟拻涏蓋 = new List<string>();

    public int 觶殔堰運您厍烎鴪;

    public int 檞易駴訜劎缿誐雉;

    public ObscuredInt 肂朕覜宧凼单瓵緹 = new ObscuredInt(0);

    public ObscuredInt 楳姈賅芑寸序宎芪 = new ObscuredInt(0);

    public ObscuredInt 邉躼椛騣駯隨祒跼 = new ObscuredInt(0);

    float 鉽炵啉鶆鈰顲貦逖;

    void Awake()
    {
        AppInstance = this;
        鉽炵啉鶆鈰顲貦逖 = Time.time;
        DialogListener = new AppDialogListener();
    }

    /// <summary>The app starts in the state it holds: the first one unless the scene set another.</summary>
    void Start()
    {
        SwitchState(沠麢匉忽驠幬缏绦, "");
    }

    /// <summary>Reports an error: its code goes to the trace log, its text to the error log.</summary>
    public void ReportError(int code, string text)
    {
        GameLog.RecordCode(code);
        Debug.LogError(text);
    }

    /// <summary>Seconds since the app started.</summary>
    public double GetSecondsSinceStart()
    {
        return (double)(Time.time - 鉽炵啉鶆鈰顲貦逖);
    }

    public BoardEntry GetEntryById(int id)
    {
        if (EntriesByName == null)
        {
            return null;
        }
        foreach (BoardEntry entry in EntriesByName.Values)
        {
            if (entry.稛忲蚐唒蒓蝮瀌絽 == id)
            {
                return entry;
            }
        }
        return null;
    }

    public BoardEntry GetEntryByName(string name)
    {
        BoardEntry entry = null;
        if (EntriesByName != null)
        {
            EntriesByName.TryGetValue(name, out entry);
        }
        return entry;
    }

    /// <summary>The entry the player works on.</summary>
    public BoardEntry GetCurrentEntry()
    {
        return CurrentEntry;
    }

    public bool TutorialActive;

    public bool 柽鱱賩鏾娃谨匜鴊;

    public bool 鶚腳斱蝂捆鸊黝廄;

    public bool 媥迻綅鷜緼鏴蔓胾;

    public bool 犆擛燵葂旅蹉鯪椖;

    public bool 爩瘏鬳圠紊瞉悑塨;

    public uint 橌殁瑬鯔傁奤屽鉹;

    public int 瞫茛岎缔蜏鐩觭摒;

    public string 蒴嵴鰰謾疍撫鮑娋 = "";

    public GameDefinitions.茏歉狔夷嚩偰浌秝 馝嵖闕懺瑹匞犧蓱;

    /// <summary>Whether the tutorial holds the board.</summary>
    public bool IsTutorialActive()
    {
        return TutorialActive;
    }

    public bool 虊菚歝镈妓妍瑥打()
    {
        return 柽鱱賩鏾娃谨匜鴊;
    }

    public bool 羞摞纽椸穀柧肉鲷()
    {
        return 鶚腳斱蝂捆鸊黝廄;
    }

    public bool 练貛楦羡嚠帥湥糩()
    {
        return 媥迻綅鷜緼鏴蔓胾;
    }

    public bool 嬿甑腌桯蚽踳髷厣()
    {
        return 犆擛燵葂旅蹉鯪椖;
    }

    public void 杚稩滗峧惿廝法瓨(bool on)
    {
        爩瘏鬳圠紊瞉悑塨 = on;
    }

    /// <summary>Whether the app has been in the state before.</summary>
    public bool HasBeenInState(GameDefinitions.AppState state)
    {
        return 嵑靰矯炟蝻鎢擭暛.Contains(state);
    }

    /// <summary>The number of entries on the board.</summary>
    public object GetEntryCount()
    {
        return EntriesByName == null ? 0 : EntriesByName.Count;
    }

    /// <summary>The answers of a dialog the player says out loud: the usual OK.</summary>
    public string[] 樠徺纼肇覈睽眄嵻(ref string prompt, bool custom)
    {
        return new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() };
    }

    public string 贮偑鲂脫蠇掎籭捂()
    {
        return "";
    }

    public string 繡楦榟蝸绢舾栐窮()
    {
        return "";
    }

    /// <summary>Sends a request of a kind with its keys and values.</summary>
    public void 熋鈃聵燳帬静蕀粚(GameDefinitions.匒醿踎拨抉圗荀瞿 kind, string[] keys, string[] values)
    {
        string line = kind.ToString();
        for (int i = 0; i < keys.Length && i < values.Length; i++)
        {
            line = line + " " + keys[i] + "=" + values[i];
        }
        Debug.Log(line);
    }

    public void 煾笼饮肌燈椧永萳(string title, string text, string first, string second)
    {
        熋鈃聵燳帬静蕀粚(GameDefinitions.匒醿踎拨抉圗荀瞿.璗漪埕哊鴛褽慕蠿, new string[] { title, text }, new string[] { first, second });
    }

    /// <summary>Moves the pointer to a place on the screen.</summary>
    public void MovePointer(Vector2 position, bool instant)
    {
        PointerTarget = position;
        if (instant)
        {
            PointerPosition = position;
        }
    }

    /// <summary>Makes the entry with the key the one the player works on.</summary>
    public void SelectEntry(string key)
    {
        CurrentEntry = GetEntryByName(key);
    }

    public void 颓鄆汱飕杰畐勋尞(BoardEntry entry, bool seen)
    {
        if (entry != null)
        {
            entry.漚詞貗屡塓襡鷻焴 = seen;
        }
    }

    public void 峬鯷踧箅嫹雊蘌癡(uint window)
    {
        橌殁瑬鯔傁奤屽鉹 = window;
    }

    public void 辈鯮裂鋅媱剺徨璳(int value)
    {
        瞫茛岎缔蜏鐩觭摒 = value;
    }

    public void SetTutorialActive(bool on)
    {
        TutorialActive = on;
    }

    public void 鬏瑤鎪駧杄裇鷁臨(string text)
    {
        蒴嵴鰰謾疍撫鮑娋 = text;
    }

    public void 沚沥嫍礂呏玊幛倂(string id)
    {
        鍤皱曫淛稟拻涏蓋.Add(id);
    }

    public void 脝劄噏罝寤旎嵨譵(GameDefinitions.茏歉狔夷嚩偰浌秝 resource)
    {
        馝嵖闕懺瑹匞犧蓱 = resource;
    }

    public string 鹵蕂捓纘禇颀歯頓(string name)
    {
        return System.IO.Path.Combine(Application.persistentDataPath, name);
    }

    /// <summary>What an item slot of the button row holds: the key of the resource its picture shows.</summary>
    public class ItemSlot
    {
        public string ResourceKey = "";
    }

    /// <summary>The six item slots, shown by the buttons 162 to 167.</summary>
    public ItemSlot[] ItemSlots = new ItemSlot[6];

    /// <summary>Points at a place on the screen with the marker sprite.</summary>
    public void DrawMarker(float x, float y)
    {
        GlyphAtlas.DrawSprite(x, y, 摅齧緜頃羽垻秀湭, Color.white, 1f, null);
    }

    /// <summary>The laid-out text of a key in the player's language.</summary>
    public UiLayoutItem LayoutText(string key, int flags, int maxWidth)
    {
        return UiManager.Instance.CreateTextLayout(TranslateKey(key), (ulong)flags, maxWidth);
    }

    public void 搷哞鯱釽茕蓭噺獬()
    {
    }

    public void 郹萓嬀邡買矷訿癗()
    {
    }

    public void 趇笒榓坲车芟矒甑()
    {
    }

    public void 实簥椫賐弁萢蛪樚()
    {
    }

    public void 誴癘沶湖叠脺褧郢()
    {
    }

    public void 庫第昞犊霔緼辤骨()
    {
    }

    public void 鯛澓冃枣鑊愼飁窧()
    {
    }

    public void 显嘈帀鋉矩珈求霓()
    {
    }

    public void 柃鱀祝籑鍲榺遼钬()
    {
    }

    public void 螿鰨烠赦骊鉹褟婡()
    {
    }

    public void 壜臤麜屬鸍忘阽梥()
    {
    }

    public void 錅悘翁皰気欵诅偁()
    {
    }

    public void 爡優殁頻蹼渚徲顊()
    {
    }

    public void 漯栱齢撪焜鈖硁瘌()
    {
    }

    public void 益靸讱塠萈炧紌吨()
    {
    }

    public void 闐袚峮嚥講抴喊鍬()
    {
    }

    public void 祧鮻澺嚏鸢魌换锴()
    {
    }

    public void 揿鮣逫荦轄齪鵕袐()
    {
    }

    public void 喙殏琒鮏剘鏮郻覃()
    {
    }

    public GenomeState 梃赍翼碃暒瞟嫎辂;

    /// <summary>Whether the whole genome is written rather than one value.</summary>
    public bool 蛞姘贡蓖溶唋臑娑;

    public NervousSystem.WriteGenomeResult 讠歰蜹蜿郸籞揓跊;

    public string 韝麭鈳扥懕礢擛貪 = "";

    public void ApplyGenome()
    {
    }

    /// <summary>Writes the result of a genome request with its message, as the dialog of 気淶遦罀貴菷锈蜈 shows it.</summary>
    public void Write(NervousSystem.WriteGenomeResult result, string message)
    {
        讠歰蜹蜿郸籞揓跊 = result;
        韝麭鈳扥懕礢擛貪 = message;
        SwitchState(GameDefinitions.AppState.気淶遦罀貴菷锈蜈, message);
    }
}
