/*
 * Routes TabPanel's UI, slider, dialog and web-request events by GameEvent, then by the request
 * channel, the control id in code, or the controller's current gameState. Web responses either
 * show a start message, parsing newline-separated key=value lines, or load lesson JSON into
 * LessonSettings and rebuild the panel. A list selection redraws a preview area and stores the
 * created control in 嶩賫輫噀砃綣潫鴭, whose SelectedId the 妮釋咷鍑禝揉因嵹 confirm step reads later. The
 * 挭訩嫣迿啯滂晉咧 confirm step posts a form on channel 單踺齼紐缁祅隑耡, the channel whose response is handled
 * under 鶵審憨钑鉸谟阊獱. Fields such as 懋染鐰枪該讍玬膘 and 萺飭镚罎娺瑃泼曄 carry state between these steps.
 */
using UnityEngine;
public partial class TabPanel : MonoBehaviour {
    /// <summary>
    /// Returns 1 only from the 願霌朗娓畯馰薡胰 case when code is 1 and the session check passes; every
    /// other path returns 0. code means different things per event: a control id, a dialog button
    /// index or a list action number.
    /// </summary>
    public int HandlePanelEvent(GameEvent eventType,GameDefinitions.EventChannel status= GameDefinitions.EventChannel.輢湄砅終島蛑饻詖,觃柮飴鲦愞濃崎擗 request=null,int code = 0,霸目嚔轤焀騋彜门 data=null){
        switch (eventType) {
            // Only the 洘柊捃西痌卄莀愫 channel is acted on here; any other status falls through to return
            // 0.
            case GameEvent.潥廵鍩橮馲諈悷磈:
                if (status == GameDefinitions.EventChannel.洘柊捃西痌卄莀愫) {
                    // The cast through object compiles for any type, so data that is not a
                    // WebRequestEventData throws InvalidCastException at runtime; the same holds
                    // for every cast of data below.
                    WebRequestEventData startBean = (WebRequestEventData)(object)data;
                    UiManager.Instance.HideWaitBox();
                    MessageText = 鲟磕垂快蜖壗苿箠.偂讵鋜缙约瘞艼腅();
                    // Appends the request error when there is one, otherwise a fixed fallback
                    // text, after the two fixed prefixes.
                    MessageText = MessageText + 奮确廷茏韾鉺蔟覡.校賄齃孊驩鴦頲踑() + (startBean.RequestHandle.GetError() != null ? startBean.RequestHandle.GetError() : 齜葫挠詗癟筫镨裢.恚嚿騇垉淵隲淴晨());
                    MainGameController.ActiveController.SetGameState(GameDefinitions.GameplayState.啋賸蘩郎纐駲憪杨, "");
                }
            break;
            case GameEvent.鶵審憨钑鉸谟阊獱:
                switch (status) {
                    // On this channel the error text is preferred; only when GetError is null is
                    // the response body shown, as info rather than as an error.
                    case GameDefinitions.EventChannel.努箛渄驅我蟬偗覽:
                        UiManager.Instance.HideWaitBox();
                        WebRequestEventData errorBean = (WebRequestEventData)(object)data;
                        if (errorBean.RequestHandle.GetError() != null) {
                            ShowErrorMessage(errorBean.RequestHandle.GetError());
                        }else {
                            ShowInfoMessage(errorBean.RequestHandle.GetResponseText());
                        }
                    break;
                    case GameDefinitions.EventChannel.洘柊捃西痌卄莀愫:
                        // While 粵譌竣蒏鋰竣錯訃 is set, the wait box stays up and no start message is
                        // shown, yet the response is still parsed and lesson settings may still
                        // change.
                        if (!粵譌竣蒏鋰竣錯訃) {
                        UiManager.Instance.HideWaitBox();
                        }
                        WebRequestEventData successBean = (WebRequestEventData)(object)data;
                        if (successBean.RequestHandle.GetError() != null) {
                            ShowStartMessage(false, successBean.RequestHandle.GetError());
                        }else {
                            DeveloperConsole.Print(GlyphPaletteRow.茪浂资姼腷宻櫻禹() + successBean.RequestHandle.GetResponseText(), 0ul, 0u);
                            bool isNewScene = true;
                            string message = "";
                            // RemoveEmptyEntries drops blank lines, so "A\n\nk=v\n" yields just
                            // "A" and "k=v"; a response with no text yields an empty array and
                            // takes the else branch.
                            string[] lines = successBean.RequestHandle.GetResponseText().Split(new char[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
                            // A first line equal to the fixed marker counts as success and
                            // isNewScene stays true; anything else marks the response as a failure
                            // message.
                            if (lines.Length >= 1 && lines[0] == 釟狂族敖纽慚冁滤.蹿鞜牉飤肁腫醤饧()) {
                                message = UiManager.Instance.TranslateText(噟朚艇后旔啿逕駙.叵褯珁衢手軀剥祋(), false);
                                foreach (string line in lines) {
                                    // Every line is split, the marker line included, but only
                                    // lines whose key matches are used. Empty pieces are dropped,
                                    // so "=v" gives one piece and is skipped, and for "k=a=b" only
                                    // "a" is passed on.
                                    string[] subLines = line.Split(new char[] { '=' }, System.StringSplitOptions.RemoveEmptyEntries);
                                    if (subLines.Length > 1 && subLines[0] == 噣纐泐蔊彯楱群翪.翺坖骺鈫雥懴灟篽()) {
                                       MainGameController.ActiveController.LessonSettings.殭觛鼻玞猾惕韮帒(Util.銯枮嘻笓訙篕柊垣(subLines[1]));
                                    }
                                }
                            }
                            else 
                            {
                                isNewScene = false;
                                // The whole response body becomes the single placeholder argument
                                // of the translated message, and the same text is logged as a
                                // notification.
                                message = Util.FormatPlaceholders(UiManager.Instance.TranslateText(缫茣蜈噅嬀鰊萡烝.贑雜菏緡戂圀碈膏(), false), new object[] { successBean.RequestHandle.GetResponseText() });
                                DeveloperConsole.PrintNotification(鎓烤霐判噈籕燎隶.靮癤擟鎭倃韽裱菦() + message, true, 0u, 0u);
                            }

                            if (!粵譌竣蒏鋰竣錯訃) {
                            ShowStartMessage(isNewScene, message);
                            }
                        }
                    break;
                    // The lesson is ended before the response is even inspected, so it ends
                    // whether loading then fails or succeeds.
                    case GameDefinitions.EventChannel.單踺齼紐缁祅隑耡:
                        UiManager.Instance.HideWaitBox();
                        EndLessonAction();
                        WebRequestEventData commonBean = (WebRequestEventData)(object)data;
                        if (commonBean.RequestHandle.GetError() != null) {
                            ShowErrorMessage(commonBean.RequestHandle.GetError());
                        }else if (commonBean.RequestHandle.GetResponseText().IndexOf(捵嵳罾糨芮鎞飴驐.縦聀鋞浬趟鍩睠筯()) == 0 || commonBean.RequestHandle.GetResponseText().ToLower().IndexOf(欅蒟橢姤杦漏寺羼.蔙鰽费寮袯垎忳浐()) >= 0) {
                            ShowErrorMessage(commonBean.RequestHandle.GetResponseText());
                        }else{
                            // The body is passed through this conversion before parsing, so the
                            // JSON parser never sees the raw response.
                            string contentStr = 竂継粧紌聐牠蟊謼.耩慪倢淈拦夞鮻嘌(commonBean.RequestHandle.GetResponseText());
                            SimpleJSON.JSONNode json = null;
                            try
                            {
                                // If parsing throws, nothing in LessonSettings has been touched
                                // yet.
                                json = SimpleJSON.JSON.Parse(contentStr);
                            }
                            catch (System.Exception e)
                            {
                                DeveloperConsole.PrintNotification(衸郜菠塭含聾碩扽.嫱黸蟨掅帝蕝嘙斝() + e.ToString(), true, 0u, 0u);
                                if(AppController.AppInstance != null)
                                {
                                    // Error code 1629 is reported only when an AppController
                                    // instance exists; the log notification above is written
                                    // either way.
                                    AppController.AppInstance.ReportError(1629, e.ToString());
                                }
                                // This break leaves the inner status switch, so the outer case
                                // break runs and the method returns 0 with the lesson settings
                                // unchanged.
                                break;
                            }
                            // The parsed JSON is applied first, then the follow-up call with
                            // (null, true), then the flag; the panel is rebuilt last so it
                            // reflects all three.
                            MainGameController.ActiveController.LessonSettings.睒爝彌揢頚岅狨沽(json);
                            MainGameController.ActiveController.LessonSettings.暯薄狰餽鐶駛玐噾(null,true);
                            // Compares the session value with the string form of the 恈慇遻忿鬘鉥弍酿
                            // member of 懋染鐰枪該讍玬膘, the item stored when this request was sent from
                            // the 挭訩嫣迿啯滂晉咧 confirm step; any difference makes the flag true.
                            bool hasNextOfCurrentEpisod = UserSession.葁惰熓榭燎斎謡險() != 懋染鐰枪該讍玬膘.恈慇遻忿鬘鉥弍酿.ToString();
                            MainGameController.ActiveController.LessonSettings.缢昛蓱蒠轵凱颍耬(hasNextOfCurrentEpisod);
                            MainGameController.ActiveController.LessonSettings.摗會粒唭酃巿葷犹();
                            MainGameController.ActiveController.群凰灗踼朱鞲枫瑢.RebuildPanel();
                        }
                    break;
                }
            break;
            case GameEvent.迋硓鳎茊鷵靆窎暁:
                // For this event code carries a UiElementId, and only the 瞳鐩笪襖蘱齶鈮鼦 element
                // triggers the redraw.
                GameDefinitions.UiElementId uiStatus = (GameDefinitions.UiElementId)code;
                if (uiStatus == GameDefinitions.UiElementId.瞳鐩笪襖蘱齶鈮鼦)
                {
                    褦洭蓋砪噢厇褊項 levelBean = 襹咓裾饁富阮澳玮.ListItems[襹咓裾饁富阮澳玮.SelectedItem];
                    bool isImgExist = levelBean.UserValue != 0;
                    UiManager.Instance.幓箥囸碾砹啁棓鈼(UiManager.Instance.鍙憅鋟樎秵籰竸潝(), UiManager.Instance.TranslateText(isImgExist ? 唚纚瓀擡鄍噮鷁狉.未嘥陃竩瘄處夺撫() : 痖漐欀湧瞓褯遌尧.蔁明贪昭慴溑忏詐(), false));
                    UiControl rvRenderer = UiManager.Instance.FindElement(GameDefinitions.UiElementId.穆縺鰢頯篨謤痥孧);
                    // The first top edge is cached through a negative sentinel. The control is
                    // rebuilt lower when an image is shown, so reading controlRect.y on each
                    // selection would push the layout further down every time.
                    if(逨鶾蘙旲黦鴅训暒 < 0) {
                        逨鶾蘙旲黦鴅训暒 = (int)rvRenderer.controlRect.y;
                    }
                    int startLine = 逨鶾蘙旲黦鴅训暒;
                    int endLine = GameDefinitions.鱙蛕覞勄歰揃嚾賂();
                    Rect layoutParam = rvRenderer.controlRect;
                    // Applied to the old renderer and to the three ids the image branch may create
                    // again below, before anything is drawn anew.
                    UiManager.Instance.凞雋澣卾旹墲刽齾(rvRenderer);
                    UiManager.Instance.禦暟暡囱跙劯薈麷(GameDefinitions.UiElementId.脑旆瘼簍鯥繦淺薫);
                    UiManager.Instance.禦暟暡囱跙劯薈麷(GameDefinitions.UiElementId.鯃竞先牵浾鬙媶翇);
                    UiManager.Instance.禦暟暡囱跙劯薈麷(GameDefinitions.UiElementId.煾磽樢擈塽鸸櫆紉);
                    if (isImgExist)
                    {
                        // 74 equals the 70-pixel box plus a 4-pixel gap. With a cached top of 100
                        // the box spans 100 to 170 and the list starts at 174, while endLine
                        // shrinks by the same 74.
                        startLine += 74;
                        endLine -= 74;
                        UiManager.Instance.CreateBox(GameDefinitions.UiElementId.脑旆瘼簍鯥繦淺薫, (int)layoutParam.x, 逨鶾蘙旲黦鴅训暒, (int)layoutParam.width, 70, GameDefinitions.Defs.溝篭鵔棁觫咹烤炊, 0ul, UiManager.Instance.GetCurrentGroup());
                        UiManager.Instance.AddFrame(GameDefinitions.UiElementId.鯃竞先牵浾鬙媶翇, (int)layoutParam.x, 逨鶾蘙旲黦鴅训暒, (int)layoutParam.width, 70, 1, GameDefinitions.Defs.鋶楳繃翇睗鯨覅檫, 0ul, UiManager.Instance.GetCurrentGroup());
                        Texture2D resultImgTex = 郁轋惗軅肭儾粶厺.队挿譬堵鬝溬鰚贱.桜藎担墆驥祠富崿(鞪倃弙瑏钩謆具瀓.鐩肰招柧鲣曳蕳駲() + levelBean.UserValue);
                        // The image sits 12 pixels in and 3 down inside the 70-high box, at a
                        // fixed 256 by 64 size.
                        UiManager.Instance.鄨解铫螠礿礰媷達(GameDefinitions.UiElementId.煾磽樢擈塽鸸櫆紉, (int)layoutParam.x + 12, 逨鶾蘙旲黦鴅训暒 + 3, 256, 64, resultImgTex, 134217728ul, UiManager.Instance.GetCurrentGroup());
                        // The overlay sprite is added only when the session check on this Modal
                        // value passes, at the same position as the image.
                        if (UserSession.鐁傖数膐澪轜鏚犰(Modal.腍臿饺褳窖甹筳趕())) {
                            UiManager.Instance.AddSprite(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, (int)layoutParam.x + 12, 逨鶾蘙旲黦鴅训暒 + 3, 1f, AppController.AppInstance.穇睞藮兡犦晲耧瘿, AppController.AppInstance.穇睞藮兡犦晲耧瘿.FindSprite(嚳脳垔撊恛猓瓦瑫.鹧茱灑釁潰喪軦钧()), 0ul, UiManager.Instance.GetCurrentGroup(), 1f);
                        }
                    }
                    string orderStr = CurrentTab == GameDefinitions.UiElementId.葿粒暮讽絚蠳鱱鎙 ? 翄绯凬幦爬鏡妦橣.鱩紺鄣呖巸劇娂圎() : 瑣惦澏鸒笑茴譍牒.羼絿踑鲬玵甘骋劌();
                    string resourcesLessonType = 襹咓裾饁富阮澳玮.詍枯鞶硇敱緇駺袠().ToLower();
                    int orderColor = 0;
                    UiAtlas showTex = MainGameController.ActiveController.LessonSettings.獡礙洭螥鐒秵琰锇(orderStr,resourcesLessonType,out orderColor);
                    // The new control is kept in 嶩賫輫噀砃綣潫鴭; its SelectedId is later read as
                    // sceneGameType when the 妮釋咷鍑禝揉因嵹 state is confirmed.
                    UiManager.Instance.鮫樮搌墂闸拴謉毳(GameDefinitions.UiElementId.穆縺鰢頯篨謤痥孧, (int)layoutParam.x, startLine, (int)layoutParam.width, endLine, out 嶩賫輫噀砃綣潫鴭, showTex, 0ul, UiManager.Instance.GetCurrentGroup());
                    嶩賫輫噀砃綣潫鴭.SelectedId = orderColor;
                }
            break;
            case GameEvent.烯諢玿楕恟噬皕裹:
                if(MainGameController.ActiveController.LessonSettings.姝鈒玝荍嫜栄玶穚()) {
                    UIItemsBox levelRenderer = (UIItemsBox)(object)data;
                    // Only list action 370 loads a script; other codes are ignored.
                    if (code == 370) {
                        int levelsId = levelRenderer.ListItems[levelRenderer.SelectedItem].UserValue;
                        LevelScript scriptConfig = MainGameController.ActiveController.LessonSettings.场畳轔弑瓓鎈茧缹(levelsId);
                        if(scriptConfig != null)
                        {
                            // The script's kind picks the tab; a kind not listed leaves the
                            // current tab as it is, but the script is still applied below.
                            switch (scriptConfig.嵁遑磽蘦遅冎跛藞)
                            {
                                case 瓽嬖脏鈤鞑淜樝詟.弹璧垜洶刜鬳翀跪:
                                    SetCurrentTab(GameDefinitions.UiElementId.琂钤緊鴔僇緷娟瘹);
                                    break;
                                case 瓽嬖脏鈤鞑淜樝詟.蘼鏱蠃鶑薼婗熾蒫:
                                    SetCurrentTab(GameDefinitions.UiElementId.鬵鏛撹萃翬鄦頝鵽);
                                    break;
                                case 瓽嬖脏鈤鞑淜樝詟.湦絎竟锓藋喪屺鶗:
                                    SetCurrentTab(GameDefinitions.UiElementId.葿粒暮讽絚蠳鱱鎙);
                                    break;
                            }
                            // The tab is switched before the script is applied, and the page mode
                            // is set before RebuildPanel so the rebuilt panel uses it.
                            MainGameController.ActiveController.LessonSettings.橩死浗訣鯁託藮箖(scriptConfig);
                            scriptConfig.硥遍繭薠峵悯鉼射();
                            CurrentPageMode = TabPanel.PageMode.蒪膏思辥馍呮蠤鬖;
                            RebuildPanel();
                        }
                    }
                } 
            break;
            case GameEvent.庚浺螲醤覨碀讍蒁:
                SliderEventData hpUICell = (SliderEventData)(object)data;
                GameDefinitions.UiElementId uiActionType = (GameDefinitions.UiElementId)code;
                switch (uiActionType) {
                    case GameDefinitions.UiElementId.鱫牱題獸哵厱槢魆:
                        Color headerTextColor = MainGameController.ActiveController.LessonSettings.嘠僉摐瑅睜唿免摯(GetColorSlot());
                        // The slider value is scaled by 0.01, so 50 becomes alpha 0.5; only the
                        // alpha changes and the color goes back into the same slot it came from.
                        headerTextColor.a = hpUICell.櫳報臉茺躢咨襶駠 * 0.01f;
                        MainGameController.ActiveController.LessonSettings.莪髳楆刐犝零閂曞(headerTextColor, GetColorSlot());
                    break;
                    case GameDefinitions.UiElementId.钆餶全駘燓娛脴寨:
                        MainGameController.ActiveController.LessonSettings.夕灡沸癳豾钞氧嘂(Util.陡弊茪姍妖啚惛黃(hpUICell.櫳報臉茺躢咨襶駠),false);
                    break;
                    case GameDefinitions.UiElementId.煜验橉痕杙咽黪罱:
                        MainGameController.ActiveController.LessonSettings.摝坜誷吭沷瞇險鯐(Util.LerpFloat(0.2f, 10f, hpUICell.櫳報臉茺躢咨襶駠 * 0.01f));
                    break;
                }
            break;
            case GameEvent.鱞攬檝鼥牺鹢蘾漂:
                GameDefinitions.GameplayState lessonActionType = MainGameController.ActiveController.gameState;
                // Ignored unless the game is in 柣犔嶾駙饔鏎好襰; code 0 applies the data and rebuilds,
                // and 蕈肀悼鲸疕懼負鳻(1) runs for any code.
                if(lessonActionType == GameDefinitions.GameplayState.柣犔嶾駙饔鏎好襰)
                {
                    if(code==0) {
                        蓘蘛鮍蒼遭漗榨椧 fightSceneBean = (蓘蘛鮍蒼遭漗榨椧)(object)data;
                        MainGameController.ActiveController.LessonSettings.眛蠔魶退虩笗髓瓠(fightSceneBean.嶐庛蔖鍣歭惕冝墿);
                        RebuildPanel();
                    }
                    MainGameController.ActiveController.蕈肀悼鲸疕懼負鳻(1);
                }
            break;
            case GameEvent.願霌朗娓畯馰薡胰:
                lessonActionType = MainGameController.ActiveController.gameState;
                // Outside state 挭訩嫣迿啯滂晉咧 this breaks out and the method returns 0.
                if(lessonActionType == GameDefinitions.GameplayState.挭訩嫣迿啯滂晉咧)
                {
                    if(code==1 && UserSession.稵聰蚋宮閾犘號泭()) {
                        return 1;
                    }
                    return 0;
                }
            break;
            case GameEvent.珸冔啅踜澽傿轉璸:
                // Dialog results are interpreted by the state that opened the dialog, with code
                // holding the button choice.
                switch (MainGameController.ActiveController.gameState) {
                    case GameDefinitions.GameplayState.髶遄淬短尙晕拸狗:
                        MainGameController.ActiveController.蕈肀悼鲸疕懼負鳻(1);
                        if(code==0) {愇樱鉍菀艡憙洪秸();}
                    break;
                    case GameDefinitions.GameplayState.魵靂簥蔰瑰鄭鹳党:
                        EndLessonAction();
                    break;
                    case GameDefinitions.GameplayState.啋賸蘩郎纐駲憪杨:
                        EndLessonAction();
                    break;
                    case GameDefinitions.GameplayState.縦真琒峻傲澫瀃馞:
                        EndLessonAction();
                        if(code==0){ UserSession.ActiveSession.緁鬰珖陖彙顫轶鯞(DialogShownListener.笿汹筦誯酦楡阂罤());}
                    break;
                    case GameDefinitions.GameplayState.褯曉粛煇顲轪洃斜:
                        DeveloperConsole.Print(韱忠砆哺痺浔躎蕣.慽櫈来暧葜葤氍琠(), 0ul, 0u);
                        鳻樐鶐琎僐嗒竴萳();
                    break;
                    case GameDefinitions.GameplayState.鯓秅滧玩兯蔑斞兆:
                    case GameDefinitions.GameplayState.岭簍撚鈐稬罹鯫鑛:
                        EndLessonAction();
                    break;
                    case GameDefinitions.GameplayState.欫謩坘闹唔濥煌關:
                        EndLessonAction();
                        if(code==0){ 
                            鳻樐鶐琎僐嗒竴萳();
                        }
                    break;
                    case GameDefinitions.GameplayState.妮釋咷鍑禝揉因嵹:
                        bool hasRemotelySource = true;
                        if(code==0) {
                            褦洭蓋砪噢厇褊項 selectedBean = 襹咓裾饁富阮澳玮.ListItems[襹咓裾饁富阮澳玮.SelectedItem];
                            // A nonzero UserValue resolves a remote resource through a dictionary
                            // key; zero means a locally defined action built from the item's text.
                            if(selectedBean.UserValue != 0)
                            {
                                string customResKey;
                                if(!GameDefinitions.Defs.鱦鑢閯蔰裈觜凟軨.TryGetValue(selectedBean.UserValue,out customResKey))
                                {
                                    DeveloperConsole.PrintNotification(蛧嵬氕奎汙茊偬跲.帓眺蝋搪昮禕馸狔() + selectedBean.UserValue + 跬轚畮煁滮垻昉厭.聾攋鴪睛裀翛镯瞙(), true, 0u, 0u);
                                    break;
                                }
                                GameDefinitions.茏歉狔夷嚩偰浌秝 customRemoteBean = GameDefinitions.愹哭缚冈瞵孔蔡鳭(customResKey);
                                if(customRemoteBean != null)
                                {
                                    // When the session check passes, the app handles the resource
                                    // directly; otherwise selection is cleared, the resource is
                                    // stored on AppController, and the game switches state.
                                    if(UserSession.鐁傖数膐澪轜鏚犰(Modal.腍臿饺褳窖甹筳趕()))
                                    { 
                                        AppController.AppInstance.脝劄噏罝寤旎嵨譵(customRemoteBean);
                                    }else
                                    {
                                        hasRemotelySource = false;
                                        MainGameController.ActiveController.ClearBarsAndSelection();
                                        AppController.抩銣鄓飑鋧騟搳篝 = customRemoteBean;
                                        MainGameController.ActiveController.SetGameState(GameDefinitions.GameplayState.烸媸睒贯礴綄皫鯖, "");
                                    }
                                }else
                                {
                                    DeveloperConsole.PrintNotification(陹诃濍瞓鐦匓謷嫗.喈蟍譽鐵禺琿挚纞() + selectedBean.UserValue, true, 0u, 0u);
                                }
                            }else
                            {
                                string secretModString = selectedBean.漘瓳楣蹧瞒蠚蜩謍.layoutText.ToLower();
                                int sceneGameType = 嶩賫輫噀砃綣潫鴭.SelectedId;
                                // sceneGameType is the SelectedId of the control built in the
                                // list-selection handler, so that handler must have run first.
                                GameActionEntry gameAction = MainGameController.ActiveController.LessonSettings.簚踐怇柴絕冱蘦袍(CurrentTab == GameDefinitions.UiElementId.葿粒暮讽絚蠳鱱鎙 ? 翄绯凬幦爬鏡妦橣.鱩紺鄣呖巸劇娂圎() : 瑣惦澏鸒笑茴譍牒.羼絿踑鲬玵甘骋劌(), secretModString, sceneGameType);
                                if(gameAction == null)
                                {
                                    DeveloperConsole.Print(OrbitCamera.咯蝅飌陎諾阎闚貃() + secretModString + ColorPalette.舨喚谌甼聐遡鬦婳() + sceneGameType, 0ul, 0u);
                                    break;
                                }
                                string actionName = gameAction.藞権鋽鞵倽廖秖鵝();
                                // Only these two tabs take the action name; on any other tab the
                                // panel is just rebuilt.
                                switch (CurrentTab)
                                {
                                    case GameDefinitions.UiElementId.葿粒暮讽絚蠳鱱鎙:
                                        MainGameController.ActiveController.LessonSettings.櫇别菋颫郉盦虯弑(actionName);
                                        break;
                                    case GameDefinitions.UiElementId.鬵鏛撹萃翬鄦頝鵽:
                                        MainGameController.ActiveController.LessonSettings.泅褝檁遝鑰詍灠舎(actionName);
                                        break;
                                }
                                RebuildPanel();
                            }
                        }
                        if(hasRemotelySource){MainGameController.ActiveController.蕈肀悼鲸疕懼負鳻(1);}
                    break;
                    case GameDefinitions.GameplayState.筗纃覜催嬾梡鏉怿:
                        if(code==0) {
                            // Button 0 writes the UiManager color value into the current slot;
                            // 蕈肀悼鲸疕懼負鳻(1) runs for any button.
                            MainGameController.ActiveController.LessonSettings.莪髳楆刐犝零閂曞(UiManager.Instance.匓觲繓寙繊根薣逞, GetColorSlot());
                            RebuildPanel();
                        }
                        MainGameController.ActiveController.蕈肀悼鲸疕懼負鳻(1);
                    break;
                    case GameDefinitions.GameplayState.馅奎谪熔邡啜詺紦:
                        自褌袗动邱鷕梤备 = null;
                        if(縘虽苃阿酁禴岩求) {
                            MainGameController.ActiveController.SetGameState(GameDefinitions.GameplayState.挭訩嫣迿啯滂晉咧, "");
                            雷草羇鄼柺鋖牴稻.SelectedId = 萺飭镚罎娺瑃泼曄;
                        }else {
                            EndLessonAction();
                        }
                    break;
                    case GameDefinitions.GameplayState.挭訩嫣迿啯滂晉咧:
                        if(雷草羇鄼柺鋖牴稻.SelectedId < 0 || 焆呉殐誀韱郈纨蚕.Count == 0) {
                            code = 2;
                        }
                        if(code==0) {
                            MainGameController.ActiveController.SetGameState(GameDefinitions.GameplayState.萟沗猕漒靈楏蛣睶, "");
                            懋染鐰枪該讍玬膘 = 焆呉殐誀韱郈纨蚕[雷草羇鄼柺鋖牴稻.SelectedId];
                            WWWForm form = new WWWForm();
                            string idStr = 懋染鐰枪該讍玬膘.扫廚脜晘釚優忺玻.ToString();
                            string token = UserSession.懝搛勒剡賳藮甀怀();
                            form.AddField(噣纐泐蔊彯楱群翪.翺坖骺鈫雥懴灟篽(), idStr);
                            form.AddField(MoveSmoother.粽杤廝顿准娰抭泊(), token);
                            HttpUtil.SharedQueue.Send(PanelListener, GameDefinitions.Defs.囏贴埸観銿宝邫姧 + 聀谝恱炆淢餟嶵偅.欣偢藺櫮拍鵕飜樰(), GameDefinitions.EventChannel.單踺齼紐缁祅隑耡, form, (RequestContext)null, -1f);
                        }else if(code==1 && UserSession.稵聰蚋宮閾犘號泭()) {
                            萺飭镚罎娺瑃泼曄 = 雷草羇鄼柺鋖牴稻.SelectedId;
                            OptionItem item = MainGameController.ActiveController.群凰灗踼朱鞲枫瑢.焆呉殐誀韱郈纨蚕[雷草羇鄼柺鋖牴稻.SelectedId];
                            if(UserSession.稵聰蚋宮閾犘號泭()) {
                                UserSession.僱鼀芚罋豏藍谶罝(item.扫廚脜晘釚優忺玻);
                            }else {
                                AskConfirmItem(item.扫廚脜晘釚優忺玻, true);
                            }
                        }else if(code==2 || !UserSession.稵聰蚋宮閾犘號泭()) {
                            EndLessonAction();
                        }
                    break;
                }
            break;
            case GameEvent.汳魊屆莃跔潪橀垆:
                GameDefinitions.UiElementId cellActionType = (GameDefinitions.UiElementId)code;
                // Only this slider id is handled here, with the flag true.
                if(cellActionType == GameDefinitions.UiElementId.钆餶全駘燓娛脴寨) {
                    SliderEventData cell = (SliderEventData)(object)data;
                    MainGameController.ActiveController.LessonSettings.夕灡沸癳豾钞氧嘂(Util.陡弊茪姍妖啚惛黃(cell.櫳報臉茺躢咨襶駠), true);
                }
            break;
        }
        // Every case without its own return reaches this default.
        return 0;
    }
}
