/*
 * Part of MainGameController that drives the per-frame animation of running bars, which are
 * PartInfo values stepped toward their max or min, and reacts when each one finishes.
 * UpdateRunningBars moves each bar, widens a shared HUD bar to the furthest progress, may move the
 * camera, and on completion removes the bar, updates counters, selection and gates, and can fire
 * completion events. Other members build the column of pending notice buttons, set up a close-up
 * camera, count parts against an editor-only list, label gates by object name and pick a per-mode
 * text asset.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using CA.缫憾枥苶荇菦蚄荾;
using CA.枴戳盏姖噜螾義趠;
using CA.蚚仉礎懃薥猞楃獵;
using CA.猩焓陨媶郂稐馝欼;
using CA.mlm.mgjz;
using CA.瘈许倛森繼熴諗黟;
using 墷瓟羄貅丅芚咆滤;

public partial class MainGameController : Accessory
{

    /// <summary>
    /// A set bit in the mask decides the result before anything else; otherwise the result is false
    /// when the second check holds, and true only when at least one of the two slots is assigned.
    /// </summary>
    private bool 肬畃譗呴嶓騏澜审()
    {
        if ((癔剱蜽雁颎欋呖塜.儅憨錅剁訋憤旘娞 & 幵责萳眲掗悶熣臢) != 0)
            return true;

        if (雓洰劒磺岑膝注綸())
            return false;

        return 癔剱蜽雁颎欋呖塜.衞簢嵱喁卟骀筋鼕.柊婗烿勥剚惄雍弢 != null
            || 癔剱蜽雁颎欋呖塜.橁鱌鴄崔雈鄝妧楑.柊婗烿勥剚惄雍弢 != null;
    }

    /// <summary>
    /// In either of the two listed states, true if the first channel check passes, otherwise
    /// whatever the second channel check returns; in every other state always true.
    /// </summary>
    public bool 掴鈙舧繨橛窇綋塼()
    {
        if (gameState == GameDefinitions.GameplayState.鹼礓迁腤輮赪簉椨 ||
            gameState == GameDefinitions.GameplayState.潛榰拦鍣滪禙蹻寀)
        {
            if (!彄汨鶳捹裗氍锏澲(GameDefinitions.EventChannel.崿磚葰搅馮籷鼉岶))
            {
                return 彄汨鶳捹裗氍锏澲(GameDefinitions.EventChannel.嵇愠髶汅鯏櫽腁兝);
            }
        }
        return true;
    }

    public static string 慔嘓鯒讏姟徘綕哟()
    {
        return 癴縭匹荕碮儚緘孻("弢桹鲉谣讽媲踅竣簚僿腘肯焧蛮玖麵拮浥讇傱");
    }

    /// <summary>
    /// Gates the camera moves in UpdateRunningBars: false whenever the check on the next line
    /// holds, otherwise true if the setting is on or the field is set.
    /// </summary>
    private bool 紀峱疛樻婏忞呟桅()
    {
        if (鷢愑鳣敀馁瓧猹薋())
            return false;

        return GameSettings.SettingsInstance.鯯渥鬟粍傫釞饈裍.GetBool() 
            || 坹鸋芊鳥柇馝轧铇;
    }

    private void EnterCloseUpView()
    {
        // Bit 8 selects the close-up; without it the alternative method runs and no camera state
        // changes here.
        if ((雤蛄鋝燇癣凴崛醇 & 8) != 0)
        {
            var camera = Bullet2Particle.ActiveView.GetComponentInChildren<UnityEngine.Camera>();
            // With no camera under the active view, only a notification is shown and nothing is
            // changed.
            if (camera == null)
            {
                DeveloperConsole.PrintNotification(鏖螻啥儙匿徲沶町.燛襗加蠤瑬踄脢阪(), true, 0u, 0u);
                return;
            }

            // On the first entry only, the wrapper around cameraControl is created and the current
            // field of view is saved. Later calls skip this, so the saved value stays the
            // pre-close-up one and is never overwritten by 35.
            if (玢赟齳囼煴骧瞮鶼 == null) {
                玢赟齳囼煴骧瞮鶼 = new 羧鎈桿鮪擲墥跐踪(Bullet2Particle.ActiveView.cameraControl);
                電谷筿鮭駵嶄坾餭 = camera.fieldOfView;
            }
            // Motion is stopped first so the fixed settings below are not overridden by motion
            // still in progress.
            Bullet2Particle.ActiveView.cameraControl.StopMotion();

            camera.fieldOfView = 35;
            Bullet2Particle.ActiveView.cameraControl.蛑夽虃鎎碤娥梙鎔(癔剱蜽雁颎欋呖塜.鮫蠼洹淃雃淿闇攍);
            Bullet2Particle.ActiveView.cameraControl.这縳维硉弅嬑梪恣(10.0f);
            Bullet2Particle.ActiveView.cameraControl.誦躏龂巷嫈帨櫔臹(0);
            Bullet2Particle.ActiveView.cameraControl.隠曤畆髷鋍县嶞刘(180);
            if (AppController.AppInstance.羞摞纽椸穀柧肉鲷())
            {
                DeveloperConsole.ShowWatch(PartInfo.衩搨覯斸蟘蛲臕罚(),
                    ObscuredDouble.輌撙冃艡舃怳詈髛() + 癔剱蜽雁颎欋呖塜.鮫蠼洹淃雃淿闇攍);
            }
        }
        else
        {
            猰觑旈藌鴜坲妄搒();
        }
    }

    /// <summary>
    /// a and b (18 and 20) are passed to the UI call below, and 10 * a sets the threshold of 180
    /// used in d.
    /// </summary>
    private void ShowPendingNotices(int value)
    {
        int a = 18;
        int b = a + 2;
        // The masked bits are captured and then cleared from pendingNotices, so the tests below
        // never see them. They are shown at most once, as the single grouped button near the end.
        羠藵潖蛘嶣嘀倭綑 = pendingNotices & 揠咛儌執铳蜐皺遁;
        // d needs the first UiCamera check to pass, the second UiCamera value to be below 180 and
        // the Util helper on the captured bits to return more than 1.
        bool d = UiCamera.鮰喜楌猍緉骃挄膜() && UiCamera.局懟軴鈒岫懅炿逦() < 10 * a
                 && Util.鶀醈旚鋺睶翅螱灦(羠藵潖蛘嶣嘀倭綑) > 1;
        pendingNotices &= ~揠咛儌執铳蜐皺遁;

        UiManager.Instance.雱惗摢柊鉄騏環割(
            UiCamera.GetViewWidth() - GameDefinitions.糟菐愮辡頂蠞圶嗸(),
            value, a, b, 1, 1021u);

        if ((pendingNotices & 烥疧濚梛鞑藬毗郧) != 0)
            UiManager.Instance.AddColumnButton(GameDefinitions.UiElementId.薏拳翓葱牰埒笘玿,
                BoardEntry.礽魨驏镝鍯纱錔氝(), noticeButtonFlags);
        if ((pendingNotices & 16) != 0)
            UiManager.Instance.AddColumnButton(GameDefinitions.UiElementId.骧笓秏髶礈蝷扵躷,
                鏖螻啥儙匿徲沶町.怲藆鰬犦躋掛讅曐(), noticeButtonFlags);
        if ((pendingNotices & 64) != 0)
            UiManager.Instance.AddColumnButton(GameDefinitions.UiElementId.篪酲芍縙睤燓薽妣,
                糛粸苬攏殶蠘霪猅.晗聺袕鼕圝友漧缍(), noticeButtonFlags);
        if ((pendingNotices & 4) != 0)
            UiManager.Instance.AddColumnButton(GameDefinitions.UiElementId.湕库刜秌嗑畊隧礨,
                MoveSmoother.态壒嗦蘯颩玜黦驏(), noticeButtonFlags);

        if ((pendingNotices & 256) != 0)
            UiManager.Instance.AddColumnButton(GameDefinitions.UiElementId.贊夭阻謒卧兝沺杙,
                馭蝿皇鞭掀馸抰蝨.殥媀鵻蕞撈賙魢鄒(), noticeButtonFlags);
        // This button also needs the UiCamera value to be above 1.
        if ((int)UiCamera.酛榬汶敱甊朮醾藻 > 1 && (pendingNotices & 賵妩橾澷蒜竣赾颖) != 0)
            UiManager.Instance.AddColumnButton(GameDefinitions.UiElementId.荁啍铊镕氄酷頄瑀,
                牚蟹谦鐠欄彩煖齰.篠澥瀹旭絝帚訁钿(), noticeButtonFlags);
        if ((pendingNotices & 裱蜟枅慎勐霻牯鵨) != 0)
            UiManager.Instance.AddColumnButton(GameDefinitions.UiElementId.刳棐楹泠蟡雸崁点,
                褅醚镕赇窾胂骱棠.藬利瞠殍汃婸慢殮(), noticeButtonFlags);
        // When d fails, the other method runs instead of the grouped button; when d holds, the
        // button is added only if some captured bit was set.
        if (!d)
            餻偰尓搞蚒熤噂嵇();
        else if (羠藵潖蛘嶣嘀倭綑 != 0)
            UiManager.Instance.AddColumnButton(GameDefinitions.UiElementId.叙窜楗庑鲢罟蟋榌,
                鲂紁枣刊忨岀捁冷.濆贅諞坓雐麰玀浨(), noticeButtonFlags);

        if ((pendingNotices & 鯵僦峗孖腠擹寥暽) != 0)
            UiManager.Instance.AddColumnButton(GameDefinitions.UiElementId.捰偱縣椒騄蝼印僾,
                瘍鸐申洱繑氻哸衼.聺虢摁謴鑏珿耴剡(), noticeButtonFlags);
        if ((pendingNotices & 洑光秵応毤銥职瞆) != 0)
        {
            UiManager.Instance.AddColumnButton(GameDefinitions.UiElementId.卦屘满呹嬈芴偵塞,
                葨鸆鞹敃獩鵰煝狌.毖膦呣受灛漁凞検(), noticeButtonFlags);
            棑舊溃湄泥袞棧雐();
        }

        // Runs after all buttons are added; bit 64, which also added a button above, triggers one
        // more call afterwards.
        UiManager.Instance.耥呵騟滛糘硋誉嶚(0, 0);
        if ((pendingNotices & 64) != 0)
            暖耟腫裥錵崄搚兊(true);
    }

    /// <summary>
    /// Counts the parts whose predicate holds. In the editor, outside the excluded mode and with a
    /// text asset set, it also cross-checks them against that asset and prints what does not match.
    /// </summary>
    private int 蜂舌来礨嬫炳歃蘁()
    {
        int count;

        System.Collections.Generic.List<string> expected = null;
        if (gameMode != GameDefinitions.GameMode.髾渞肷麽嵿肮蚤讗 &&
            UnityEngine.Application.isEditor && 頮媸萼応糲厰缻鍠 != null)
        {
            expected = new System.Collections.Generic.List<string>();
            // Each non-empty line must hold at least two space- or tab-separated tokens; the
            // second token is the expected id.
            foreach (string line in 頮媸萼応糲厰缻鍠.text.Split(new char[] { '\n', '\r' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = line.Split(new char[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries);
                expected.Add(parts[1]);
            }
        }

        count = 0;
        foreach (PartInfo hr in partInfos)
        {
            if (hr.豥淮荠续恒锈柟嘈()) {
                count++;
                if (expected != null) {
                    // RemoveAt consumes one entry per matching part, so two parts with the same id
                    // need two lines. A part without a remaining entry is printed.
                    int leftOver = expected.IndexOf(hr.驚陔操笮襓蒢邚腧);
                    if (leftOver < 0) {
                        DeveloperConsole.Print(
                            婸鳏軂告耯弦醆唨.殌躝彁裬狕诿跳榭() + hr.驚陔操笮襓蒢邚腧 + ElementStyle.车麲镡櫭胇檕蛒嫚()
                            + hr.name + 頳妃憋祃憡薃竀襻.溻姦紿蟚涟烔鱿廉());
                    } else {
                        expected.RemoveAt(leftOver);
                    }
                }
            }
        }
        // Ids left over were never matched by a part; their count is printed, then each id.
        if (expected != null && expected.Count > 0)
        {
            DeveloperConsole.Print(
                陹诃濍瞓鐦匓謷嫗.辔蒛桳豩蠔鴵隩拻() + expected.Count + 嫣倛歨鹬貚躆鰶虛.瑘衧蔂屁鍳凁祋毹());
            foreach (string st in expected)
            {
                DeveloperConsole.Print(骼粷謃茿蛿鲥添橻.判键馜萰犡輖羦坑() + st);
            }
        }

        return count;
    }

    private bool 崶骝颟忧蹎渭碭熵(uint unitId)
    {
        return 紋楥郏怄愯権襙珂(unitId, true);
    }

    /// <summary>
    /// Early returns leave the running bars untouched: when a UI group is active, or in the
    /// excluded state. The state check above them still runs every frame.
    /// </summary>
    public void UpdateRunningBars()
    {
        if (gameState == GameDefinitions.GameplayState.敏房归齃芇愙髓唴)
        {
            瘘麖碨禥増販偲筌();
        }

        if (UiManager.Instance.GetCurrentGroup() > 0u)
        {
            return;
        }

        if (gameState == GameDefinitions.GameplayState.覦祸翆忂廸鐺兂応)
            return;

        int liCur = 0;
        // The HUD bar is reset and disabled each frame and then widened below to the largest
        // progress of any bar, so with no running bars it stays hidden.
        if (hudBarItem != null) {
            hudBarItem.controlRect.width = 0;
            hudBarItem.SetControlEnabled(false);
        }

        // liCur advances only for bars still running, because a finished bar is removed and the
        // next one shifts into the same index.
        while (liCur < runningBars.Count)
        {
            PartInfo cf = runningBars[liCur];
            GameObject taBar = cf.gameObject;
            bool dir = barDirection > 0;
            float dt = GetFrameDeltaTime();
            bool done = false;

            // While the time scale is below 1 and penalty time remains, bars are frozen and the
            // penalty counts down by dt. Example: scale 0.5, penalty 0.3, dt 0.1 gives no movement
            // and a penalty of 0.2.
            float i64TimeScale = gameTimeScale.GetValueAsFloat();
            if (i64TimeScale < 1) {
                float i64RegularTimeScale = missPenaltyTime.GetValueAsFloat();
                if (i64RegularTimeScale > 0) {
                    i64TimeScale = 0;
                    missPenaltyTime.SetDoubleValue(i64RegularTimeScale - dt);
                }
            }

            if (dir)
            {
                // Step is 25 * speed field * dt * scale; with speed 1, dt 0.02 and scale 1 the bar
                // gains 0.5 per frame. The clamp to maxValue makes the equality test exact.
                cf.currentValue += 25.0f * cf.揎咁蟘窒到肙糷怓 * dt * i64TimeScale;
                Util.鳣項葩箶廍狶欳匚(ref cf.currentValue, cf.maxValue);
                done = (cf.currentValue == cf.maxValue);
            }
            else
            {
                cf.currentValue -= 25.0f * cf.揎咁蟘窒到肙糷怓 * dt * i64TimeScale;
                Util.闇桻除髻耉沚蟅校(ref cf.currentValue, cf.minValue);
                done = (cf.currentValue == cf.minValue);
            }

            float value = cf.currentValue;
            // Running bars without bit 1u show the Util helper's result from min and max, while
            // currentValue keeps the raw figure; finished bars always show the raw value.
            if (!done && (cf.鹥礥耳轫飙哮髖譾 & 1u) == 0u)
            {
                value = Util.姆梒隱楪馃轆展凈(cf.currentValue, cf.minValue, cf.maxValue);
            }

            if (hudBarItem != null)
            {
                // Progress is measured from the start side: with min 0, max 100 and value 25 it is
                // 0.25 rising and 0.75 falling. maxValue must exceed minValue or the division
                // breaks.
                float localWidth = dir ? (value - cf.minValue) : (cf.maxValue - value);
                localWidth /= (cf.maxValue - cf.minValue);
                float hpWidth = hudBarWidth * localWidth;
                if (hpWidth > hudBarItem.controlRect.width) {
                    hudBarItem.controlRect.width = hpWidth;
                    hudBarItem.SetControlEnabled(true);
                }
            }

            // The previous integer value and the new value are passed first, and only then is the
            // truncated new value stored.
            阿菇挌堸靃梴廰轺(cf.塋寭筚赛鄟裘嚻旹, value, "");
            cf.塋寭筚赛鄟裘嚻旹 = (int)value;

            string label = cf.迚鮷筁漓萋獧婠咰;
            if (label == null)
                label = 欅蒟橢姤杦漏寺羼.誐垲轕鯅雄搪痥鶨() + cf.涾屭幟鬿逞燷褔資;
            ApplyDamage(value, cf, label);

            // Camera moves happen only when exactly one bar is running and the mode is neither of
            // the two excluded ones.
            if (gameMode != GameDefinitions.GameMode.儗鑥淅麾崫霭箺碽 &&
                gameMode != GameDefinitions.GameMode.諯稁闩僮蚮埜脸嘊 &&
                runningBars.Count == 1)
            {
                uint action;
                if (dir)
                {
                    // Rising bars keep bits 4, 8 and 16 (mask 28); falling bars keep 256, 512 and
                    // 1024 (mask 1792) and default to 16 when none is set.
                    action = cf.behaviourFlags & 28u;
                }
                else
                {
                    action = cf.behaviourFlags & 1792u;
                    if (action == 0)
                    {
                        action = 16u;
                    }
                }
                if (紀峱疛樻婏忞呟桅()) {
                    // Only 8/512 and 16/1024 move the camera; values such as 4 or 256, or combined
                    // bits, fall through with no move.
                    switch (action) {
                        case 8: case 512: {
                            Bullet2Particle.ActiveView.cameraControl.蛑夽虃鎎碤娥梙鎔(驣钣捋囝鵐堛偡譺().荝蛔卙驝隒籖癧柯);
                            break;
                        }
                        case 16: case 1024: {
                            Bullet2Particle.ActiveView.cameraControl.旫岹蘲顕鍀璤镩娞(驣钣捋囝鵐堛偡譺().荝蛔卙驝隒籖癧柯);
                            break;
                        }
                    }
                }
            }

            if (!done)
            {
                liCur++;
            }
            else
            {
                // Finishing a bar restores the time scale to 1 and hides the overlay and the HUD
                // bar before the bar is removed.
                gameTimeScale.SetDoubleValue(1);
                ShowModeOverlay(false);
                if (hudBarItem != null)
                {
                    hudBarItem.SetControlEnabled(false);
                }
				NotifyMessage(dir ? (呥櫟豝蠶煻詄篬涶.卺葙孉骿贇矜囜暱() + cf.烺怃赞翡砗韵茉郧) : (竂継粧紌聐牠蟊謼.韖褃计捳渫烢咄雵() + cf.烺怃赞翡砗韵茉郧), true);
                玄闇墜歱恳辤蒆覊();
                runningBars.RemoveAt(liCur);

                // Captured before any reselection below, so the deselect at the end reflects the
                // finished bar itself.
                bool wasSelected = (selectedObject == taBar);
                if (dir)
                {
                    int buildId = GetPartId(taBar);
                    媯鸀钠飾薧郴鼂嚟.祘士鐫楆铽醳縡駢(buildId);
                    絣昂爐鄑玴夺镰呣();
                    if (媯鸀钠飾薧郴鼂嚟.MatchesValue(0) && dir == 鴺鱓鸉瞧揻鑀歒厦())
                    {
                        贳鸣烬檤澹栦铂灦(婸鳏軂告耯弦醆唨.詡敟能鹊鋚縥炆齝());
                        if (gameMode != GameDefinitions.GameMode.倬皈葸鳠韃疔爵霧 || !暹圠沯忠肦瀚壞怖)
                        {
                            跓蠝繩隋跓匑赾蹙(false, 0.5f);
                        }
                        跎夑紈豒簣鬤瀂鴧(2.5f, GameDefinitions.EventChannel.崿磚葰搅馮籷鼉岶, null, 1, 0f,
                                       GameEvent.粹蚤勵榫食毒槊牳);
                    }
                    else if (坹鸋芊鳥柇馝轧铇)
                    {
                        愚皵艪學鯿撙逐洧 = null;
                        // Only the first entry of the array is tried; when the array is null, or
                        // that part fails the check, a fallback object is requested instead.
                        UnityEngine.MeshRenderer gatePart = cf.问姭諑飦埕毠歑喕 != null ? 皢笻烹継劅枹豙繀(cf.问姭諑飦埕毠歑喕[0]) : null;
                        if (gatePart != null && PartInfo.砣摬刕聻捚慠憑裦(gatePart.gameObject, 0)) {
                            愚皵艪學鯿撙逐洧 = gatePart.gameObject;
                        }
                        if (愚皵艪學鯿撙逐洧 == null) {
                            愚皵艪學鯿撙逐洧 = 搆稭商姁帶鉺暞簄(true);
                        }
                        if (愚皵艪學鯿撙逐洧 != null) {
                            奬恥獔瞕掕窹絓畕(愚皵艪學鯿撙逐洧, false, 觶詭濄虪壂蝍耰摈.醒黉疜耙薗銰鎙呎(), true, false);
                            // Cleared so the final deselect does not undo the selection just made.
                            wasSelected = false;
                        }
                    }
                }
                else
                {
                    // Peers with the same owner id lose bit 1u when their range is empty or their
                    // check against the finished bar fails; the finished bar always loses it.
                    foreach (UnityEngine.MeshRenderer meshRenderer in meshRenderers)
                    {
                        PartInfo hc = meshRenderer.gameObject.GetComponent<PartInfo>();
                        if (hc && (hc.behaviourFlags & 1u) != 0u && hc.攤餙捲簹嶤咜馲盎 == cf.攤餙捲簹嶤咜馲盎)
                        {
                            if (hc.maxValue <= hc.minValue || !hc.申珋鮇只秎憕抈頁(taBar))
                            {
                                hc.behaviourFlags &= ~1u;
                            }
                        }
                    }
                    cf.behaviourFlags &= ~1u;

                    诒旈媵锖硬鎧栾糉++;
                    媯鸀钠飾薧郴鼂嚟.獅恂齣毘詤赲悗髀(cf.洃赖铻迢汗寮崇鳅);
                    絣昂爐鄑玴夺镰呣();

                    // When the two counters are equal and the direction matches, the completion
                    // events for the second channel are scheduled.
                    if (媯鸀钠飾薧郴鼂嚟.GetIntValue() == 搎夊挹必能輘汶璇.GetIntValue() &&
                        dir == 鴺鱓鸉瞧揻鑀歒厦())
                    {
                        if (gameMode != GameDefinitions.GameMode.倬皈葸鳠韃疔爵霧 || !暹圠沯忠肦瀚壞怖)
                        {
                            跓蠝繩隋跓匑赾蹙(true, 0.5f);
                        }
                        跎夑紈豒簣鬤瀂鴧(2.5f, GameDefinitions.EventChannel.嵇愠髶汅鯏櫽腁兝, null, 1, 0f,
                                       GameEvent.粹蚤勵榫食毒槊牳);
                        贳鸣烬檤澹栦铂灦(噟朚艇后旔啿逕駙.躱柴鬇譩鑶擕辽桋());
                    }
                }

                uint ownerId = cf.攤餙捲簹嶤咜馲盎;
                // Every gate sharing the finished bar's owner id gets the call with flag 8u.
                foreach (MeshPart gate in meshParts)
                {
                    if (gate.攤餙捲簹嶤咜馲盎 == ownerId)
                    {
                        gate.偂猱叁殟祘姌异擽(8u, false, false, 0);
                    }
                }
                if (wasSelected)
                {
                    暄瘖紊鍽倫硼缺噆(false);
                }
                else if (selectedObject != null && 鷢愑鳣敀馁瓧猹薋() && 條虎耩枂晀舤膥輻(selectedObject) == false)
                {
                    bool bDir = PartInfo.砣摬刕聻捚慠憑裦(selectedObject,0);

                    if (糮痵迤辕弁熉矙魈 != bDir )
                    {
                        UnityEngine.GameObject p_goBuild = selectedObject;
                        暄瘖紊鍽倫硼缺噆(false);

                        奬恥獔瞕掕窹絓畕(p_goBuild, false, 瓘帝餱啹眇蝅搞鲥.畃焮虲饘熷鶇髥囎(), true, false);
                    }
                }

                // Bit 128u of the field triggers one extra call after each finished bar.
                if ((耡忞妇藃刄苨僛迢 & 128u) != 0)
                {
                    钣饚怗廌洅扐騃睇(false,false);
                }
            }
        }
    }
    /// <summary>
    /// Sets one color, then runs the helper on every listed part and disables the collider of each
    /// part that has one.
    /// </summary>
    public void 旼噧穧慜殦對铰葯()
    {
        簟猼陦铹忕臐筂箇.SetColor(滆輗媠禾嫐葈桧挤.嗚憕鬬焜壩谿竞颡(), 北脴葞鸇鲶局結壐);
        foreach (MeshPart ais in 滓焮萦矌收椁徲杏)
        {
            垣鐗癥沲郜擆攫浓(true, ais);
            if (ais.GetComponent<UnityEngine.Collider>() != null)
            {
                ais.GetComponent<UnityEngine.Collider>().enabled = false;
            }
        }
    }
    /// <summary>
    /// Three modes share one asset; modes not listed get null.
    /// </summary>
    private TextAsset 萝胏歆盥鬈絝辙聂()
    {
        switch (gameMode)
        {
            case GameDefinitions.GameMode.髾渞肷麽嵿肮蚤讗: return 妟歸匛麳苤杺爇鶇;
            case GameDefinitions.GameMode.訉欍森崡緢而桐笡: return 椶肞倉苬軔缪絒獌;
            case GameDefinitions.GameMode.洨獱冡韭燓獏琷麹: return 戈包妶唑婡鏯趝鵛;
            case GameDefinitions.GameMode.箏喱祿啱瞌厬鍳賩: return 篚蹖搿塣菄豑醦纒;
            case GameDefinitions.GameMode.獞偢纚馓耡誙样灅:
            case GameDefinitions.GameMode.儗鑥淅麾崫霭箺碽:
            case GameDefinitions.GameMode.諯稁闩僮蚮埜脸嘊: return 通玌粱玖淰嗧訍鼵;
            default:
                break;
        }
        return null;
    }
    public bool 騦泮铘匣儶站园劂()
    {
        return (gameMode == GameDefinitions.GameMode.箏喱祿啱瞌厬鍳賩 && 冭漤尕聃铗櫪迱秩(13u) && gameState == GameDefinitions.GameplayState.鹼礓迁腤輮赪簉椨);
    }

    private void 钧皋醇車鉮怞院眙()
    {
        粪州鐲儾敪艱装晽.Clear();
    }

    /// <summary>
    /// Walks every object with the given name, gives each MeshPart the label and adds a collider
    /// where it is missing.
    /// </summary>
    private void LabelGates(string objectName, string label)
    {
        int li = 0;
        int lcnt = 0;
        while (true)
        {
            // The next search starts one past the index held in lastFoundIndex.
            MeshRenderer mr = GetObjectWithName(objectName, li, false);
            if (mr == null)
            {
                break;
            }
            // The index is advanced before the MeshPart check, so a match without a MeshPart is
            // skipped instead of being found again forever.
            li = lastFoundIndex + 1;

            UnityEngine.GameObject goParent = mr.gameObject;
            MeshPart gateInfo = goParent.GetComponent<MeshPart>();
            if (gateInfo == null)
            {
                continue;
            }

            gateInfo.唷窜鈱棶粧墯桢崛 = label;
            if (gateInfo.GetComponent<Collider>() == null)
            {
                EnsureCollider(gateInfo.gameObject);
            }
            lcnt++;
        }
        // The message is printed only when no match got the label, so it always reports a count of
        // 0.
        if (lcnt == 0)
        {
            DeveloperConsole.Print(ObscuredLong.坢过遹榖嗨濃簧樼() + objectName
                + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + label
                + 軤犗贖萙垼糣痃騲.犝廣櫆綗轰樻睬紺() + lcnt + MarkerEntry.涞忘軯竱墦鈈喯毵());
        }
    }

    /// <summary>
    /// Created on the first call and returned from the same field on every later call.
    /// </summary>
    public ItemActionBase GetEventDispatcher()
    {
        if (鑓癫耥泹璛墮滐穴.馔洬餶徑鞧鬍渟諌 == null)
        {
            鑓癫耥泹璛墮滐穴.馔洬餶徑鞧鬍渟諌 = new 聆淥臻窔榅韼梭虷();
        }
        return 鑓癫耥泹璛墮滐穴.馔洬餶徑鞧鬍渟諌;
    }
}
