/*
 * Gathers game-state and presentation helpers for the main controller: swapping a texture between
 * two texture sets, loading six level statistics from a string, forwarding a damage amount,
 * setting scene light colour and intensity from settings, marking mesh parts, testing bit-flag
 * conditions, switching the gameplay state and showing or hiding a mode overlay. Most methods read
 * the same instance fields: gameMode, the flag words 耡忞妇藃刄苨僛迢 and 呿杰兹嘠遁洨璠袪, 埙瀢摯拎楸鵌勦廚, and the
 * shared 癔剱蜽雁颎欋呖塜 object. The light method is static and works on Bullet2Particle.ActiveView, so a
 * view must be active when it runs.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class MainGameController : Accessory
{
    /// <summary>
    /// Finds the key under which the given texture is stored in the source set, then returns the
    /// texture stored under the same key in the target set. If the texture appears more than once,
    /// the scan keeps the first match. Either lookup failing logs a notification naming the set
    /// number and returns null.
    /// </summary>
    public Texture2D SwapTextureSet(Texture2D texture, 猇戧饡曖體琾鷗慿 sourceSet, 猇戧饡曖體琾鷗慿 targetSet)
    {
        Dictionary<string, Texture2D> sourceTextures = GetTextureSet(sourceSet);
        Dictionary<string, Texture2D> targetTextures = GetTextureSet(targetSet);
        string key = null;

        foreach (KeyValuePair<string, Texture2D> entry in sourceTextures)
        {
            if (entry.Value == texture)
            {
                key = entry.Key;
                break;
            }
        }

        if (key == null)
        {
            DeveloperConsole.PrintNotification(PrimaryButtonSkin.跼舑静妤堑觡飂廵() + ((int)sourceSet).ToString() + 妨顇鐳跢婊籆苭襓.旭嫨關肴蛞幫鳥唣(), true, 0U, 0U);
            return null;
        }
        Texture2D result = null;
        if (!targetTextures.TryGetValue(key, out result))
        {
            DeveloperConsole.PrintNotification(PrimaryButtonSkin.跼舑静妤堑觡飂廵() + ((int)targetSet).ToString() + GameDefinitions.移雔禞倒樵涾浶噊(), true, 0U, 0U);
            return null;
        }
        return result;
    }

    /// <summary>
    /// Util.碲簏烟桬猊挘擪聏 turns the string into an int array. With fewer than six values no field is
    /// changed. With seven or more, only the first six are assigned in order.
    /// </summary>
    private void ParseLevelStats(string values)
    {
        int[] stats = Util.碲簏烟桬猊挘擪聏(values);
        if (stats.Length < 6)
        {
            return;
        }
        癔剱蜽雁颎欋呖塜.閎隶屡梕諜徟瓣偤 = stats[0];
        癔剱蜽雁颎欋呖塜.繘纄窍氾脳驽橁蟼 = stats[1];
        癔剱蜽雁颎欋呖塜.处麗幭勾譪舍鹋鴊 = stats[2];
        癔剱蜽雁颎欋呖塜.漱毉垟峡惺闦覲瀬 = stats[3];
        癔剱蜽雁颎欋呖塜.耝渶怸潒翤鼥镯夭 = stats[4];
        癔剱蜽雁颎欋呖塜.寏縠魺申磬巸訆晔 = stats[5];
    }

    /// <summary>
    /// The float amount is truncated toward zero before it is stored on source and passed to
    /// ApplyDamageStep, so 2.9 becomes 2. ApplyDamage still receives the full float. A null source
    /// skips the field write, logs a substitute label for its name and passes null as the third
    /// argument.
    /// </summary>
    public void 鋉汢钋瘇渦続厕缳(float amount, PartInfo source, int reason)
    {
        if (source != null)
        {
            source.塋寭筚赛鄟裘嚻旹 = (int)amount;
        }
        DeveloperConsole.PrintNotification(眬顠蹎楚莫褘擽璥, 逨敞鏣铧渮辜娊枻.躹汘鵔嗽淏錕錺剮() + amount.ToString() + 齜葫挠詗癟筫镨裢.筩魮趈悧栥媪綅鲆() + (source != null ? source.name : 椕聹琈洆徖扥徴臅.莁巄鳑脤麭閽锦瓹()) + 齜葫挠詗癟筫镨裢.筩魮趈悧栥媪綅鲆() + reason.ToString() + 牚蟹谦鐠欄彩煖齰.紒饫軖驰冸嬤辴嵃(), 1);

        ApplyDamageStep((int)amount, "", false, reason, true);
        ApplyDamage(amount, source, (source != null) ? source.迚鮷筁漓萋獧婠咰 : null);
    }

    /// <summary>
    /// A positive setting builds the main colour from the Util conversion. Raising green to the
    /// power 0.5 brightens that channel, turning 0.25 into 0.5. The second light gets a half blend
    /// of that colour with white. Zero or less uses two fixed packed colours instead. Both
    /// intensities scale with the same factor, so a factor of 2 gives 0.68 and 2.
    /// </summary>
    public static void ApplyLightSettings()
    {
        float kelvin = GameSettings.SettingsInstance.棤帟疃蹿鳜盗禿汩.GetInt();
        if (kelvin > 0f)
        {
            Color lightColor = Util.村鞱珳毫晿騭轐掚(kelvin);
            lightColor.g = Mathf.Pow(lightColor.g, 0.5f);
            Bullet2Particle.ActiveView.mainLight.color = lightColor;
            Bullet2Particle.ActiveView.摵衤邈鎰莮怑絈灃.color = Color.Lerp(lightColor, Color.white, 0.5f);
        }
        else
        {
            Bullet2Particle.ActiveView.mainLight.color = Util.UIntToColor(4285587455U);
            Bullet2Particle.ActiveView.摵衤邈鎰莮怑絈灃.color = Util.UIntToColor(4290310143U);
        }
        float intensityScale = GameSettings.SettingsInstance.襃羫藙袸巰蹀覇轂.粑訫匯鈕椨挢湌鱿();
        Bullet2Particle.ActiveView.mainLight.intensity = 0.34f * intensityScale;
        Bullet2Particle.ActiveView.摵衤邈鎰莮怑絈灃.intensity = 1f * intensityScale;
    }

    /// <summary>
    /// 栣神莈紊舣喜軬邑(1U) always runs first. The partInfos pass is skipped in three modes and when
    /// neither the 32 bit nor 糮痵迤辕弁熉矙魈 is set. The second pass over child components runs in every
    /// mode, so a part can receive 豋脃觶妑檟氍檔鯈 twice.
    /// </summary>
    public void 蛇闤鳾貋燨錻硩标()
    {
        栣神莈紊舣喜軬邑(1U);
        if (gameMode != GameDefinitions.GameMode.獞偢纚馓耡誙样灅 && gameMode != GameDefinitions.GameMode.儗鑥淅麾崫霭箺碽 && gameMode != GameDefinitions.GameMode.諯稁闩僮蚮埜脸嘊)
        {
            bool flag = (耡忞妇藃刄苨僛迢 & 32U) > 0U;
            bool flag2 = 糮痵迤辕弁熉矙魈;
            if (flag2 || flag)
            {
                foreach (PartInfo unit in partInfos)
                {
                    MeshPart part = unit.GetComponent<MeshPart>();
                    if (part)
                    {
                        bool flag3 = flag2 && (unit.炁芚蹯蒅遊猘厳禦() & 8U) > 0U;
                        if (!flag3 && flag)
                        {
                            flag3 = PartInfo.砣摬刕聻捚慠憑裦(unit.gameObject, 0);
                            // Checks the unit itself, then climbs one parent at a time, re-running
                            // the check after each step. It stops at the first object that passes
                            // or at the root.
                            for (GameObject ancestor = unit.gameObject; !flag3 && !(ancestor.transform.parent == null); flag3 = PartInfo.砣摬刕聻捚慠憑裦(ancestor, 0))
                            {
                                ancestor = ancestor.transform.parent.gameObject;
                            }
                        }
                        if (flag3)
                        {
                            豋脃觶妑檟氍檔鯈(part, 1U);
                        }
                    }
                }
            }
        }
        鍠釪怡瞨坁籉赹詘[] componentsInChildren = base.GetComponentsInChildren<鍠釪怡瞨坁籉赹詘>();
        for (int i = 0; i < componentsInChildren.Length; i++)
        {
            if (componentsInChildren[i].gameObject.GetComponent<MeshPart>() && componentsInChildren[i].gameObject.GetComponent<MeshPart>().撬饽倘读釀騽縍曱(true))
            {
                MeshPart childComponent = componentsInChildren[i].gameObject.GetComponent<MeshPart>();
                if (childComponent)
                {
                    豋脃觶妑檟氍檔鯈(childComponent, 1U);
                }
            }
        }
    }

    /// <summary>
    /// Re-applies the group to the owner's hierarchy only when its stored value differs from the
    /// owner's. Repeated calls with an unchanged owner just return the looked-up group. Each
    /// PartInfo in 皴嫹閃劓鎝窻饴酢 also gets the group applied to its own hierarchy.
    /// </summary>
    private DamageGroup 躿粲聮教冺翶偽厢(PartInfo owner, string resourceName)
    {
        DamageGroup instance = damageGroups.鴯欿湦唎韅洸趶誅(resourceName);
        if (instance.锯秚齝梈瞔淙剙暵 != owner.烺怃赞翡砗韵茉郧)
        {
            instance.鈂鎗嵊摐鋳猠姽塭(owner.烺怃赞翡砗韵茉郧);
            ApplyDamageToHierarchy(owner.transform, 0, true, instance);
            if (owner.皴嫹閃劓鎝窻饴酢.Count > 0)
            {
                foreach (PartInfo child in owner.皴嫹閃劓鎝窻饴酢)
                {
                    ApplyDamageToHierarchy(child.transform, 0, true, instance);
                }
            }
        }
        return instance;
    }

    private bool 噼囩鄓陹頉厚閯志()
    {
        // True only when all of these hold: 葉鹢潦袥煃忒蒭擞() is false. The 8 and 1024 bits are not both
        // set. The 16384 bit is clear or the 8 bit is set. 啞壋箆敒椐蹀餖繂 is null or its flag is false.
        // 埙瀢摯拎楸鵌勦廚 is positive.
        return !葉鹢潦袥煃忒蒭擞() && (((呿杰兹嘠遁洨璠袪 & 8U) <= 0U || (耡忞妇藃刄苨僛迢 & 1024U) <= 0U) && ((癔剱蜽雁颎欋呖塜.儅憨錅剁訋憤旘娞 & 16384U) <= 0U || (呿杰兹嘠遁洨璠袪 & 8U) > 0U) && (癔剱蜽雁颎欋呖塜.啞壋箆敒椐蹀餖繂 == null || !癔剱蜽雁颎欋呖塜.啞壋箆敒椐蹀餖繂.蚷暉騟菮盝韹榨誆) && 埙瀢摯拎楸鵌勦廚 > 0);
    }

    public bool SetGameState(GameDefinitions.GameplayState state, string argument = "")
    {
        // The field is set before 斴輿騙恗崇屦繊疻 runs, so that call sees the new state. The method
        // returns true on every path.
        gameState = state;
        斴輿騙恗崇屦繊疻(state, argument);
        return true;
    }

    /// <summary>
    /// breakSlider acts as the guard for all four elements. After the first release every reference
    /// is null, so a second call returns early.
    /// </summary>
    private void 蹙励禊搑蚢广謣文()
    {
        if (breakSlider == null)
        {
            return;
        }
        UiManager.Instance.凞雋澣卾旹墲刽齾(breakSlider);
        UiManager.Instance.凞雋澣卾旹墲刽齾(炐弅狩蠢蓝啺苇腆);
        UiManager.Instance.凞雋澣卾旹墲刽齾(涂拲囓鐤胫胤坛謐);
        UiManager.Instance.凞雋澣卾旹墲刽齾(貌痦倭蜪铽曗銪舐);
        breakSlider = null;
        炐弅狩蠢蓝啺苇腆 = null;
        涂拲囓鐤胫胤坛謐 = null;
        貌痦倭蜪铽曗銪舐 = null;
    }

    private void 沛痯栆醇醪鈯徂鋒(string reason)
    {
        // 髊稹湄叩硲弊顐峿() is read before and after the counter call. The notification is printed only
        // when it was true before. 潀羿沉靽戦虣砯嫡 runs only when the call turned it from true to false.
        bool shouldRegister = 髊稹湄叩硲弊顐峿();
        劥宋賭竉冽绵醿塚.獅恂齣毘詤赲悗髀(1);
        if (shouldRegister)
        {
            string text = 煶漟臿沉拼褳膠瘫.捁觫孙赾笥朠鏱鸉() + 劥宋賭竉冽绵醿塚.GetIntValue() + 褦洭蓋砪噢厇褊項.稘蜂食贳餯钗骆歨() + reason;
            if (runningBars.Count > 0)
            {
                text = text + 相讇倓眦詩唏訶錋.鸮境輤刏壃盻鱳燨() + runningBars[0].name;
            }
            DeveloperConsole.PrintNotification(窡遐差驺罄泾翁餉, text, 1);
        }
        if (shouldRegister && !髊稹湄叩硲弊顐峿())
        {
            潀羿沉靽戦虣砯嫡();
        }
    }

    private bool 鐡嚵材鸗鈜瞤噫庺(嵟汈顠傘鱲藿荗嘥 target)
    {
        // Returns on the first entry that passes both range tests. An empty list yields false.
        foreach (鞪倃弙瑏钩謆具瀓 entry in 癔剱蜽雁颎欋呖塜.鏏縸疨溍蹖愸蒩勩)
        {
            if (Util.IsInRange(entry.鄴餵懟鐈绫洤鷰枷, target.瀏肯盛壈鵖蛚馪耝, target.眊賾咢塗宧捽银矌) && Util.IsInRange((int)entry.敬鳹栙璩諹铦潟籦, 1, 45))
            {
                return true;
            }
        }
        return false;
    }

    private void OnDestroy()
    {
    }

    public void ShowModeOverlay(bool show)
    {
        // Only five modes use the overlay. In any other mode the two UI items are never touched.
        if (gameMode != GameDefinitions.GameMode.獞偢纚馓耡誙样灅 && gameMode != GameDefinitions.GameMode.儗鑥淅麾崫霭箺碽 && gameMode != GameDefinitions.GameMode.髾渞肷麽嵿肮蚤讗 && gameMode != GameDefinitions.GameMode.洨獱冡韭燓獏琷麹 && gameMode != GameDefinitions.GameMode.訉欍森崡緢而桐笡)
        {
            return;
        }
        UiControl topItem = UiManager.Instance.FindElement(GameDefinitions.UiElementId.蹍錕菛瀈氁驎镚柣);
        UiControl bottomItem = UiManager.Instance.FindElement(GameDefinitions.UiElementId.囮醼娯嵢邌嵫汄脑);
        if (topItem == null || bottomItem == null)
        {
            return;
        }
        if (gameMode == GameDefinitions.GameMode.儗鑥淅麾崫霭箺碽 & show)
        {
            // In this mode a show request becomes a hide when GetSingleRunningBar returns null.
            show = (GetSingleRunningBar() != null);
        }
        if (show)
        {
            UiControl overlay = UiManager.Instance.FindElement(GameDefinitions.UiElementId.揭酦鵹鋧氤概堈坻);
            if (overlay == null)
            {
                overlay = UiManager.Instance.AddButton(GameDefinitions.UiElementId.揭酦鵹鋧氤概堈坻, topItem.controlRect, (gameMode == GameDefinitions.GameMode.儗鑥淅麾崫霭箺碽) ? DialogShownListener.翌殉恔牗胋帨馥饼() : GUIFont.螽泉哒鬋诧勅晹奰(), noticeButtonFlags, 1021U);
                // The colour is set only when the button is created. A reused button keeps its
                // first colour.
                overlay.SetNormalColor((gameMode == GameDefinitions.GameMode.儗鑥淅麾崫霭箺碽) ? new Color(1f, 0.75f, 0.75f, 1f) : new Color(0.75f, 0.75f, 1f, 1f));
            }
            else
            {
                overlay.SetControlEnabled(true);
            }
            // Each show resizes the overlay to cover from the top item's yMin to the bottom item's
            // yMax. If the text plus 8 pixels is wider, the overlay grows left so its right edge
            // stays put. With width 100 and text 120, x moves left 28 and width becomes 128.
            overlay.controlRect = topItem.controlRect;
            overlay.controlRect.height = bottomItem.controlRect.yMax - topItem.controlRect.yMin;
            int neededWidth = overlay.textLayout.measuredWidth + 8;
            if ((float)neededWidth > overlay.controlRect.width)
            {
                overlay.controlRect.x -= (float)neededWidth - overlay.controlRect.width;
                overlay.controlRect.width = (float)neededWidth;
            }
        }
        else
        {
            UiManager.Instance.鄹谤鶿笎牄荚炄哑(GameDefinitions.UiElementId.揭酦鵹鋧氤概堈坻, false);
        }
        // The two covered items are disabled while the overlay shows and re-enabled when it hides.
        topItem.SetControlEnabled(!show);
        bottomItem.SetControlEnabled(!show);
    }

    private bool 鄉隭童胱剞詃赔弚()
    {
        if (葉鹢潦袥煃忒蒭擞())
        {
            return false;
        }
        if ((呿杰兹嘠遁洨璠袪 & 8U) > 0U && (耡忞妇藃刄苨僛迢 & 1024U) > 0U)
        {
            return false;
        }
        // With 埙瀢摯拎楸鵌勦廚 at zero, only a true 詳琩量檌稀祦橞蓆() can still give true.
        if (埙瀢摯拎楸鵌勦廚 == 0 && !癔剱蜽雁颎欋呖塜.詳琩量檌稀祦橞蓆())
        {
            return false;
        }
        if (癔剱蜽雁颎欋呖塜.詳琩量檌稀祦橞蓆())
        {
            return (癔剱蜽雁颎欋呖塜.儅憨錅剁訋憤旘娞 & 128U) == 0U || (軰籔獁嶠遫籮腕郺 & 4U) > 0U;
        }
        // This line is reached only when 詳琩量檌稀祦橞蓆() is false, so 埙瀢摯拎楸鵌勦廚 is nonzero here. A
        // negative value gives false.
        return 埙瀢摯拎楸鵌勦廚 > 0;
    }

    public static string 鎖袰悊峬歅烚窍章()
    {
        return 癴縭匹荕碮儚緘孻("弿桹鲅谣讋媱踍窧簏僺腓");
    }

    private void 暖耟腫裥錵崄搚兊(bool active)
    {
        // The flag is stored before 璯甂馫饅勬翦紁飣 runs, so it sees the new value. Passing false shows
        // nothing and does not dismiss a toast shown earlier.
        坹鸋芊鳥柇馝轧铇 = active;
        璯甂馫饅勬翦紁飣();
        if (active)
        {
            UiManager.Instance.ShowToast(UiManager.Instance.TranslateText(TimedTask.民懎嗗琨卉鱇堀搎(), false), GameDefinitions.遏擻妛诉痯桕缰珙.鬑烩葦餘瘦毄檼蝺, -1, 30, UiCamera.GetViewWidth() / 2, 524288UL, 5f, 1053u, 25, 10, UiManager.ToastMode.疠桨鰄聳餤墩拊鉞);
        }
    }
}
