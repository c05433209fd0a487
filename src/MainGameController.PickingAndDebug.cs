/*
 * Collects debug and picking helpers for MainGameController. 鯵鴖郖钗敫櫩鲕舸 derives and caches baseName,
 * which CaptureScreenshot and ScanScalingRenderers read directly from the field.
 * ScanScalingRenderers steps ApplyDamage over a frame range and reports which renderers changed
 * scale against the list kept in 璁瑨琤皜碟畍矪潳, then replaces that list. Other members pick a PartInfo
 * under the mouse, gather MeshPart groups by walking the transform hierarchy, map a value into a
 * watch display and build the break slider UI once per break object. Call 鯵鴖郖钗敫櫩鲕舸 before the
 * screenshot or scan, or they concatenate a null baseName, which C# treats as an empty string.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public partial class MainGameController : Accessory
{
    /// <summary>
    /// Computes baseName only while it is null, so later renames of 曛醳鹖列噈騏猰笤 are not picked up. The
    /// first separator must be present in that name, because a -1 index makes Substring throw.
    /// </summary>
    public string 鯵鴖郖钗敫櫩鲕舸()
    {
        if ((baseName == null))
        {
            baseName = 曛醳鹖列噈騏猰笤.name.Substring(0, 曛醳鹖列噈騏猰笤.name.IndexOf(劭夙椎贮轆橿禫鮨.厲卐鯍迻叚蔚譠邱()));
            int idx = baseName.IndexOf(谨剓檂领鍋鼿巖痈.配诺踰劮翏袢畯雓());
            // The second cut needs idx > 0, not >= 0, so a separator at position 0 never reduces
            // baseName to an empty string.
            if ((idx > 0))
            {
                baseName = baseName.Substring(0, idx);
            }

        }

        return baseName;
    }

    /// <summary>
    /// Must run through StartCoroutine. It waits for the end of the frame because ReadPixels copies
    /// the current render target, which is only complete after rendering.
    /// </summary>
    private IEnumerator CaptureScreenshot()
    {
        yield return new WaitForEndOfFrame();
        Texture2D texture = new Texture2D(Util.ScreenWidth(), Util.ScreenHeight(), TextureFormat.RGB24, false);
        Rect area = new Rect(0, 0, Util.ScreenWidth(), Util.ScreenHeight());
        texture.ReadPixels(area, 0, 0);
        // Apply commits the pixels read into the texture before it is handed to the save helper.
        texture.Apply();
        string folder = Application.persistentDataPath + TouchCameraController.撖絳湪襵棽鲊鶮綸();
        // CreateDirectory also creates any missing parent folders, so one existence check covers
        // the whole path.
        if ((!Directory.Exists(folder)))
        {
            Directory.CreateDirectory(folder);
        }

        string path = folder + 樧囗艓稘捕癴黳摜.馸魞媮勛駛硄莼巢() + baseName + 整襤芆罖嗛颔棎姒.蕚糯邱躧稗鐦螰槧();
        Util.謲泿洌潚页蝡窅樈(texture, path);
        DeveloperConsole.PrintNotification(TimerEntry.浐籦牃寫焥箙牬璽() + path, true, 0u, 0u);
    }

    /// <summary>
    /// Records the world (lossy) scale of each active child MeshRenderer. It then calls ApplyDamage
    /// with each frame index from 0 to frameCount-1 and lists the game objects whose scale ever
    /// differed from that first recording.
    /// </summary>
    private void ScanScalingRenderers()
    {
        DeveloperConsole.Print(GameDefinitions.銊澻櫽舲菁鵘苰澔(), 0ul, 4294902015u);
        DeveloperConsole.PrintNotification(畛鷚彪踭禚襛覺馠.戸婫圉诅曖磕坔錀(), true, 0u, 4294902015u);
        int frameCount = DamageGroupSet.绻粑樈堨聘趫錕檉;
        // Saved so that the final ApplyDamage call puts the object back to its pre-scan damage
        // state.
        float restoreValue = damageAmount;
        double startTime = Util.UnixSeconds();
        Dictionary<MeshRenderer, Vector3> scales = new Dictionary<MeshRenderer, Vector3>();
        List<GameObject> changed = new List<GameObject>();
        MeshRenderer[] renderers = GetComponentsInChildren<MeshRenderer>();
        foreach (MeshRenderer renderer in renderers)
        {
            scales.Add(renderer, renderer.transform.lossyScale);
        }

        DeveloperConsole.Print(frameCount.ToString() + UiLayoutItem.魩版蠠感厏蓷皷嫴() + renderers.Length.ToString() + 宑襩璐劎裵澛鴒秖.揁鼕歎罌鋊遣袳絠(), 0ul, 4294902015u);
        for (int frame = 0; (frame < frameCount); frame++)
        {
            ApplyDamage(frame, null, 欅蒟橢姤杦漏寺羼.誐垲轕鯅雄搪痥鶨());
            foreach (MeshRenderer m in renderers)
            {
                Vector3 before;
                // Compares against the scale taken before the loop, not the previous frame, so a
                // renderer that changes and returns is still counted. The Contains check keeps
                // each game object in the list once.
                scales.TryGetValue(m, out before);
                if (((before != m.transform.lossyScale)
                            && (changed.Contains(m.gameObject) == false)))
                {
                    changed.Add(m.gameObject);
                }

            }

        }

        DeveloperConsole.Print((缫茣蜈噅嬀鰊萡烝.柽價砿鮿繶踊洽镴() + changed.Count + 櫼豝铰蟹糐讌肊灴.軧梵溨襵硣鬥噶袯()), 0ul, 4294902015u);
        DeveloperConsole.Print(銪恿譱蝊舽壹頖烟.拂朌夌錻唳钿昒琬(), 0ul, 0u);
        int dirty_num = 0;
        // Objects that changed but are absent from 璁瑨琤皜碟畍矪潳 are counted in dirty_num and get a
        // notification. Objects already in that list only get a console line in a second colour.
        for (int i = 0; (i < changed.Count); i++)
        {
            bool is_note = 璁瑨琤皜碟畍矪潳.Contains(changed[i]);
            if ((is_note == false))
            {
                DeveloperConsole.PrintNotification((i.ToString() + 八瀮葧娍骫苦膂剟.赪尒韣韊麙鹉瀭琫() + changed[i].name + 瓘帝餱啹眇蝅搞鲥.巯嶗拁鳰戆渠唓腤()), true, 0u, 4278190335u);
            }
            else
            {
                DeveloperConsole.Print((i.ToString() + 八瀮葧娍骫苦膂剟.赪尒韣韊麙鹉瀭琫() + changed[i].name + 棜珴腏麎鏜槣溨讑.繎瑫狮鰏剱賦瀻鰡()), 0ul, 4278233600u);
            }

            if ((is_note == false))
            {
                dirty_num++;
            }

        }

        if ((0 < dirty_num))
        {
            DeveloperConsole.PrintNotification((dirty_num.ToString() + 捵嵳罾糨芮鎞飴驐.酛儉捍協冢漛惐秄()), true, 0u, 4278190335u);
            DeveloperConsole.PrintNotification(陹诃濍瞓鐦匓謷嫗.拍莀確椯蒷禙褙笳(), true, 0u, 4278190335u);
        }

        DeveloperConsole.Print(鑨陞圛躛憞霞鈩簍.筁迁雔禲趉啛龐车(), 0ul, 0u);
        int ram_num = 0;
        // The reverse pass counts entries of the previous list that did not change in this scan
        // into ram_num.
        for (int i = 0; (i < 璁瑨琤皜碟畍矪潳.Count); i++)
        {
            bool is_renderer = changed.Contains(璁瑨琤皜碟畍矪潳[i]);
            DeveloperConsole.Print((i.ToString() + 八瀮葧娍骫苦膂剟.赪尒韣韊麙鹉瀭琫() + 璁瑨琤皜碟畍矪潳[i].name + 珚榶罈狜甐霃偬遚.釢卛螽簞逼擅巤閩() + ((is_renderer == true)
                                    ? 缫茣蜈噅嬀鰊萡烝.韨箣笨儮顙湥杪媍()
                                    : 胞轹癯艛庺顯誄逾.彾埃禹氒詼奋戞暻())), 0ul, ((is_renderer == true) ? 4278233600u : 4278223103u));
            if ((is_renderer == false))
            {
                ram_num++;
            }

        }

        if ((0 < ram_num))
        {
            DeveloperConsole.PrintNotification((ram_num.ToString() + 刕紱车欥韎鄷従峭.輽汩窛孂阱噘瓟誨()), true, 0u, 4278223103u);
        }

        ApplyDamage(restoreValue, null, 欅蒟橢姤杦漏寺羼.誐垲轕鯅雄搪痥鶨());
        // The new list replaces the old one, so the next scan compares against this result.
        璁瑨琤皜碟畍矪潳 = changed;
        Util.煅閭龊鐱薆嶆欙覺(鞪倃弙瑏钩謆具瀓.霽鮤踚烞釼责飽葚(), startTime);
        if (((dirty_num != 0)
                    || (ram_num != 0)))
        {
            DeveloperConsole.PrintNotification(虭簤锕槄沼譯箑薕.匨掌葴鳙澸摝镆缃(), true, 0u, 4294902015u);
        }

        DeveloperConsole.Print(GameDefinitions.銊澻櫽舲菁鵘苰澔(), 0ul, 4294902015u);
        if (AppController.AppInstance.羞摞纽椸穀柧肉鲷())
        {
            if ((AppController.AppInstance.PlayerState.嶷椼觲棍斒攉枟韲 == 0))
            {
                string ps = "";
                // For each changed object, builds a path of names joined by a separator, stopping
                // below the top-most transform. For Root/A/B with g = B, the path starts as B,
                // becomes A+sep+B, then stops because Root has no parent, so Root is left out.
                foreach (GameObject g in changed)
                {
                    string root = Util.陊鼂蒵渍嚋蝺浨緼(g.name);
                    Transform root_transform = g.transform.parent;
                    while (((root_transform != null)
                                && (root_transform.parent != null)))
                    {
                        root = (Util.陊鼂蒵渍嚋蝺浨緼(root_transform.name) + (AssetBundleIndex.驱芲毤粢桬蝋楏浒() + root));
                        root_transform = root_transform.parent;
                    }

                    // Every path, including the last, is followed by the separator string.
                    ps = (ps + (root + 嗫匝韃鶓軒少昮帋.鼬斜湒瀋恋哻洖蟩()));
                }

                AppController.AppInstance.熋鈃聵燳帬静蕀粚(GameDefinitions.匒醿踎拨抉圗荀瞿.璗漪埕哊鴛褽慕蠿, new string[] { 鋀褴氉昫戱養逩岚.鴈祸銟筣禊滺锠璴(), DialogSprite.溭劥枎箃証讚厹县() }, new string[] { baseName, ps });
            }
            else
            {
                DeveloperConsole.PrintNotification(庁婫詫摹諸怗娕鄸.蓶姒穦鲔挓嶼楹砶(), true, 0u, 0u);
            }

        }

    }

    /// <summary>
    /// Registers an entry under its name only once. A duplicate name keeps the first entry and
    /// prints nothing, and the 咥曇爳涽督稢稠娵 flag turns registration off entirely.
    /// </summary>
    private void 蕨楬间猜嬁櫺岄婎(MainGameController.铩眠踿哐茻韠綊郻 entry)
    {
        if (咥曇爳涽督稢稠娵)
        {
            return;
        }

        string name = entry.窊峐廭过擿總艻翺();
        if (砲霔掞戜蘠咿朤嶎.ContainsKey(name))
        {
            return;
        }

        DeveloperConsole.PrintNotification(衏岢濺睅孽踋梉蘴, (豏隉史嶷譒雚圏钪.鋝寜藭狾犷脨議螗() + entry.ToString()), 1);
        砲霔掞戜蘠咿朤嶎.Add(name, entry);
    }

    /// <summary>
    /// Returns null unless bit 8 of 軰籔獁嶠遫籮腕郺 is set or an Alt key is held. It also returns null
    /// when KeyInput reports true for index 0, 1 or 2, or when the pointer is over a UI element.
    /// </summary>
    private PartInfo 竬曳犓潾鵹跶歮狍()
    {
        if ((((軰籔獁嶠遫籮腕郺 & 8) == 0)
                    && ((UiManager.覾脔袋膚湌皨徿嗋(KeyCode.LeftAlt)
                        || UiManager.覾脔袋膚湌皨徿嗋(KeyCode.RightAlt)) == false)))
        {
            return null;
        }

        if (((KeyInput.誳敏儡榎麴阑拊冣(0)
                    || (KeyInput.誳敏儡榎麴阑拊冣(1)
                        || KeyInput.誳敏儡榎麴阑拊冣(2)))))
        {
            return null;
        }

        Vector3 screen_position = ((Vector3)UiCamera.GetMousePosition(false));
        if (UiManager.Instance.縴栳郕旮鼯泝梠鬏(screen_position.x, screen_position.y, true))
        {
            return null;
        }

        GameObject picked = PickObjectUnderMouse(false, true, -3);
        if ((picked == null))
        {
            return null;
        }

        // GetComponent looks only at the picked object itself, so a PartInfo on a parent is not
        // found.
        PartInfo result = picked.GetComponent<PartInfo>();
        return result;
    }

    private void 箆滖禴衼顔旌尠椫()
    {
        if (癔剱蜽雁颎欋呖塜.詳琩量檌稀祦橞蓆())
        {
            // Handles both prefixes with suffixes 1 to 12 (i + 1), all with the same mask 4194304.
            for (int i = 0; (i < 12); i++)
            {
                墰憁屿屮竁垨曫框((LabelItemRenderer.萾倳駤鲮鹮裹骮嵑() + (i + 1)), 4194304, true, true);
                墰憁屿屮竁垨曫框((懭囤塨鷲鈵痱舖入.膌纱覞灔掁傘徢眷() + (i + 1)), 4194304, true, true);
            }

        }
        else
        {
            墰憁屿屮竁垨曫框(鎝椩絉朒笵媆悄襇.阼淭壷爏謹狆胡藉(), 4194304, true, true);
            for (int i = 0; (i < 癔剱蜽雁颎欋呖塜.椨琈靀幯嵛疐晕犣()); i++)
            {
                string layer = 癔剱蜽雁颎欋呖塜.峟轐筷帣無疋钌馄(i);
                墰憁屿屮竁垨曫框(GameDefinitions.兞秵颮擁刢徠宼骸(), 4194304, true, true);
                墰憁屿屮竁垨曫框(layer, 4194304, true, true);
                墰憁屿屮竁垨曫框(layer, 4194304, false, false);
                if (晑褮秪鏑樗諛期鮔(RichTextView.纡鍱噰騳鵵馺祩眞()))
                {
                    澭諴槀栃虱祫寍澙(ForwardingCommandHandler.笩襑櫀啇偁辑壼鯆(), 4194304, false, false);
                }

                澭諴槀栃虱祫寍澙(LabelItemRenderer.萾倳駤鲮鹮裹骮嵑(), 4194304, true, false);
                澭諴槀栃虱祫寍澙(懭囤塨鷲鈵痱舖入.膌纱覞灔掁傘徢眷(), 4194304, true, false);
                // Runs once per layer index because it sits inside the layer loop. It clears mask
                // 4194304 on parts that have it set and also have bit 16 in 鹥礥耳轫飙哮髖譾.
                foreach (PartInfo z in partInfos)
                {
                    if ((((z.炁芚蹯蒅遊猘厳禦() & 4194304) != 0)
                                && ((z.鹥礥耳轫飙哮髖譾 & 16) != 0)))
                    {
                        z.偂猱叁殟祘姌异擽(4194304, false, false, 0);
                    }

                }

            }

        }

    }

    /// <summary>
    /// Maps value linearly from the range 単扥竍分傣攆訬鶲 to 攖嵾肯棺櫷覦竀惏 into 鸰絁闖騫搃鍆鴕焩 to 濊遗敒釦倲顬譏筿. For
    /// example, range 10 to 20 with value 15 gives a percent of 0.5 and the midpoint, while value
    /// 25 clamps to the upper end.
    /// </summary>
    private void 鉡缴琺說犡墎櫐稙(float value)
    {
        if ((狸踎蟃鮊殜謚湵鯿 == null))
        {
            return;
        }

        if ((靦巿弹旸溚噑濎舩 == null))
        {
            鉻甖釿箉鏝础薒觿(false);
            return;
        }

        // Equal bounds would divide by zero, so nothing is applied in that case.
        if ((睽鮥僅廇欢矢噖膏.単扥竍分傣攆訬鶲 == 睽鮥僅廇欢矢噖膏.攖嵾肯棺櫷覦竀惏))
        {
            return;
        }

        float percent = ((value - 睽鮥僅廇欢矢噖膏.単扥竍分傣攆訬鶲) 
                    / (睽鮥僅廇欢矢噖膏.攖嵾肯棺櫷覦竀惏 - 睽鮥僅廇欢矢噖膏.単扥竍分傣攆訬鶲));
        Util.ClampToRange(ref percent, 0, 1);
        float mapped = Util.LerpFloat(睽鮥僅廇欢矢噖膏.鸰絁闖騫搃鍆鴕焩, 睽鮥僅廇欢矢噖膏.濊遗敒釦倲顬譏筿, percent);
        DeveloperConsole.ShowWatch(楚瓈攱鱈埾蛑竎鏝, 桑倨袹魠帏螯瘑濤.血瘐阳耡鬊歙韁袱(), UIItemsBox.靡谺忛傡愘排閗瓛() + mapped.ToString(蠅镃廧奾鴇豇徶畽.隚锊謎挓榠粹譳猡()) + 禗狈垰跁錳弥莒偵.裴黕苑準漞暒麯纪() + 睽鮥僅廇欢矢噖膏.単扥竍分傣攆訬鶲.ToString(蠅镃廧奾鴇豇徶畽.隚锊謎挓榠粹譳猡()) + RichTextView.饎纊澚鯫蒻赣擇袕() + value.ToString(蠅镃廧奾鴇豇徶畽.隚锊謎挓榠粹譳猡()) + RichTextView.饎纊澚鯫蒻赣擇袕() + 睽鮥僅廇欢矢噖膏.攖嵾肯棺櫷覦竀惏.ToString(蠅镃廧奾鴇豇徶畽.隚锊謎挓榠粹譳猡()) + 牚蟹谦鐠欄彩煖齰.紒饫軖驰冸嬤辴嵃());
        // Applies the mapped value plus the offset 優鈴笰畡檉钷撶夋.
        狸踎蟃鮊殜謚湵鯿.帿讣祸誅狵汇氉脂((睽鮥僅廇欢矢噖膏.優鈴笰畡檉钷撶夋 + mapped));
        SetHudBarWidth(-1f);
    }

    /// <summary>
    /// Returns true only when a break object exists and its pauseCount is positive.
    /// </summary>
    public bool 歠礷搐黍閆挹荳噗()
    {
        if ((currentBreakObject == null))
        {
            return false;
        }

        return (0 < currentBreakObject.pauseCount);
    }

    public void 殘矺豺汐部蓭郘瑯()
    {
        // Creates a fresh instance on every call before registering a window and an empty label
        // with it.
        姦埌摺閹増绵賱氖 = new 希睕洮摶畈蜮躲睎();
        UiManager.Instance.CreateWindowControl(GameDefinitions.UiElementId.銾迶崱嶘彮妘掺膺, 0, 0, 1, 1, 姦埌摺閹増绵賱氖, 0ul, 1021u);
        UiManager.Instance.AddLabel(GameDefinitions.UiElementId.嬼畸赸籗橳漕儬培, 0, 0, 1, 1, "", Color.white, 茣燑翥籗媧踵苲旄, 1021u);
    }

    private bool 雓洰劒磺岑膝注綸()
    {
        return (0 != (癔剱蜽雁颎欋呖塜.儅憨錅剁訋憤旘娞 & 256));
    }

    /// <summary>
    /// Adds vertical to result, and a node that fails the 焤杘樰舕宛靆樚廿 test stops recursion. At depth 0
    /// it also walks up, adding flagged ancestors and recursing once into the first unflagged
    /// MeshPart ancestor that has a parent. For Root(unflagged)/A(flagged)/B(flagged)/C(unflagged)
    /// called on B, the result is B, C, A, and Root is skipped because it has no parent.
    /// </summary>
    public void CollectPartGroup(List<MeshPart> result, MeshPart vertical, int depth = 0, bool flaggedOnly = false)
    {
        // Only logs the depth and does not stop the recursion.
        if ((depth > 100))
        {
            UnityEngine.Debug.Log(depth);
        }

        if (((flaggedOnly == true)
                    && (vertical.焤杘樰舕宛靆樚廿(烥疧濚梛鞑藬毗郧) == false)))
        {
            return;
        }

        result.Add(vertical);
        if ((vertical.焤杘樰舕宛靆樚廿(烥疧濚梛鞑藬毗郧) == false))
        {
            // An unflagged start node still gathers its flagged descendants, because the children
            // are visited with flaggedOnly set to true.
            if ((depth == 0))
            {
                foreach (object child in vertical.transform)
                {
                    MeshPart child_vertical = ((Transform)child).gameObject.GetComponent<MeshPart>();
                    if ((child_vertical == null))
                    {
                        continue;
                    }

                    CollectPartGroup(result, child_vertical, (depth + 1), true);
                }

            }

            return;
        }

        foreach (object child in vertical.transform)
        {
            MeshPart child_vertical = ((Transform)child).gameObject.GetComponent<MeshPart>();
            if ((child_vertical == null))
            {
                continue;
            }

            if (((flaggedOnly == false)
                        || child_vertical.焤杘樰舕宛靆樚廿(烥疧濚梛鞑藬毗郧)))
            {
                CollectPartGroup(result, child_vertical, (depth + 1), flaggedOnly);
            }

        }

        if ((0 < depth))
        {
            return;
        }

        Transform parent_transform = vertical.transform.parent;
        while ((parent_transform != null))
        {
            MeshPart parent_vertical = parent_transform.gameObject.GetComponent<MeshPart>();
            if ((parent_vertical == null))
            {
                parent_transform = parent_transform.parent;
                continue;
            }

            if ((parent_vertical.焤杘樰舕宛靆樚廿(烥疧濚梛鞑藬毗郧) == false))
            {
                if (((parent_transform.parent == null) == false))
                {
                    CollectPartGroup(result, parent_vertical, 0, false);
                }

                break;
            }

            result.Add(parent_vertical);
            parent_transform = parent_transform.parent;
        }

    }

    /// <summary>
    /// Returns true when the target's PartInfo is in runningBars, or when 申珋鮇只秎憕抈頁 accepts any
    /// running bar's game object.
    /// </summary>
    public bool 條虎耩枂晀舤膥輻(GameObject target)
    {
        if ((target == null))
        {
            return false;
        }

        PartInfo target_entity = target.GetComponent<PartInfo>();
        if ((target_entity == null))
        {
            return false;
        }

        if ((0 <= runningBars.IndexOf(target_entity)))
        {
            return true;
        }

        foreach (PartInfo entity in runningBars)
        {
            if ((target_entity.申珋鮇只秎憕抈頁(entity.gameObject) == true))
            {
                return true;
            }

        }

        return false;
    }

    private void 挨峲碞錺奣坃羰蠜()
    {
        // The lookup comes first so that an already registered slider stops the rebuild. The
        // slider also needs a break object whose frame span is at least 2.
        breakSlider = UiManager.Instance.FindElement(GameDefinitions.UiElementId.瑗荗葼饵桶炐胙稏);
        if ((currentBreakObject == null))
        {
            return;
        }

        if ((breakSlider != null))
        {
            return;
        }

        if (((currentBreakObject.maxFrame - currentBreakObject.minFrame)
                    < 2))
        {
            return;
        }

        // On a 1280x720 view, the slider is 640 wide at x 320 and y 686, since 720 - 37.5
        // truncates to 682 and 4 is added. The backing window is at 279, 677 with size 686 by 40.
        int mega_width = (UiCamera.GetViewWidth() / 2);
        int button_height = 25;
        int mega_x = ((UiCamera.GetViewWidth() - mega_width) / 2);
        int mega_y = (int)((UiCamera.GetViewHeight() - (button_height * 1.5f)));
        breakSlider = new UiControl(ElementKind.锨韷撴藁螖瓳寪臯, GameDefinitions.UiElementId.瑗荗葼饵桶炐胙稏, mega_x, (mega_y + 4), mega_width, button_height, "", 9223372036854775808ul, 1021u);
        breakSlider.knobWidth = 8;
        breakSlider.馐薄霈韡禐斌弧晝 = 8;
        breakSlider.sliderPercent = currentBreakObject.觔譲磹傔枯恔歠雺();
        breakSlider.SetNormalColor(Util.UIntToColor(UiManager.Instance.禐镻鍩吆冱歜漏折));
        // Hover and pressed tints copy the normal colour, so the slider looks the same in every
        // state.
        breakSlider.hoverTint = breakSlider.GetNormalColor();
        breakSlider.pressedTint = breakSlider.GetNormalColor();
        breakSlider.controlSkin = UiManager.Instance.冲鬱薲緼犔揑批愕;
        int margin_width = 5;
        int shadow_width = 36;
        炐弅狩蠢蓝啺苇腆 = UiManager.Instance.CreateWindowControl(GameDefinitions.UiElementId.甔膳鷙唙庲鶰憜牍, ((mega_x - margin_width) - shadow_width), (mega_y - margin_width), ((mega_width + (2 * margin_width)) + shadow_width), ((button_height + (2 * margin_width)) + 5), 诫聘喫鐽晚呠糪蜔, 0ul, 1021u);
        UiManager.Instance.AddElement(breakSlider);
        涂拲囓鐤胫胤坛謐 = UiManager.Instance.AddSprite(GameDefinitions.UiElementId.庭葫墊蚽錮狤嶉锐, (mega_x - shadow_width), mega_y, AppController.AppInstance.蛲芧纏珎牜悴車縍, 1, 134217728ul, 1021u, 1f);
        涂拲囓鐤胫胤坛謐.SetNormalColor(GameDefinitions.Defs.鉊綢焔鯭蛼眤鑊誄);
        涂拲囓鐤胫胤坛謐.hoverTint = GameDefinitions.Defs.鯿各瓺宎綞礐躏晱;
        貌痦倭蜪铽曗銪舐 = UiManager.Instance.AddLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, mega_x, (mega_y + 20), mega_width, -1, "", GameDefinitions.Defs.沒聾軬革冦覓靗鮻, 32770ul, 1021u);
    }
}
