using System;
using System.Collections.Generic;
using System.IO;
using Start;
using UnityEngine;
using Xunit;

namespace AppTests;

[Collection("engine")]
public class DispatcherTests
{
    static BoardEntry AddEntry(AppController app, string name, int id)
    {
        BoardEntry entry = new BoardEntry();
        entry.EntryName = name;
        entry.稛忲蚐唒蒓蝮瀌絽 = id;
        if (app.EntriesByName == null) app.EntriesByName = new Dictionary<string, BoardEntry>();
        app.EntriesByName[name] = entry;
        return entry;
    }

    static int Opens(AppController app, GameDefinitions.AppState state)
    {
        UiManager.Instance.軛唕員蹙朙鋥撦锵();
        app.SwitchState(state, "");
        return UiManager.Instance.uiElements.Count;
    }

    static string Shown()
    {
        List<string> texts = new List<string>();
        foreach (UiControl element in UiManager.Instance.uiElements) texts.Add(element.controlText);
        return string.Join("|", texts);
    }

    [Fact]
    public void RewardScreenOpensOnlyOnce()
    {
        AppController app = AppSceneTests.StartGame(1);
        app.SwitchState(GameDefinitions.AppState.挺柙诬碣妕蘈辅襲, "");
        骢隘蝍涺鴒悥汪闯[] shown = app.桻諈髮匘皅秔漌掭;
        Assert.NotNull(shown);
        // The second form installs its answer handler each time, but the screen stays the first one.
        app.SwitchState(GameDefinitions.AppState.鬣撏凹闙湗鏺誂硧, "");
        Assert.Same(shown, app.桻諈髮匘皅秔漌掭);
        Assert.IsType<AppController.RewardAnswerHandler>(UiManager.Instance.袟頺財狏铋鋩鍡苙);
    }

    [Fact]
    public void EntryRewardPopupGoesToThePopupService()
    {
        AppController app = AppSceneTests.StartGame(1);
        AddEntry(app, "w", 7).讛嵺匯悜盢頃縿鴬.拼袳劶錁郤倻匉弸 = 4000f;
        app.遮羜鸯櫮斛鴊嘲徯 = 7;
        GameDefinitions.Defs.浘鼴粞軧廀監憾矀 = 5;
        GameServices.溶篳瘈鱓鑦縯鲺遪 = null;
        app.SwitchState(GameDefinitions.AppState.躤搻峁齋榶铅讻銳, "");
        Assert.Same(app.DialogAtlas, GameServices.溶篳瘈鱓鑦縯鲺遪);
    }

    [Fact]
    public void QueuedActionsOfEachKind()
    {
        AppController app = AppSceneTests.StartGame(1);
        BoardEntry entry = AddEntry(app, "w", 1);
        GameDefinitions.Defs.瞱瞪繠墯沲让捖鶡 = new List<GameDefinitions.茏歉狔夷嚩偰浌秝> { new GameDefinitions.茏歉狔夷嚩偰浌秝 { key = "r" } };
        List<QueuedAction> queue = GameServices.紿嵭檪鯜蝞钚縉媢;
        queue.Clear();
        // Select: the entry of the action's id becomes the one the player works on.
        queue.Add(new QueuedAction(QueuedAction.鰻绩敭锾攮鑆駿易.恼匈橤煐秬陑媛部, "w"));
        app.SwitchState(GameDefinitions.AppState.麃艞罫缠糶躌摐蜋, "");
        Assert.Same(entry, app.GetCurrentEntry());
        // Assign: the resource of the action's id goes to the job as a one-worker list.
        queue[0] = new QueuedAction(QueuedAction.鰻绩敭锾攮鑆駿易.釧宺僖楮壅鸛蝙謿, "r");
        StringWriter log = new StringWriter();
        EngineHost.Out = log;
        app.SwitchState(GameDefinitions.AppState.麃艞罫缠糶躌摐蜋, "");
        Assert.Contains(" 1", log.ToString());
        // Drop: the action leaves the queue.
        queue[0] = new QueuedAction(QueuedAction.鰻绩敭锾攮鑆駿易.脥鯚葦巭珝猎昿咰, "");
        app.SwitchState(GameDefinitions.AppState.麃艞罫缠糶躌摐蜋, "");
        Assert.Empty(queue);
    }

