/*
 * Holds a set of gameplay routines: a one-time random recolouring of mesh part groups, a timing
 * strike against the single running bar, the finishing steps after a catch, a ring gauge drawn for
 * that bar, and small helpers for group masks, time tracking, entry lookup and frame stepping.
 * TryStrike and OnGUI2 share the bar from GetSingleRunningBar, barDirection, lastStrikePosition
 * and gameTimeScale. TryStrike sets the scale and records where the strike landed, and OnGUI2
 * reads both to choose colours and place a marker. The bar's 灲絴濁蕔妀当鵸齠 field works as a fade timer:
 * a negative value means no fade is running, and OnGUI2 advances the timer while it is zero or
 * more.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class MainGameController : Accessory
{
    public void InitShinyRainbowWorld()
    {
        // Runs at most once while shinyColorsApplied stays true.
        if (shinyColorsApplied)
            return;
        shinyColorsApplied = true;
        // Swaps the shared generator for one seeded with 999, so every run gives the same parts
        // the same colours. The saved generator is put back at the end.
        System.Random savedRandom = Util.Global.朶哚囹港褤黉憋華;
        Util.Global.朶哚囹港褤黉憋華 = new System.Random(999);
        List<MeshPart> shinyGroup = new List<MeshPart>();
        for (int i = 0; i < meshParts.Length; i++)
        {
            MeshPart ctrl = meshParts[i];
            // Only parts still at Color.clear and without flag bit 26 start a group. HSVToRGB
            // returns opaque colours, so members coloured through an earlier group are skipped and
            // each group gets a single colour.
            if (!(ctrl.娽勩漠葍塃罯籦驿 != Color.clear) && !ctrl.HasAnyFlag(1u << 26))
            {
                shinyGroup.Clear();
                CollectPartGroup(shinyGroup, ctrl, 0, false);
                // Hue is drawn from the full 0..1 circle, and saturation and value come from the
                // field bounds.
                Color newColor = Color.HSVToRGB(Util.Global.RandomFloat(0f, 1f), Util.Global.RandomFloat(燍吆呝隤赈闣鬠嵜, 茯炰戧獆叕濢綈颒), Util.Global.RandomFloat(妲澣銘匥雖淗谜崐, 岮鐃榭捉孥浇膁贾));
                foreach (MeshPart member in shinyGroup)
                {
                    member.娽勩漠葍塃罯籦驿 = newColor;
                }
            }
        }
        DeveloperConsole.PrintLog(濧縌忿樹茀榵臑渴.姅曏芞頛鋕罬誌绵());
        // Runs after the first pass, so parts with flag bit 26 copy colours that pass has already
        // assigned. When 耨规斘备訮迌捇歐 returns null, the part keeps its colour.
        foreach (MeshPart part in meshParts)
        {
            if (part.HasAnyFlag(1u << 26))
            {
                MeshPart parent = part.耨规斘备訮迌捇歐();
                if (!(parent == null))
                {
                    part.娽勩漠葍塃罯籦驿 = parent.娽勩漠葍塃罯籦驿;
                }
            }
        }
        Util.Global.朶哚囹港褤黉憋華 = savedRandom;
        DeveloperConsole.PrintLog(ObscuredLong.牫肙班秩台腊鎩镳());
    }

    private bool TryStrike()
    {
        DeveloperConsole.Print(宙蝹菷鑸瀼錌筰旵.無砤著劮嵨湜黱燩(), 16ul, 0u);
        // Cleared first and set again only on the paths that return true.
        眲曜哰毩焭劝遑兗 = false;
        switch (gameMode)
        {
            case GameDefinitions.GameMode.獞偢纚馓耡誙样灅:
            case GameDefinitions.GameMode.髾渞肷麽嵿肮蚤讗:
            case GameDefinitions.GameMode.洨獱冡韭燓獏琷麹:
            case GameDefinitions.GameMode.訉欍森崡緢而桐笡:
                // In these four modes a strike counts only when the scale is exactly 1. It then
                // sets a random scale from 7 to 9 and returns without checking the bar.
                if (gameTimeScale.GetValueAsFloat() == 1f)
                {
                    gameTimeScale.SetDoubleValue(Util.Global.RandomFloat(7f, 9f));
                    ShowModeOverlay(false);
                    眲曜哰毩焭劝遑兗 = true;
                    return true;
                }
                return false;
            case GameDefinitions.GameMode.儗鑥淅麾崫霭箺碽:
                if (姦埌摺閹増绵賱氖 == null)
                    return false;
                if (gameTimeScale.GetValueAsFloat() != 1f)
                    return false;
                break;
            case GameDefinitions.GameMode.諯稁闩僮蚮埜脸嘊:
                return false;
            // Accepted only when 脑頻臧蕨洪锕鸹賯 is the mode handled above, and then the same checks
            // apply.
            case GameDefinitions.GameMode.倬皈葸鳠韃疔爵霧:
                if (脑頻臧蕨洪锕鸹賯 != GameDefinitions.GameMode.儗鑥淅麾崫霭箺碽)
                    return false;
                if (姦埌摺閹増绵賱氖 == null || gameTimeScale.GetValueAsFloat() != 1f)
                    return false;
                break;
            default:
                return false;
        }
        PartInfo ctrl = GetSingleRunningBar();
        if (ctrl == null)
            return false;
        float hitWidth = ctrl.斃翬鯂唷夃鈜踷阺();
        float targetRatio = ctrl.牫蚉躢袦蘑謹糬逫();
        // Mirrors the target for a backward bar. Example: min 0, max 10, ratio 0.3 and direction
        // negative give ratio 0.7 and target 7. With currentValue 8.5 and hitWidth 2, the offset
        // is 1.5, which is a hit.
        if (barDirection < 0)
            targetRatio = 1f - targetRatio;
        float target = Util.LerpFloat(ctrl.minValue, ctrl.maxValue, targetRatio);
        float offset = ctrl.currentValue - target;
        // Recorded before the hit test, so OnGUI2 marks misses as well as hits.
        lastStrikePosition = ctrl.currentValue;
        if (Mathf.Abs(offset) <= hitWidth)
        {
            if (梥惈咯复実垵媫烗.GetBool())
            {
                UiManager.Instance.PlayUiSound(鰬种埰硦鍡鎌袩婰);
            }
            // A hit sets scale 3 and a miss sets 0.9 plus a 0.25 penalty. OnGUI2 picks the fill
            // colour by whether the scale is above or below 1.
            gameTimeScale.SetDoubleValue(3d);
            湿磗謿懻眛鎍鶪刧.獅恂齣毘詤赲悗髀(1);
            NotifyMessage(string.Concat(竂継粧紌聐牠蟊謼.峯跡赖塅恹翧坿怇(), ctrl.烺怃赞翡砗韵茉郧), true);
        }
        else
        {
            if (梥惈咯复実垵媫烗.GetBool())
            {
                UiManager.Instance.PlayUiSound(鹢礁嚴彞踲遫闬璆);
            }
            gameTimeScale.SetDoubleValue(0.9f);
            missPenaltyTime.SetDoubleValue(0.25);
            裭隮傟壧巓鮎埉袥.獅恂齣毘詤赲悗髀(1);
            NotifyMessage(string.Concat(RichTextView.饎纊澚鯫蒻赣擇袕(), ctrl.烺怃赞翡砗韵茉郧), true);
        }
        玄闇墜歱恳辤蒆覊();
        // Restarts the fade only when the timer is already zero or more. A negative timer stays
        // negative.
        if (ctrl.灲絴濁蕔妀当鵸齠 >= 0f)
        {
            ctrl.灲絴濁蕔妀当鵸齠 = 0f;
        }
        眲曜哰毩焭劝遑兗 = true;
        DeveloperConsole.Print(蔎謤姘半嘅蝯橈噉.宪昴恎褬渪膺汧敋(), 16ul, 0u);
        return true;
    }

    private bool IsShinyEnabled()
    {
        // Mask 9 requires both bit 0 and bit 3, besides the mode.
        return gameMode == GameDefinitions.GameMode.箏喱祿啱瞌厬鍳賩 && (雤蛄鋝燇癣凴崛醇 & 9u) == 9u;
    }

    private bool ShouldRegisterFish()
    {
        return currentBreakObject != null && currentBreakObject.finishEventTarget == GameDefinitions.EventChannel.欯狹薯朤霓友饤偯;
    }

    public bool E_SuccessFishRegister(bool forcesFinish, bool forcesRelease = false)
    {
        // Returns false with no other effect while any bar is running.
        if (runningBars.Count != 0)
        {
            return false;
        }
        if (selectedObject != null && 糮痵迤辕弁熉矙魈)
        {
            赚媿钵檛熯踿禗鑔(驣钣捋囝鵐堛偡譺(), 0.5f, 椘趯鍭蹯溍鹠院奛(selectedObject));
        }
        else
        {
            GameObject fish = 搆稭商姁帶鉺暞簄(false);
            if (fish == null)
            {
                return false;
            }
            // In these two modes, when forcesFinish is set and 輮详礽擒榧羘刷關 matches 0, clears the bars
            // and selection, changes state and returns false without releasing the fish.
            if ((gameMode == GameDefinitions.GameMode.獞偢纚馓耡誙样灅 || gameMode == GameDefinitions.GameMode.諯稁闩僮蚮埜脸嘊) && 輮详礽擒榧羘刷關.MatchesValue(0) && forcesFinish)
            {
                UiManager.Instance.粆筧臘膚稿翇蹊狝(false);
                ClearBarsAndSelection();
                贳鸣烬檤澹栦铂灦(麜及朋薍韓莔言篸.聹猱魠虋韽恉鑥熘());
                SetGameState(GameDefinitions.GameplayState.时罠纩巜玴陣刴晏, "");
                return false;
            }
            // Both checks are taken before 輮详礽擒榧羘刷關.獅恂齣毘詤赲悗髀 runs, and their results are acted on
            // after it.
            bool shinyEnabled = 蔷冰霎祏籞戻狍嵕();
            bool registersFish = 髊稹湄叩硲弊顐峿();
            輮详礽擒榧羘刷關.獅恂齣毘詤赲悗髀(1);
            if (shinyEnabled)
            {
                縆旮簢镹往湉飰陰();
            }
            if (registersFish)
            {
                潀羿沉靽戦虣砯嫡();
            }
            if (gameMode == GameDefinitions.GameMode.獞偢纚馓耡誙样灅 || gameMode == GameDefinitions.GameMode.諯稁闩僮蚮埜脸嘊)
            {
                // A fixed bonus of 30 goes to one of two targets, chosen by 鴺鱓鸉瞧揻鑀歒厦, and the same
                // number is appended to the message.
                int bonus = 30;
                if (鴺鱓鸉瞧揻鑀歒厦())
                {
                    豀郞煖絽綂洣嗨戢.聽瘚籆啲圄筂麪檴(bonus);
                }
                else
                {
                    謱脛傕緄廧脸哕唈.聽瘚籆啲圄筂麪檴(bonus);
                }
                贳鸣烬檤澹栦铂灦(牚蟹谦鐠欄彩煖齰.僸隢夤滔髌蘺鵩辢() + bonus.ToString());
            }
            奬恥獔瞕掕窹絓畕(fish, false, AssetBundleIndex.艥裷硜梜朇萸薪綶(), true, forcesRelease);
            PartInfo partInfo = GetSelectedPartInfo();
            if (partInfo != null)
            {
                partInfo.镘歾铅鶃豴瑴多瓓 = partInfo.蛔嶂棔兖郇鶡輍裢();
            }
        }
        return true;
    }

    private float GetShinyProgressIncrement()
    {
        // Gives either 0 or a fixed 0.5.
        if (!紀峱疛樻婏忞呟桅())
        {
            return 0f;
        }
        return 0.5f;
    }

    public void ResetShinyState()
    {
        埙瀢摯拎楸鵌勦廚 = 癔剱蜽雁颎欋呖塜.紾飸尞鼑臥峜线男();
        // uint.MaxValue sets all 32 bits.
        睽鮥僅廇欢矢噖膏.让錫铠鰂檰玿肵琟 = uint.MaxValue;
        ClearShinyColors();
        禵隺貭莧镤彈鶟筞(false);
    }

    private bool BuildShinyGroupsForClone(string rootCloneName)
    {
        int searchIndex = 0;
        int built = 0;
        while (true)
        {
            // Each pass resumes at lastFoundIndex + 1. The loop ends only when the search returns
            // null.
            MeshRenderer mr = GetObjectWithName(rootCloneName, searchIndex, false);
            if (mr == null)
                break;
            searchIndex = lastFoundIndex + 1;
            bool usedCustomMeshFilter = false;
            PartInfo sc = mr.gameObject.GetComponent<PartInfo>();
            if (sc != null)
            {
                usedCustomMeshFilter = sc.蔧癘祋瀁垬悮犼癆();
            }
            built++;
            臣彰懵艭輻玛陆膥(mr.gameObject, false, 1u, usedCustomMeshFilter);
        }
        // True when at least one object matched.
        return built > 0;
    }

    public AssetBounds GetInitDataForVisualizeVectorNoShiny(float friction, float[] gravities = null, float strengthScale = 1f)
    {
        // A transform at exactly y 1000 is moved to the origin before the bounds are computed.
        if (base.gameObject.transform.position.y == 1000f)
        {
            base.gameObject.transform.position = Vector3.zero;
        }
        AssetBounds result = new AssetBounds();
        氡镾鞤喉毅壗鮖蹼(LabelItemRenderer.垳柨薌既秘兌霴唄(), base.gameObject, ref result, 0);
        result.蘤瑑菋劧萩輟鞧圁();
        // Scaled by 2.5, then passed to 闇桻除髻耉沚蟅校 with the first 磾銪魳朇挆榙錌蛬 entry, and only after
        // that multiplied by strengthScale.
        result.罷辚閲珩疀瀻叇漭 *= 2.5f;
        Util.闇桻除髻耉沚蟅校(ref result.罷辚閲珩疀瀻叇漭, 癔剱蜽雁颎欋呖塜.磾銪魳朇挆榙錌蛬[0]);
        result.罷辚閲珩疀瀻叇漭 *= strengthScale;
        Bullet2Particle.ActiveView.cameraControl.菟訲譹祋哲渏烣嫴(result.鎯锼颌姸禺窑冿鳱, result.罷辚閲珩疀瀻叇漭, friction, gravities);
        return result;
    }

    public void OnGUI2(Rect rect)
    {
        PartInfo ctrl = GetSingleRunningBar();
        if (ctrl == null)
            return;
        Vector3 screenPos = ctrl.藋遅嫚郹鮝捋苨猚;
        // A negative z skips drawing for this call.
        if (screenPos.z < 0f)
            return;
        int centerX = (int)screenPos.x;
        int centerY = (int)screenPos.y;
        float range = ctrl.maxValue - ctrl.minValue;
        float hitWidth = ctrl.斃翬鯂唷夃鈜踷阺();
        float targetRatio = ctrl.牫蚉躢袦蘑謹糬逫();
        // The zone runs from targetPos - hitWidth to targetPos + hitWidth, clamped to 0..range. With range 10,
        // ratio 0.5 and width 2, that gives 3..7, drawn from 108° to 252°.
        float targetPos = range * targetRatio;
        float zoneStart = targetPos - hitWidth;
        if (zoneStart < 0f)
            zoneStart = 0f;
        float zoneEnd = targetPos + hitWidth;
        if (zoneEnd > range)
            zoneEnd = range;
        float shinyProgressScale = GameSettings.SettingsInstance.斯馈帎盳倦騚蝻娢();
        if (UiCamera.IsHighDensity())
            shinyProgressScale *= 2f;
        // Radii are 10 and 32 times the setting. High density doubles the setting, so a setting of
        // 1 gives 20 and 64.
        int barRadiusSmall = Mathf.RoundToInt(10f * shinyProgressScale);
        int barRadiusLarge = Mathf.RoundToInt(32f * shinyProgressScale);
        ringAlpha = 1f;
        // While no fade runs, a position past the zone end, mirrored for a backward bar, starts
        // the fade at 0.
        if (ctrl.灲絴濁蕔妀当鵸齠 < 0f)
        {
            float position = ctrl.currentValue;
            if (barDirection < 0)
            {
                position = ctrl.minValue + (ctrl.maxValue - position);
            }
            if (position > ctrl.minValue + zoneEnd)
            {
                ctrl.灲絴濁蕔妀当鵸齠 = 0f;
            }
        }
        if (ctrl.灲絴濁蕔妀当鵸齠 >= 0f)
        {
            // Alpha is 1 - 2t, so t = 0.2 gives 0.6. At zero the method returns without drawing or
            // advancing the timer.
            ringAlpha = 1f - 2f * ctrl.灲絴濁蕔妀当鵸齠;
            Util.闇桻除髻耉沚蟅校(ref ringAlpha, 0f);
            if (ringAlpha == 0f)
            {
                return;
            }
            ctrl.灲絴濁蕔妀当鵸齠 += Util.DeltaTime();
        }
        ringAlpha *= GameSettings.SettingsInstance.暺繅睹鯺褶竫钔蛩();
        float gUIScale = gameTimeScale.GetValueAsFloat();
        Color backColor = 瑀絸炘鯺撈磿囨鱁.GetColorWithAlpha(ringAlpha);
        Color fillColor = 繵芹顂霈鈳昤糎某.GetColorWithAlpha(ringAlpha);
        // A scale below 1 (a miss, 0.9) or above 1 (a hit, 3, or 7 to 9) selects a different fill
        // colour. Exactly 1 keeps the default.
        if (gUIScale < 1f)
        {
            fillColor = 菪堅耥糷儿滉聀揼.GetColorWithAlpha(ringAlpha);
        }
        else if (gUIScale > 1f)
        {
            fillColor = 踸萵籖缆柺庥嚽袠.GetColorWithAlpha(ringAlpha);
        }
        Color zoneColor = 喴播漞孋蝾韱竤剅.GetColorWithAlpha(ringAlpha);
        zoneColor.a *= 0.5f;
        Color markerColor = gUIScale > 1f ? 鉖缠嚩榠荸峧扸迈.GetColorWithAlpha(ringAlpha) : 陿爔点筅骵憈燷舑.GetColorWithAlpha(ringAlpha);
        // Draw order is background, zone, a fill inset by 2 px, the zone again over the fill, then
        // a strike marker spanning ±3°.
        UiManager.Instance.DrawArc(centerX, centerY, barRadiusSmall, barRadiusLarge, 0f, 360f, 40, backColor, null);
        UiManager.Instance.DrawArc(centerX, centerY, barRadiusSmall, barRadiusLarge, zoneStart * 360f / range, zoneEnd * 360f / range, 40, zoneColor, null);
        float ratio = (ctrl.currentValue - ctrl.minValue) / range;
        if (barDirection < 0)
        {
            ratio = 1f - ratio;
        }
        UiManager.Instance.DrawArc(centerX, centerY, barRadiusSmall + 2, barRadiusLarge - 2, 0f, 360f * ratio, 40, fillColor, null);
        UiManager.Instance.DrawArc(centerX, centerY, barRadiusSmall, barRadiusLarge, zoneStart * 360f / range, zoneEnd * 360f / range, 40, zoneColor, null);
        // A negative lastStrikePosition draws no marker.
        if (lastStrikePosition >= 0f)
        {
            ratio = (lastStrikePosition - ctrl.minValue) / range;
            if (barDirection < 0)
            {
                ratio = 1f - ratio;
            }
            float strikeAngle = 360f * ratio;
            UiManager.Instance.DrawArc(centerX, centerY, barRadiusSmall + 2, barRadiusLarge - 2, strikeAngle - 3f, strikeAngle + 3f, 40, markerColor, null);
        }
    }

    private bool IsPartOfGroup(uint groupMask)
    {
        // Walks the first 27 entries, and the same index i selects the matching entry of 閏閻欢迗致鷋鞁穱.
        for (int i = 0; i < 27; i++)
        {
            瓘帝餱啹眇蝅搞鲥 group = GameDefinitions.Defs.桀撧吆怟睒踘碆蛼[i];
            // Skips the group whose mask equals groupMask and any group with no bits in common
            // with 呿杰兹嘠遁洨璠袪.
            if (group.窯秎嶻螅餓靝杣穤 != groupMask && (呿杰兹嘠遁洨璠袪 & group.窯秎嶻螅餓靝杣穤) != 0u)
            {
                嵟汈顠傘鱲藿荗嘥 groupSetting = 癔剱蜽雁颎欋呖塜.閏閻欢迗致鷋鞁穱[i];
                // True when that group's setting shares no bits with 賵妩橾澷蒜竣赾颖 and its 暌賲激饑谽閿犥礑
                // shares a bit with groupMask.
                if ((groupSetting.森娅擼嵫皆棙較蒸 & 賵妩橾澷蒜竣赾颖) == 0u && (groupMask & groupSetting.暌賲激饑谽閿犥礑) != 0u)
                {
                    return true;
                }
            }
        }
        return false;
    }

    private void AddTimeSpent(float passedTime)
    {
        int index = 愤餶軷瞲錿筏讹綏();
        癔剱蜽雁颎欋呖塜.召醓烔潁儂韎准馸[index] += passedTime;
        拴黂蚥鰼洣迩斳逪();
        // 跎夑紈豒簣鬤瀂鴧 is called for this channel only when 鴋陘骖郹譢花焻擵 returns false for it.
        if (!鴋陘骖郹譢花焻擵(GameDefinitions.EventChannel.勳泲冧驽竬闆腣斒))
        {
            跎夑紈豒簣鬤瀂鴧(1f, GameDefinitions.EventChannel.勳泲冧驽竬闆腣斒, null, 1, 0f, GameEvent.粹蚤勵榫食毒槊牳);
        }
    }

    private bool IsFixedTensionCategory()
    {
        // Same mode test that TryStrike applies to 儗鑥淅麾崫霭箺碽 and 倬皈葸鳠韃疔爵霧.
        return gameMode == GameDefinitions.GameMode.儗鑥淅麾崫霭箺碽 || (gameMode == GameDefinitions.GameMode.倬皈葸鳠韃疔爵霧 && 脑頻臧蕨洪锕鸹賯 == GameDefinitions.GameMode.儗鑥淅麾崫霭箺碽);
    }

    private 鞪倃弙瑏钩謆具瀓 FindEntryById(int id)
    {
        // Returns the first entry with a matching id, or null when none matches.
        foreach (鞪倃弙瑏钩謆具瀓 entry in 癔剱蜽雁颎欋呖塜.鏏縸疨溍蹖愸蒩勩)
        {
            if (entry.槲砨慃酃軎邵遃暝 == id)
            {
                return entry;
            }
        }
        return null;
    }

    private void ResetTransform()
    {
        base.gameObject.transform.rotation = Quaternion.identity;
        base.gameObject.transform.position = Vector3.zero;
    }

    private void StepThroughRange(AnimationCounter segment, int from, int to)
    {
        if (to == from)
            return;
        // Visits the frames after from up to and including to. From 2 to 5 gives 3, 4, 5, and from
        // 5 to 2 gives 4, 3, 2. The loop also stops at -999.
        int step = from <= to ? 1 : -1;
        // playTime is set to an interpolated value for each frame and restored afterwards, so
        // stepping leaves the real play time unchanged.
        float savedProgress = playTime;
        for (int index = from + step; index != to + step && index != -999; index += step)
        {
            // Linear between 桠籭瀁殟熓肷呧絇 and 桠籭瀁殟熓肷呧絇 + 旖済鞝炱堌貃艋鮌 across minFrame..maxFrame.
            playTime = 桠籭瀁殟熓肷呧絇 + 旖済鞝炱堌貃艋鮌 * (index - segment.minFrame) / (segment.maxFrame - segment.minFrame);
            ApplyDamageStep(index, segment.馣妾攫镎敛橴胿堈, false, step, true);
        }
        playTime = savedProgress;
        // Once segment.current passes 搡览雌霩衕抾櫶阓, 殻涉梬襼朹凢蓱毩 is called and the reference is dropped,
        // so this runs once.
        if (堜骎倯淛薢替弲蜮 != null && (int)segment.current > 堜骎倯淛薢替弲蜮.搡览雌霩衕抾櫶阓)
        {
            堜骎倯淛薢替弲蜮.榖捊菫雳摁罉费嗽.殻涉梬襼朹凢蓱毩(false, 1u);
            堜骎倯淛薢替弲蜮 = null;
        }
    }

    public void ResetScoreTime()
    {
        棩荷禕龐攴鵅态愲 = 0d;
    }
}
