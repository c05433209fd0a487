using System.Collections.Generic;
using UnityEngine;

public partial class 屣閍眵茿垩冾醘蜼 : MonoBehaviour
{
    /// <summary>
    /// What the selected tab's page shows.
    /// </summary>
    public enum 竒緉隬堄麦寥鹉娼
    {
        嘓皽據拝嚼兌枎瓾,
        摅蝿辘矦最妣階芸,
        弰耛驶晷陠鴃螃肔,
        寊鵎湦鎲櫍鱇籌洵,
        蒪膏思辥馍呮蠤鬖,
        鹝瀲点飇鑘曈帓虳,
        裉賆禪搫岪驇嚠戃,
        醱屬釈維娼劳唖謫
    }

    /// <summary>
    /// The listener the panel hands to the UI manager and the HTTP queue: every event it gets goes to the panel's
    /// event handler.
    /// </summary>
    private class Listener : 滬陟趁魨磄賳祐鴃
    {
        private 屣閍眵茿垩冾醘蜼 panel;

        public Listener(屣閍眵茿垩冾醘蜼 panel)
        {
            this.panel = panel;
        }

        public override int 潠殧閾箦缉颽睖鰗(播坫匟栚晷雷瘁夵 eventType, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝 status = 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.輢湄砅終島蛑饻詖, 觃柮飴鲦愞濃崎擗 request = null, int code = 0, 霸目嚔轤焀騋彜门 data = null)
        {
            return panel.鸯涟倠柖鱸塥牕绉(eventType, status, request, code, data);
        }
    }

    public 竒緉隬堄麦寥鹉娼 慥姥簉毛鈟瀔勵鐉;

    public 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 鍲橏儯螂怊鐨箼熔 = 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.琂钤緊鴔僇緷娟瘹;

    public 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠[] 萖縍訖萅翩咉喉汏 = new 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠[]
    {
        蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.琂钤緊鴔僇緷娟瘹,
        蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.鬵鏛撹萃翬鄦頝鵽,
        蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.葿粒暮讽絚蠳鱱鎙,
        蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.鏜煠清麹挢糔剌袚,
        蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.娬可磓冿暋榽茾陳
    };

    public string[] 菛膶累赂霒姏隇驅 = new string[] { "", "", "", "", "" };

    public int 覙媸巿騘嗿誉窵恄 = 5;

    public bool 辫絭櫐燦峅燰葦杓 = true;

    public string 頺櫍遬梨笮謗拰错 = "";

    public bool 粵譌竣蒏鋰竣錯訃;

    public int 逨鶾蘙旲黦鴅训暒 = -1;

    public 逴褗祏兝魋鷄滤捨 嶩賫輫噀砃綣潫鴭 = new 逴褗祏兝魋鷄滤捨();

    public 逴褗祏兝魋鷄滤捨 雷草羇鄼柺鋖牴稻 = new 逴褗祏兝魋鷄滤捨();

    public int 萺飭镚罎娺瑃泼曄;

    public List<厜柀歛翊圙蠷軟颽> 焆呉殐誀韱郈纨蚕 = new List<厜柀歛翊圙蠷軟颽>();

    public 厜柀歛翊圙蠷軟颽 懋染鐰枪該讍玬膘;

    public object 自褌袗动邱鷕梤备;

    public bool 縘虽苃阿酁禴岩求;

    public 滬陟趁魨磄賳祐鴃 抲竟鏠毋頟廳珀媓;

    public 鋐掴泥桪嶗原珻蒳 襹咓裾饁富阮澳玮;

    /// <summary>
    /// Hands the panel's listener to the UI manager, so the controls the panel creates report to it, and to the
    /// game controller, which rebuilds the panel.
    /// </summary>
    private void Awake()
    {
        抲竟鏠毋頟廳珀媓 = new Listener(this);
        繂瞁夎躖粢閁昃鳳.凃砟麤娞袪牰眜窇 = 抲竟鏠毋頟廳珀媓;
        凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.群凰灗踼朱鞲枫瑢 = this;
    }