    [Fact]
    public void ResetSequenceSetsItsMarkFirst()
    {
        AppController app = AppSceneTests.StartGame(1);
        app.CurrentEntry = AddEntry(app, "w", 1);
        // With an entry the first step sets the mark and the app's flag; the second step waits for the entry.
        app.SwitchState(GameDefinitions.AppState.搢敘謠韐烙芣醄黓, "");
        Assert.Equal("1", Util.GetStoredValue(昢囪菬婭迸霝穞嵒.髗靐饨鎎钅忶媺魼(), "5"));
        Assert.True(app.TutorialActive);
        Assert.Equal(GameDefinitions.AppState.搢敘謠韐烙芣醄黓, app.GetCurrentState());
    }

    [Fact]
    public void AnalyticsStatesStartAndStopTheirSubsystems()
    {
        AppController app = AppSceneTests.StartGame(1);
        StringWriter log = new StringWriter();
        EngineHost.Out = log;
        app.SwitchState(GameDefinitions.AppState.儙捽昘槴耧耨煁鈳, "");
        app.SwitchState(GameDefinitions.AppState.罗嗊邌峑衰媍刁訄, "");
        Assert.True(倇毚儀兒呝忻诶拘.IsRunning && 颭儦僚謿攜癟虗嫡.IsRunning);
        Assert.Contains("analytics", log.ToString());
        // The stop state stops the subsystem of the state before it only.
        app.SwitchState(GameDefinitions.AppState.珦咰撑僌洎繃滞睶, "");
        Assert.False(颭儦僚謿攜癟虗嫡.IsRunning);
        Assert.True(倇毚儀兒呝忻诶拘.IsRunning);
    }

    [Fact]
    public void TipRotatesThroughTwoTips()
    {
        AppController app = AppSceneTests.StartGame(1);
        app.CurrentEntry = AddEntry(app, "w", 1);
        app.葲倘泾絍蔅盕嬱得 = new string[] { "a", "b" };
        app.舠爺腟轳啠圢梺徚 = 0;
        app.SwitchState(GameDefinitions.AppState.弗寛埲鹁墤鼄捽柰, "");
        Assert.Equal(1, app.舠爺腟轳啠圢梺徚);
        app.SwitchState(GameDefinitions.AppState.弗寛埲鹁墤鼄捽柰, "");
        Assert.Equal(0, app.舠爺腟轳啠圢梺徚);
    }

    [Fact]
    public void WaitingStateIsEnteredOnce()
    {
        AppController app = AppSceneTests.StartGame(1);
        app.鹵诰勌薤增颔鄉鍌();
        Assert.Equal(GameDefinitions.AppState.胉嚳己料烄岸濍桞, app.GetCurrentState());
        GameDefinitions.AppState before = app.燴矔窭怞涪墄譼郜();
        app.鹵诰勌薤增颔鄉鍌();
        Assert.Equal(before, app.燴矔窭怞涪墄譼郜());
    }

    [Fact]
    public void DialogStatesOpenADialogOfEachKind()
    {
        AppController app = AppSceneTests.StartGame(1);
        // A message dialog, a centred box, a voice dialog, the sign-in choice and (without the panel) the input dialog.
        Assert.True(Opens(app, GameDefinitions.AppState.廨织喧嚻损鞿卛蟩) > 0);
        Assert.True(Opens(app, GameDefinitions.AppState.厄塷魓齂绂懃顛怬) > 0);
        Assert.True(Opens(app, GameDefinitions.AppState.铪鰃嘠窄鰃毱怞北) > 0);
        Assert.True(Opens(app, GameDefinitions.AppState.綂竉纜劃扮级寵马) > 0);
        app.DetailPanel = null;
        Assert.True(Opens(app, GameDefinitions.AppState.虡啺蠮跏闎硓駷蛑) > 0);
        // The picture choice shows its second answer only while the app's flag holds.
        int one = Opens(app, GameDefinitions.AppState.敚桿猯曞鴴滪釵坏);
        app.柽鱱賩鏾娃谨匜鴊 = true;
        Assert.Equal(one + 1, Opens(app, GameDefinitions.AppState.敚桿猯曞鴴滪釵坏));
    }

    [Fact]
    public void ResultCodesOpenTheirDialogs()
    {
        AppController app = AppSceneTests.StartGame(1);
        app.趢熔楪铏矿珫磺馩 = "E7";
        foreach (AppController.ResultKind code in Enum.GetValues<AppController.ResultKind>())
        {
            app.LastResultCode = code;
            Assert.True(Opens(app, GameDefinitions.AppState.暄嘤鐏椘灇膡蝖赥) > 0);
        }
        // The last but one appends the app's detail text to its message.
        app.LastResultCode = AppController.ResultKind.蠣釰盎篁鵟祮镱葭;
        Opens(app, GameDefinitions.AppState.暄嘤鐏椘灇膡蝖赥);
        Assert.Contains("E7", Shown());
    }

