/*
 * TickGame is the per-frame driver. It returns early on the flag checks, then accumulates play
 * time, pumps the shared HTTP queue, keeps a two-second click-rate maximum and handles mouse
 * input. It then runs updates chosen by gameState and gameMode, saves or restores the camera view
 * as blocking UI appears or disappears, and applies a decaying camera shake. It finishes by
 * ticking markers and placing runningBars in screen space. A single catch reports any exception
 * with code 1847, so a throwing step ends only the rest of that frame. RemoveSelectedPart starts a
 * bar on the selected object and records it.
 */
using System;
using UnityEngine;

public partial class MainGameController : Accessory
{
    /// <summary>
    /// The ascending GameLog.RecordCode numbers act as checkpoints between steps, so the last code
    /// recorded shows how far the tick got.
    /// </summary>
    public void TickGame()
    {
        try
        {
            // The two early returns come before play time is added, so while either holds,
            // playTime does not advance.
            if (匕虗瀃鍑馇馋駅蜩)
            {
                return;
            }
            if (!缜虰虳帝嬺泡粯縰)
            {
                return;
            }
            // playTime grows by the frame delta only when this check returns false.
            if (!歠礷搐黍閆挹荳噗())
            {
                playTime += GetFrameDeltaTime();
            }
            GameLog.RecordCode(1566);
            double now = Util.GetRealTime();
            // Runs the refresh only when more than 0.5 s of real time separates now from the
            // stored timestamp, and never while meshRenderers is null.
            if (meshRenderers != null && now - 棩荷禕龐攴鵅态愲 > 0.5)
            {
                室膟鏞炿鰁秇鰦麆();
            }
            GameLog.RecordCode(1571);
            // The HTTP queue is pumped before the next flag check, so requests keep progressing
            // even when the rest of the tick is skipped.
            HttpUtil.SharedQueue.UpdateRequests();
            if (!硺饪卿訽篸讍凼灇)
            {
                return;
            }
            if (楚瓈攱鱈埾蛑竎鏝.GetBool())
            {
                if (狸踎蟃鮊殜謚湵鯿 != null)
                {
                    DeveloperConsole.ShowWatch(桑倨袹魠帏螯瘑濤.血瘐阳耡鬊歙韁袱(), 禗狈垰跁錳弥莒偵.報貲憓祣蹯曘舌蜓() + 狸踎蟃鮊殜謚湵鯿.儚釦熉鯏僙頫岾疏() + 啂閟隟僼捤騣鎵瑧() + 狸踎蟃鮊殜謚湵鯿.transform.eulerAngles + 啂閟隟僼捤騣鎵瑧() + 狸踎蟃鮊殜謚湵鯿.transform.hasChanged);
                }
                DeveloperConsole.ShowWatch(鎝椩絉朒笵媆悄襇.嬌刮郙閕樑隰箠猳(), 牚蟹谦鐠欄彩煖齰.跢焠贅啑蝀怸槓禇() + 睽鮥僅廇欢矢噖膏.単扥竍分傣攆訬鶲.ToString(蠅镃廧奾鴇豇徶畽.隚锊謎挓榠粹譳猡()) + 窖貸樷齾栩翔娏為.傞烂嚛閑耖憨霮塼() + 睽鮥僅廇欢矢噖膏.攖嵾肯棺櫷覦竀惏.ToString(蠅镃廧奾鴇豇徶畽.隚锊謎挓榠粹譳猡()) + 骼粷謃茿蛿鲥添橻.崁睏饘点剼緁汮睞() + 睽鮥僅廇欢矢噖膏.鸰絁闖騫搃鍆鴕焩.ToString(蠅镃廧奾鴇豇徶畽.隚锊謎挓榠粹譳猡()) + 窖貸樷齾栩翔娏為.傞烂嚛閑耖憨霮塼() + 睽鮥僅廇欢矢噖膏.濊遗敒釦倲顬譏筿.ToString(蠅镃廧奾鴇豇徶畽.隚锊謎挓榠粹譳猡()));
            }
            // Elapsed time accumulates until it passes 2 s, and only then is the rate computed and
            // both accumulators reset.
            暜娯睡秧炈茂屳瘜.聽瘚籆啲圄筂麪檴(Util.DeltaTime());
            if (暜娯睡秧炈茂屳瘜.GetValue() > 2.0)
            {
                // The count is incremented on each left-button release (below). For example, 10
                // releases over 2.5 s give 0.5 * 10 / 2.5 = 2.0.
                double ratio = 0.5f * 葽舝錔堏臂殗妕唻.GetIntValue() / 暜娯睡秧炈茂屳瘜.GetValue();
                // Keeps only the largest ratio seen; smaller windows leave it unchanged.
                if (ratio > 抾書凇錐遖臁默牐.GetValue())
                {
                    抾書凇錐遖臁默牐.SetDoubleValue(ratio);
                }
                葽舝錔堏臂殗妕唻.SetValue(0);
                暜娯睡秧炈茂屳瘜.SetDoubleValue(0.0);
            }
            GameLog.RecordCode(1599);
            胬鼣骱敻詀垆忁橕();
            if (screenshotRequested)
            {
                StartScreenshot();
            }
            // Mouse handling is suppressed while the developer console is visible.
            if (!DeveloperConsole.IsConsoleVisible())
            {
                if (KeyInput.沧藥龊灨湉臎聠黒(0))
                {
                    晹礮緾烮婂謆鲯窿();
                }
                if (KeyInput.IsMouseButtonUp(0))
                {
                    葽舝錔堏臂殗妕唻.獅恂齣毘詤赲悗髀(1);
                    桦禽凌筬篫莌爓旺.獅恂齣毘詤赲悗髀(1);
                    鱨籍桘鞴迯鹮硕埶();
                }
            }
            if (衪瑕闒孲劏隘酢趶.GetBool() && KeyInput.IsMouseButtonUp(1) && gameMode != GameDefinitions.GameMode.畀割胘錪鐴奝泉憤 && !艸窟縙邹蘇绷匮躏() && Bullet2Particle.ActiveView.cameraControl.鱔賐耀扭饤潁褨樎() == 0)
            {
                // Mask 65535 sets the low 16 layer bits. A null pick does nothing, but a picked
                // object without a MeshRenderer passes null to SelectRenderer.
                GameObject picked = PickObjectUnderMouse(false, false, 65535);
                if (picked != null)
                {
                    SelectRenderer(picked.GetComponent<MeshRenderer>());
                }
            }
            GameLog.RecordCode(1637);
            switch (gameState)
            {
                // Both states share one mode switch. The mode picks the argument, and the last
                // listed mode passes nothing.
                case GameDefinitions.GameplayState.鹼礓迁腤輮赪簉椨:
                case GameDefinitions.GameplayState.潛榰拦鍣滪禙蹻寀:
                    switch (gameMode)
                    {
                        case GameDefinitions.GameMode.髾渞肷麽嵿肮蚤讗:
                        case GameDefinitions.GameMode.洨獱冡韭燓獏琷麹:
                        case GameDefinitions.GameMode.訉欍森崡緢而桐笡:
                            铱廸勿鲻尢烺鱈观(彁恔椾庺聣穅血膕);
                            break;
                        case GameDefinitions.GameMode.倬皈葸鳠韃疔爵霧:
                            铱廸勿鲻尢烺鱈观(墿瑊噑逄耻鵊鏯臶);
                            break;
                        case GameDefinitions.GameMode.獞偢纚馓耡誙样灅:
                        case GameDefinitions.GameMode.儗鑥淅麾崫霭箺碽:
                        case GameDefinitions.GameMode.諯稁闩僮蚮埜脸嘊:
                            铱廸勿鲻尢烺鱈观(珬汹僉悢舫鸄谬末);
                            break;
                        case GameDefinitions.GameMode.箏喱祿啱瞌厬鍳賩:
                            铱廸勿鲻尢烺鱈观(肬畃譗呴嶓騏澜审() ? 簖灌豏戲膲羋毚樜 : 殪形渮畔努鑍兛釣);
                            break;
                        case GameDefinitions.GameMode.嵻处黻阛愎纲睫屼:
                            铱廸勿鲻尢烺鱈观(朋缧漯馷覷旘辅湯);
                            break;
                        case GameDefinitions.GameMode.畀割胘錪鐴奝泉憤:
                            break;
                    }
                    break;
                case GameDefinitions.GameplayState.鶸嵡縔禩褰媙栚敟:
                    // Time.deltaTime is Unity's scaled frame time. If the check below never
                    // succeeds, the state is abandoned once this timer exceeds 3 s.
                    蹰县艕靡賻暸悅痘 += Time.deltaTime;
                    酟檎甹賻毗笽透抦.午暣皝邑饆谖鱽疫();
                    if (珍夑羥豉唧诖釸発.曡堛鵩浒癡堇攢靄(false))
                    {
                        UiManager.Instance.HideWaitBox();
                        蕈肀悼鲸疕懼負鳻(1);
                        焸髃邖轝烤痽壳顒(GameDefinitions.UiElementId.虎壸遜脒怢鱭鶰灾, ClickSource.鴉墺嬖譭阓哺閷殨, false, "");
                    }
                    else if (蹰县艕靡賻暸悅痘 > 3f)
                    {
                        UiManager.Instance.HideWaitBox();
                        SetGameState(GameDefinitions.GameplayState.觰鍜堀孻羥鎫咊堧, "");
                    }
                    break;
            }
            // Blocked means the method returns true or a UI group other than 0 is current. This
            // value also feeds the shake condition further down.
            bool isBlocked = 艸窟縙邹蘇绷匮躏() || UiManager.Instance.GetCurrentGroup() != 0;
            if (isBlocked)
            {
                // The camera view is saved once on entering the blocked state, and cameraViewSaved
                // prevents re-saving on later blocked frames.
                if (!cameraViewSaved)
                {
                    cameraViewSaved = true;
                    CameraView.暨狆殥毦曞藼姸崯(Bullet2Particle.ActiveView.cameraControl);
                }
            }
            else if (cameraViewSaved)
            {
                cameraViewSaved = false;
                // On unblocking, the saved view is restored only under these conditions. The
                // restore also zeroes the shake, but cameraViewSaved is cleared either way.
                if (鎙慅洏颊鰲瓴輳昪.GetBool() && !UiCamera.ActiveCamera.瀒蔍溔寁圇旐綂钔() && (gameMode != GameDefinitions.GameMode.倬皈葸鳠韃疔爵霧 || !暹圠沯忠肦瀚壞怖))
                {
                    Bullet2Particle.ActiveView.cameraControl.廽驎棪缨猔羞筁竽(CameraView);
                    cameraShake = 0f;
                }
            }
            if (Mathf.Abs(cameraShake) > 0.01)
            {
                // Shake is scaled by frame delta and halved in one state. The 0.95 decay is per
                // tick, not per second: starting at -12, it falls below 0.01 in magnitude after
                // about 138 ticks.
                float shake = cameraShake * Util.DeltaTime();
                if (gameState == GameDefinitions.GameplayState.葉顼素喆蒤隼栘屦)
                {
                    shake *= 0.5f;
                }
                Bullet2Particle.ActiveView.cameraControl.稦囡鶂嬜寏閣咠邙(shake);
                cameraShake *= 0.95f;
            }
            // This check runs after the decay, so while the condition holds the shake is reset to
            // -12 every frame and never decays.
            if ((耡忞妇藃刄苨僛迢 & 0x10) != 0 || (isBlocked && gameMode != GameDefinitions.GameMode.畀割胘錪鐴奝泉憤 && gameState != GameDefinitions.GameplayState.柣犔嶾駙饔鏎好襰 && gameState != GameDefinitions.GameplayState.妮釋咷鍑禝揉因嵹 && gameState != GameDefinitions.GameplayState.筗纃覜催嬾梡鏉怿 && gameState != GameDefinitions.GameplayState.烸媸睒贯礴綄皫鯖 && !珍夑羥豉唧诖釸発.苤廖徯辮溌翧鎂蕺() && !畼錻錜蚜痰岦鐑苶()))
            {
                cameraShake = -12f;
            }
            GameLog.RecordCode(1705);
            float deltaTime = GetFrameDeltaTime();
            if (!艸窟縙邹蘇绷匮躏() && !畼錻錜蚜痰岦鐑苶())
            {
                double t = deltaTime;
                // The game time scale is skipped when this method returns true. Otherwise, a 0.016
                // s frame at scale 2 advances the state value by 0.032.
                if (!缡傧鼬叏階讹鸺獒())
                {
                    t *= gameTimeScale.GetValue();
                }
                switch (gameState)
                {
                    case GameDefinitions.GameplayState.鹼礓迁腤輮赪簉椨:
                        豀郞煖絽綂洣嗨戢.聽瘚籆啲圄筂麪檴(t);
                        break;
                    case GameDefinitions.GameplayState.潛榰拦鍣滪禙蹻寀:
                        謱脛傕緄廧脸哕唈.聽瘚籆啲圄筂麪檴(t);
                        break;
                }
            }
            GameLog.RecordCode(1719);
            UpdateRunningBars();
            switch (gameState)
            {
                case GameDefinitions.GameplayState.鹼礓迁腤輮赪簉椨:
                    if (gameMode == GameDefinitions.GameMode.獞偢纚馓耡誙样灅 || gameMode == GameDefinitions.GameMode.儗鑥淅麾崫霭箺碽 || gameMode == GameDefinitions.GameMode.諯稁闩僮蚮埜脸嘊 || gameMode == GameDefinitions.GameMode.倬皈葸鳠韃疔爵霧)
                    {
                        璯甂馫饅勬翦紁飣();
                    }
                    if (gameMode == GameDefinitions.GameMode.倬皈葸鳠韃疔爵霧)
                    {
                        嬢岘搈阠舷豸懪把();
                    }
                    if (gameMode == GameDefinitions.GameMode.箏喱祿啱瞌厬鍳賩)
                    {
                        // The interval accumulator drains whole intervals but fires the action
                        // only once per tick. For example, with interval 1 and 2.3 accumulated,
                        // one call is made and 0.3 remains.
                        if (!歠礷搐黍閆挹荳噗() && 妰县櫟竢溌浶哮搦())
                        {
                            栶鑃潷沇靃褡塪熟 += deltaTime;
                            float interval = 癔剱蜽雁颎欋呖塜.诃燞珅櫳紮鍷偠蝘;
                            if (栶鑃潷沇靃褡塪熟 >= interval)
                            {
                                while (栶鑃潷沇靃褡塪熟 >= interval)
                                {
                                    栶鑃潷沇靃褡塪熟 -= interval;
                                }
                                戚栈鳻湉笭嚕掁縉(RequestContext.踉嵨豐恄鎵蓊僎賘());
                                // This break exits the gameState switch, not a loop, so the later
                                // update and the method after it are skipped for this frame.
                                if (埙瀢摯拎楸鵌勦廚 == 0)
                                {
                                    屎偺览怊蛜陲糺嵷 = false;
                                    if ((呿杰兹嘠遁洨璠袪 & 0x20000000u) != 0)
                                    {
                                        砞藥积枤戲瑤倐酠(GameDefinitions.Defs.贽覊韛岺泲柿灩綴);
                                    }
                                    break;
                                }
                                else if ((呿杰兹嘠遁洨璠袪 & 0x20000000u) != 0)
                                {
                                    // Under the 0x20000000 bit, the counter increments per fired
                                    // action. On reaching the limit the flag is cleared and the
                                    // switch is exited early in the same way.
                                    帇繴籛枳苍媭琇晝++;
                                    int limit = 癔剱蜽雁颎欋呖塜.阷物舠獳呙熝劖擛;
                                    if (帇繴籛枳苍媭琇晝 >= limit)
                                    {
                                        屎偺览怊蛜陲糺嵷 = false;
                                        break;
                                    }
                                }
                            }
                        }
                        if (睽鮥僅廇欢矢噖膏.尵蹨蓵襞爅怿昤酼 > 0f)
                        {
                            鮭箒導酅溹膓龗嬋(deltaTime);
                        }
                    }
                    湭腽锓扬咭嶫蛿拘();
                    break;
                case GameDefinitions.GameplayState.潛榰拦鍣滪禙蹻寀:
                    if (gameMode == GameDefinitions.GameMode.獞偢纚馓耡誙样灅 || gameMode == GameDefinitions.GameMode.儗鑥淅麾崫霭箺碽 || gameMode == GameDefinitions.GameMode.諯稁闩僮蚮埜脸嘊 || gameMode == GameDefinitions.GameMode.倬皈葸鳠韃疔爵霧)
                    {
                        璯甂馫饅勬翦紁飣();
                    }
                    if (gameMode == GameDefinitions.GameMode.倬皈葸鳠韃疔爵霧)
                    {
                        嬢岘搈阠舷豸懪把();
                    }
                    湭腽锓扬咭嶫蛿拘();
                    break;
            }
            GameLog.RecordCode(1775);
            if ((耡忞妇藃刄苨僛迢 & 2) != 0)
            {
                GameLog.RecordCode(1779);
                // The pulse is added to red and green. A pulse of 1 gives the colour (0.55, 0.65,
                // 0, 1).
                float pulse = 0.45f * 邙統裑温苟鈬黌気(true);
                Color value = new Color(0.1f + pulse, 0.2f + pulse, 0f, 1f);
                邓徻玥曜冧桫頡贶.SetColor(胞轹癯艛庺顯誄逾.匥龈踂麏谷攇矬艐(), value);
            }
            GameLog.RecordCode(1784);
            if (!眾颌懀憩筳鍱辳迳)
            {
                GameLog.RecordCode(1787);
                // The flag is set before ApplyLightSettings runs, so if that call throws, the
                // catch reports it and the settings are not retried.
                眾颌懀憩筳鍱辳迳 = true;
                ApplyLightSettings();
            }
            GameLog.RecordCode(1791);
            鏵蚕椓摇郟饀嗣泘();
            GameLog.RecordCode(1794);
            // Transitions from 1 to 2 happen once, when the collection is empty. The first such
            // transition calls the app instance; any later one goes to the UI manager.
            if (鮡賖熂婪鬬灦祽齞 == 1 && 焬恦纟齲陼渿喀羮.Count == 0)
            {
                GameLog.RecordCode(1796);
                鮡賖熂婪鬬灦祽齞 = 2;
                猟盜跭包杌蒘麢豯 = true;
                DeveloperConsole.Print(卂鏱症嗞嵳蓽澍軫.輭攻祂捝袈刨頍孔(), 0uL, 0u);
                if (!祯悾皭燓鹀懪鑞僿)
                {
                    祯悾皭燓鹀懪鑞僿 = true;
                    AppController.AppInstance.杚稩滗峧惿廝法瓨(false);
                }
                else
                {
                    UiManager.Instance.禦暟暡囱跙劯薈麷(GameDefinitions.UiElementId.竁隋攡嬕钁汆弲獳);
                }
            }
            GameLog.RecordCode(1814);
            MarkerList.鞷潼龛幆砒蓙遛蒪.TickMarkers(currentBreakObject == null, playTime);
            if (姦埌摺閹増绵賱氖 != null)
            {
                foreach (PartInfo item in runningBars)
                {
                    // Screen coordinates are flipped to a top-left origin and then kept a scaled
                    // margin inside the screen. On a 1080-high screen, y 1000 becomes 80; with a
                    // margin of 32 the y range is [32, 1048].
                    item.藋遅嫚郹鮝捋苨猚 = Camera.main.WorldToScreenPoint(item.镘歾铅鶃豴瑴多瓓);
                    item.藋遅嫚郹鮝捋苨猚.y = Util.ScreenHeight() - item.藋遅嫚郹鮝捋苨猚.y;
                    float margin = 32f * GameSettings.SettingsInstance.斯馈帎盳倦騚蝻娢();
                    Util.ClampToRange(ref item.藋遅嫚郹鮝捋苨猚.x, margin, Util.ScreenWidth() - margin);
                    Util.ClampToRange(ref item.藋遅嫚郹鮝捋苨猚.y, margin, Util.ScreenHeight() - margin);
                }
            }
            GameLog.RecordCode(1836);
            if (gameMode == GameDefinitions.GameMode.畀割胘錪鐴奝泉憤)
            {
                GameLog.RecordCode(1838);
                硞拸鸶搾贁躤畟唄.晎礱槆媁玭槸纉螧();
            }
            GameLog.RecordCode(1841);
        }
        catch (Exception e)
        {
            // Catching every exception here keeps a failing step from propagating out of the
            // per-frame call.
            AppController.AppInstance.ReportError(1847, e.ToString());
        }
    }

