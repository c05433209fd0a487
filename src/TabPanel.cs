using System.Collections.Generic;
using UnityEngine;

public partial class TabPanel : MonoBehaviour
{
    /// <summary>
    /// What the selected tab's page shows.
    /// </summary>
    public enum PageMode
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
    private class Listener : ItemActionBase
    {
        private TabPanel panel;

        public Listener(TabPanel panel)
        {
            this.panel = panel;
        }

        public override int HandleEvent(GameEvent eventType, GameDefinitions.EventChannel status = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, 觃柮飴鲦愞濃崎擗 request = null, int code = 0, 霸目嚔轤焀騋彜门 data = null)
        {
            return panel.HandlePanelEvent(eventType, status, request, code, data);
        }
    }

    public PageMode CurrentPageMode;

    public GameDefinitions.UiElementId CurrentTab = GameDefinitions.UiElementId.琂钤緊鴔僇緷娟瘹;

    public GameDefinitions.UiElementId[] TabIds = new GameDefinitions.UiElementId[]
    {
        GameDefinitions.UiElementId.琂钤緊鴔僇緷娟瘹,
        GameDefinitions.UiElementId.鬵鏛撹萃翬鄦頝鵽,
        GameDefinitions.UiElementId.葿粒暮讽絚蠳鱱鎙,
        GameDefinitions.UiElementId.鏜煠清麹挢糔剌袚,
        GameDefinitions.UiElementId.娬可磓冿暋榽茾陳
    };

    public string[] TabTitles = new string[] { "", "", "", "", "" };

    public int 覙媸巿騘嗿誉窵恄 = 5;

    public bool 辫絭櫐燦峅燰葦杓 = true;

    public string MessageText = "";

    public bool 粵譌竣蒏鋰竣錯訃;

    public int 逨鶾蘙旲黦鴅训暒 = -1;

    public RowListWindow 嶩賫輫噀砃綣潫鴭 = new RowListWindow();

    public RowListWindow 雷草羇鄼柺鋖牴稻 = new RowListWindow();

    public int 萺飭镚罎娺瑃泼曄;

    public List<OptionItem> 焆呉殐誀韱郈纨蚕 = new List<OptionItem>();

    public OptionItem 懋染鐰枪該讍玬膘;

    public object 自褌袗动邱鷕梤备;

    public bool 縘虽苃阿酁禴岩求;

    public ItemActionBase PanelListener;

    public UIItemsBox 襹咓裾饁富阮澳玮;

    /// <summary>
    /// Hands the panel's listener to the UI manager, so the controls the panel creates report to it, and to the
    /// game controller, which rebuilds the panel.
    /// </summary>
    private void Awake()
    {
        PanelListener = new Listener(this);
        UiManager.ScreenHandler = PanelListener;
        MainGameController.ActiveController.群凰灗踼朱鞲枫瑢 = this;
    }

    /// <summary>
    /// Lays the panel frame and the tab strip along the right edge of the view, then builds the selected page.
    /// </summary>
    private void Start()
    {
        int width = 300;
        int left = UiCamera.GetViewWidth() - width;
        UiManager.Instance.屢闽疤僴淅礫嶰塇(TabIds, left, 0, width, 20, TabTitles, GameDefinitions.Defs.硵渂箟斁嵌镮璽苶, 0ul, 1026u);
        UiManager.Instance.CreateBox(GameDefinitions.UiElementId.雯犿騥関倛场斁帹, left, 22, width, UiCamera.GetViewHeight() - 22, GameDefinitions.Defs.溝篭鵔棁觫咹烤炊, 0ul, 1026u);
        RebuildPanel();
    }

    /// <summary>
    /// Ends the current lesson action.
    /// </summary>
    public void EndLessonAction()
    {
        MainGameController.ActiveController.蕈肀悼鲸疕懼負鳻(1);
    }

    /// <summary>
    /// Shows an error: the message lesson action with the error as its text.
    /// </summary>
    public void ShowErrorMessage(string error)
    {
        MessageText = error;
        MainGameController.ActiveController.SetGameState(GameDefinitions.GameplayState.啋賸蘩郎纐駲憪杨, "");
    }

    /// <summary>
    /// Shows a reply's text in the information lesson action.
    /// </summary>
    public void ShowInfoMessage(string text)
    {
        MessageText = text;
        MainGameController.ActiveController.SetGameState(GameDefinitions.GameplayState.鯓秅滧玩兯蔑斞兆, "");
    }

    /// <summary>
    /// Shows the start reply's message: the new-scene action when a new scene began, else the message action.
    /// </summary>
    public void ShowStartMessage(bool isNewScene, string message)
    {
        MessageText = message;
        MainGameController.ActiveController.SetGameState(isNewScene ? GameDefinitions.GameplayState.岭簍撚鈐稬罹鯫鑛 : GameDefinitions.GameplayState.啋賸蘩郎纐駲憪杨, "");
    }

    public void SetCurrentTab(GameDefinitions.UiElementId tab)
    {
        CurrentTab = tab;
    }

    /// <summary>
    /// The colour slot of the selected settings tab (0, 1, 2), as each settings page reads it.
    /// </summary>
    public int GetColorSlot()
    {
        switch (CurrentTab)
        {
            case GameDefinitions.UiElementId.鬵鏛撹萃翬鄦頝鵽:
                return 1;
            case GameDefinitions.UiElementId.葿粒暮讽絚蠳鱱鎙:
                return 2;
        }
        return 0;
    }

    /// <summary>
    /// Back to the first page mode of the selected tab, rebuilt.
    /// </summary>
    public void 愇樱鉍菀艡憙洪秸()
    {
        CurrentPageMode = PageMode.嘓皽據拝嚼兌枎瓾;
        RebuildPanel();
    }

    /// <summary>
    /// The option page's summary, rebuilt.
    /// </summary>
    public void 鳻樐鶐琎僐嗒竴萳()
    {
        CurrentTab = GameDefinitions.UiElementId.娬可磓冿暋榽茾陳;
        CurrentPageMode = PageMode.醱屬釈維娼劳唖謫;
        RebuildPanel();
    }

    /// <summary>
    /// Asks to confirm the item: remembers it and opens the confirm lesson action.
    /// </summary>
    public void AskConfirmItem(int itemId, bool confirm)
    {
        縘虽苃阿酁禴岩求 = confirm;
        自褌袗动邱鷕梤备 = itemId;
        MainGameController.ActiveController.SetGameState(GameDefinitions.GameplayState.馅奎谪熔邡啜詺紦, "");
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