    /// <summary>
    /// Lays the panel frame and the tab strip along the right edge of the view, then builds the selected page.
    /// </summary>
    private void Start()
    {
        int width = 300;
        int left = 皤衹禁嘙蛌埔逭栽.鋃艭轾橌馳櫱牴金() - width;
        繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.屢闽疤僴淅礫嶰塇(萖縍訖萅翩咉喉汏, left, 0, width, 20, 菛膶累赂霒姏隇驅, 蓀蕂煜沪驆疱闬繨.嶝壃慆訷鶞铃谊鈜.硵渂箟斁嵌镮璽苶, 0ul, 1026u);
        繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.螾瘅巹歰蠩賭穥倖(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.雯犿騥関倛场斁帹, left, 22, width, 皤衹禁嘙蛌埔逭栽.鞛禌圵熥垩竝翬稔() - 22, 蓀蕂煜沪驆疱闬繨.嶝壃慆訷鶞铃谊鈜.溝篭鵔棁觫咹烤炊, 0ul, 1026u);
        凑噕蛌鰙贅嵴犢葚();
    }

    /// <summary>
    /// Ends the current lesson action.
    /// </summary>
    public void 鈘陎瑙慱賘街韺穓()
    {
        凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.蕈肀悼鲸疕懼負鳻(1);
    }

    /// <summary>
    /// Shows an error: the message lesson action with the error as its text.
    /// </summary>
    public void 喇皚兔娄漳錣軂餉(string error)
    {
        頺櫍遬梨笮謗拰错 = error;
        凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.趇槁埂鰬埜蚫缢色(蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫.啋賸蘩郎纐駲憪杨, "");
    }

    /// <summary>
    /// Shows a reply's text in the information lesson action.
    /// </summary>
    public void 燀炚蜙圡輹貤紏閽(string text)
    {
        頺櫍遬梨笮謗拰错 = text;
        凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.趇槁埂鰬埜蚫缢色(蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫.鯓秅滧玩兯蔑斞兆, "");
    }

    /// <summary>
    /// Shows the start reply's message: the new-scene action when a new scene began, else the message action.
    /// </summary>
    public void 噒贇硦咝盲騀挑儉(bool isNewScene, string message)
    {
        頺櫍遬梨笮謗拰错 = message;
        凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.趇槁埂鰬埜蚫缢色(isNewScene ? 蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫.岭簍撚鈐稬罹鯫鑛 : 蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫.啋賸蘩郎纐駲憪杨, "");
    }

    public void 甹昌泘鴭揕毜袾嫸(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 tab)
    {
        鍲橏儯螂怊鐨箼熔 = tab;
    }

    /// <summary>
    /// The colour slot of the selected settings tab (0, 1, 2), as each settings page reads it.
    /// </summary>
    public int 豃牄呝羭屲獈舭觑()
    {
        switch (鍲橏儯螂怊鐨箼熔)
        {
            case 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.鬵鏛撹萃翬鄦頝鵽:
                return 1;
            case 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.葿粒暮讽絚蠳鱱鎙:
                return 2;
        }
        return 0;
    }

    /// <summary>
    /// Back to the first page mode of the selected tab, rebuilt.
    /// </summary>
    public void 愇樱鉍菀艡憙洪秸()
    {
        慥姥簉毛鈟瀔勵鐉 = 竒緉隬堄麦寥鹉娼.嘓皽據拝嚼兌枎瓾;
        凑噕蛌鰙贅嵴犢葚();
    }

    /// <summary>
    /// The option page's summary, rebuilt.
    /// </summary>
    public void 鳻樐鶐琎僐嗒竴萳()
    {
        鍲橏儯螂怊鐨箼熔 = 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.娬可磓冿暋榽茾陳;
        慥姥簉毛鈟瀔勵鐉 = 竒緉隬堄麦寥鹉娼.醱屬釈維娼劳唖謫;
        凑噕蛌鰙贅嵴犢葚();
    }

    /// <summary>
    /// Asks to confirm the item: remembers it and opens the confirm lesson action.
    /// </summary>
    public void 剑窅汫煔刼黶鋰拞(int itemId, bool confirm)
    {
        縘虽苃阿酁禴岩求 = confirm;
        自褌袗动邱鷕梤备 = itemId;
        凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.趇槁埂鰬埜蚫缢色(蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫.馅奎谪熔邡啜詺紦, "");
    }

    /// <summary>
    /// The extended option set: the option items when there are more than four, else null.
    /// </summary>
    public object 瘂賓缁狾擓蟕惛睳(bool extended)
    {
        if (extended && 焆呉殐誀韱郈纨蚕.Count > 4)
        {
            return 焆呉殐誀韱郈纨蚕;
        }
        return null;
    }

    /// <summary>
    /// Ends the page layout: a fresh page takes its top edge from the list control again.
    /// </summary>
    public void 笤橸臬息训槕逓銞()
    {
        逨鶾蘙旲黦鴅训暒 = -1;
    }
}