    /// <summary>
    /// True only when the app instance exists and its string field is exactly empty.
    /// </summary>
    public static bool 姬蠹錛怒嫬墶缈斺()
    {
        return AppController.AppInstance != null && AppController.AppInstance.懠竻铛禩潶姚蠳畀 == "";
    }

    private bool 其塀秊忲營檴味襢()
    {
        // Returns false when the method returns true or bit 0x40 is set, and true otherwise.
        if (惺偏炽輪忂鞞厭冸() || (耡忞妇藃刄苨僛迢 & 0x40) != 0)
        {
            return false;
        }
        return true;
    }

    public void RemoveSelectedPart()
    {
        // While bars are running, removal proceeds only if this method returns true.
        if (runningBars.Count != 0 && !鷢愑鳣敀馁瓧猹薋())
        {
            return;
        }
        if (selectedObject == null)
        {
            return;
        }
        GameObject target = selectedObject;
        PartInfo marker = target.GetComponent<PartInfo>();
        // The PartInfo component is taken from the selected object without a check, so the object
        // is expected to carry one.
        marker.羼嗃斮買瘑毨硎屘();
        NotifyMessage(鎓烤霐判噈籕燎隶.怠瑵癷靘襖碯忒捡() + marker.烺怃赞翡砗韵茉郧, true);
        marker.壼牂唱吘谥襄煜途(false);
        臣彰懵艭輻玛陆膥(target, false, 1u, marker.蔧癘祋瀁垬悮犼癆());
        // uint.MaxValue - 1 is 0xFFFFFFFE, so this clears only bit 0 of behaviourFlags.
        marker.behaviourFlags &= uint.MaxValue - 1;
        // The bar is started on the selected object with -1, and the selected part info is then
        // appended to the list.
        StartBar(selectedObject, -1);
        餏怣裶玀坥检鏺鄾.Add(GetSelectedPartInfo());
    }
}