    [Fact]
    public void FlagReportShowsTheLowestFlagAbove31()
    {
        AppController app = AppSceneTests.StartGame(1);
        GameServices.溶篳瘈鱓鑦縯鲺遪 = null;
        app.SwitchState(GameDefinitions.AppState.泰捺鱿惦譡鮔苶敦, "");
        Assert.Null(GameServices.溶篳瘈鱓鑦縯鲺遪);
        app.埜妪忡澀藅比掣葺 = (1L << 40) | (1L << 43);
        app.SwitchState(GameDefinitions.AppState.泰捺鱿惦譡鮔苶敦, "");
        Assert.Same(app.夃楓鐙灭項鉟禬趔, GameServices.溶篳瘈鱓鑦縯鲺遪);
        Assert.Equal(40, GameServices.惣竲渕矮唫嬈獾矔);
    }

    [Fact]
    public void ProgressRowAndProductSummaryShowTheirNumbers()
    {
        AppController app = AppSceneTests.StartGame(1);
        app.盌靠褑肪摫欽標構 = 3;
        app.拃嬺终垢愛倲檔畃 = new int[] { 1, 2, 3, 4, 5, 6, 7 };
        string row = "";
        for (int i = 0; i < 7; i++) row += Util.FormatMegabytes(app.拃嬺终垢愛倲檔畃[i]);
        Opens(app, GameDefinitions.AppState.嬘爣誡溍舘娤昆鮲);
        Assert.Contains(row, Shown());
        // Without a bonus the summary shows the amount, the multiplier and their product; with one, the bonus.
        app.斺槁呟盒铋鲻燅襳 = 7;
        app.蜓野忚匷怐芞雿浞 = 1.5f;
        Opens(app, GameDefinitions.AppState.控揔絍谶艗寪勚椈);
        Assert.Contains("7.01.510.0", Shown());
        app.靾叿翕泰峨呒晻媫 = 2.5f;
        Opens(app, GameDefinitions.AppState.控揔絍谶艗寪勚椈);
        Assert.Contains("2.57.0", Shown());
    }

    [Fact]
    public void EntryInfoDialogAndOverlayShowTheEntry()
    {
        AppController app = AppSceneTests.StartGame(1);
        BoardEntry entry = app.CurrentEntry = AddEntry(app, "W", 1);
        entry.槡紅嵑凘覇蘌罣櫿 = new string[] { "", "", "", "Tale" };
        entry.閡吏謌篜蛆笎蜽斒 = "Bonus";
        GameDefinitions.Defs.崿罼裳窩醀朸趩餽 = new GameDefinitions.招妴騚蛱嵃豮濐錄[4];
        GameDefinitions.Defs.崿罼裳窩醀朸趩餽[3] = new GameDefinitions.招妴騚蛱嵃豮濐錄();
        app.呥饤靍撑絚宐邴洡 = new UiAtlas[] { app.DialogAtlas };
        app.蛲廡柇澉首湚茹縣 = 3;
        app.TutorialStep = 10;
        app.璳拑浻臞騡筚頸堠 = 2;
        Opens(app, GameDefinitions.AppState.湾蔄鼆場鰞酜萖藎);
        // Index 3 adds the entry's bonus text; the third showing on step 10 sets the app's flag.
        Assert.Contains("TaleBonus", Shown());
        Assert.True(app.纝鋎谽謹熎曦蘐蒠);
        Opens(app, GameDefinitions.AppState.虽儚夓鲖颾澤軪倨);
        Assert.Contains("|W|", Shown());
    }

    [Fact]
    public void PageTabsDrawAnUnderline()
    {
        AppController app = AppSceneTests.StartGame(1);
        // The manager's fills wait for the UI camera's material; the separators are atlas draws.
        UiManager.Instance.嶒挀腱寬銠左聼吏 = false;
        app.GlyphAtlas.AddSpriteRegion(0f, 0f, 16f, 16f, "r", 1f);
        foreach ((uint group, int quads) in new[] { (1015u, 2), (0u, 1) })
        {
            // With the top-line flag a page's tab draws its line above and its underline; another button only the line.
            UiControl button = new UiControl(default(ElementKind), GameDefinitions.UiElementId.砶雱烷袮穗髍騴寳, 10, 10, 80, 20, "", 0, group);
            button.controlFlags |= 4503599627370496UL;
            Assert.Equal(quads, ButtonRendererTests.Draws(button, default(UiManager.ControlVisualState)));
        }
    }
}
