using UnityEngine;
public partial class 屣閍眵茿垩冾醘蜼 : MonoBehaviour {
    /// <summary>
    /// Routes one UI or network event by its type. The status, code and data arguments mean
    /// something different in each case. Every path returns 0 except one case, which can return 1.
    /// </summary>
    public int 鸯涟倠柖鱸塥牕绉(播坫匟栚晷雷瘁夵 eventType,蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝 status= 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.輢湄砅終島蛑饻詖,觃柮飴鲦愞濃崎擗 request=null,int code = 0,霸目嚔轤焀騋彜门 data=null){
        switch (eventType) {
            case 播坫匟栚晷雷瘁夵.潥廵鍩橮馲諈悷磈:
                if (status == 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.洘柊捃西痌卄莀愫) {
                    // Casting through object lets data be cast to a bean type it does not
                    // statically derive from. A reply carrying any other runtime type throws
                    // InvalidCastException here.
                    撑烔厇蹟摛溩媯殓 startBean = (撑烔厇蹟摛溩媯殓)(object)data;
                    繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.迊粡鉴圗蔿晹蹇曒();
                    頺櫍遬梨笮謗拰错 = 鲟磕垂快蜖壗苿箠.偂讵鋜缙约瘞艼腅();
                    // This rebuilds the field from scratch on every start. When the bean's first
                    // value is null, the fallback value is appended instead.
                    頺櫍遬梨笮謗拰错 = 頺櫍遬梨笮謗拰错 + 奮确廷茏韾鉺蔟覡.校賄齃孊驩鴦頲踑() + (startBean.秷蟖绣諂閺魓軲獹.璥窭戜羞鲘槩鏔殿() != null ? startBean.秷蟖绣諂閺魓軲獹.璥窭戜羞鲘槩鏔殿() : 齜葫挠詗癟筫镨裢.恚嚿騇垉淵隲淴晨());
                    凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.趇槁埂鰬埜蚫缢色(蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫.啋賸蘩郎纐駲憪杨, "");
                }
            break;
            case 播坫匟栚晷雷瘁夵.鶵審憨钑鉸谟阊獱:
                switch (status) {
                    case 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.努箛渄驅我蟬偗覽:
                        繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.迊粡鉴圗蔿晹蹇曒();
                        撑烔厇蹟摛溩媯殓 errorBean = (撑烔厇蹟摛溩媯殓)(object)data;
                        if (errorBean.秷蟖绣諂閺魓軲獹.璥窭戜羞鲘槩鏔殿() != null) {
                            喇皚兔娄漳錣軂餉(errorBean.秷蟖绣諂閺魓軲獹.璥窭戜羞鲘槩鏔殿());
                        }else {
                            燀炚蜙圡輹貤紏閽(errorBean.秷蟖绣諂閺魓軲獹.哇蹐纵落錆軨瓴靑());
                        }
                    break;
                    case 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.洘柊捃西痌卄莀愫:
                        // While this flag is set, the dismiss call here and the final call after
                        // message building are both skipped. The reply is still parsed and logged.
                        if (!粵譌竣蒏鋰竣錯訃) {
                        繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.迊粡鉴圗蔿晹蹇曒();
                        }
                        撑烔厇蹟摛溩媯殓 successBean = (撑烔厇蹟摛溩媯殓)(object)data;
                        if (successBean.秷蟖绣諂閺魓軲獹.璥窭戜羞鲘槩鏔殿() != null) {
                            噒贇硦咝盲騀挑儉(false, successBean.秷蟖绣諂閺魓軲獹.璥窭戜羞鲘槩鏔殿());
                        }else {
                            壆廒葕彻馑漳搛劔.Print(蹓鮒訲堎溸卦訢廃.茪浂资姼腷宻櫻禹() + successBean.秷蟖绣諂閺魓軲獹.哇蹐纵落錆軨瓴靑(), 0ul, 0u);
                            bool isNewScene = true;
                            string message = "";
                            // Empty entries are dropped, so "A\n\nB" gives two lines. An empty
                            // reply gives zero lines and takes the else branch as not being a new
                            // scene.
                            string[] lines = successBean.秷蟖绣諂閺魓軲獹.哇蹐纵落錆軨瓴靑().Split(new char[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
                            // Only a reply whose first line equals the marker counts as a new
                            // scene. Any other reply is formatted into an error-style message and
                            // logged.
                            if (lines.Length >= 1 && lines[0] == 釟狂族敖纽慚冁滤.蹿鞜牉飤肁腫醤饧()) {
                                message = 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.肢龛缽馺湉蕋濺狒(噟朚艇后旔啿逕駙.叵褯珁衢手軀剥祋(), false);
                                foreach (string line in lines) {
                                    // RemoveEmptyEntries means "key=" yields one part and is
                                    // skipped. "key=a=b" yields three parts, and only "a" is used.
                                    string[] subLines = line.Split(new char[] { '=' }, System.StringSplitOptions.RemoveEmptyEntries);
                                    if (subLines.Length > 1 && subLines[0] == 噣纐泐蔊彯楱群翪.翺坖骺鈫雥懴灟篽()) {
                                       凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.荄枨图縭餑敹论喒.殭觛鼻玞猾惕韮帒(恬竫吭鮋誘籫聥宵.銯枮嘻笓訙篕柊垣(subLines[1]));
                                    }
                                }
                            }
                            else 
                            {
                                isNewScene = false;
                                message = 恬竫吭鮋誘籫聥宵.鹻噧柶梉鉭岚捪嶣(繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.肢龛缽馺湉蕋濺狒(缫茣蜈噅嬀鰊萡烝.贑雜菏緡戂圀碈膏(), false), new object[] { successBean.秷蟖绣諂閺魓軲獹.哇蹐纵落錆軨瓴靑() });
                                壆廒葕彻馑漳搛劔.桾祮峿眾洩蛎诈撊(鎓烤霐判噈籕燎隶.靮癤擟鎭倃韽裱菦() + message, true, 0u, 0u);
                            }

                            if (!粵譌竣蒏鋰竣錯訃) {
                            噒贇硦咝盲騀挑儉(isNewScene, message);
                            }
                        }
                    break;
                    case 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.單踺齼紐缁祅隑耡:
                        繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.迊粡鉴圗蔿晹蹇曒();
                        鈘陎瑙慱賘街韺穓();
                        撑烔厇蹟摛溩媯殓 commonBean = (撑烔厇蹟摛溩媯殓)(object)data;
                        if (commonBean.秷蟖绣諂閺魓軲獹.璥窭戜羞鲘槩鏔殿() != null) {
                            喇皚兔娄漳錣軂餉(commonBean.秷蟖绣諂閺魓軲獹.璥窭戜羞鲘槩鏔殿());
                        }else if (commonBean.秷蟖绣諂閺魓軲獹.哇蹐纵落錆軨瓴靑().IndexOf(捵嵳罾糨芮鎞飴驐.縦聀鋞浬趟鍩睠筯()) == 0 || commonBean.秷蟖绣諂閺魓軲獹.哇蹐纵落錆軨瓴靑().ToLower().IndexOf(欅蒟橢姤杦漏寺羼.蔙鰽费寮袯垎忳浐()) >= 0) {
                            喇皚兔娄漳錣軂餉(commonBean.秷蟖绣諂閺魓軲獹.哇蹐纵落錆軨瓴靑());
                        }else{
                            string contentStr = 竂継粧紌聐牠蟊謼.耩慪倢淈拦夞鮻嘌(commonBean.秷蟖绣諂閺魓軲獹.哇蹐纵落錆軨瓴靑());
                            SimpleJSON.JSONNode json = null;
                            try
                            {
                                json = SimpleJSON.JSON.Parse(contentStr);
                            }
                            catch (System.Exception e)
                            {
                                壆廒葕彻馑漳搛劔.桾祮峿眾洩蛎诈撊(衸郜菠塭含聾碩扽.嫱黸蟨掅帝蕝嘙斝() + e.ToString(), true, 0u, 0u);
                                if(簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻 != null)
                                {
                                    簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.訥榘陲挒赅緤垷頥(1629, e.ToString());
                                }
                                // This break leaves the status switch, so nothing below runs with
                                // a null json.
                                break;
                            }
                            凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.荄枨图縭餑敹论喒.睒爝彌揢頚岅狨沽(json);
                            凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.荄枨图縭餑敹论喒.暯薄狰餽鐶駛玐噾(null,true);
                            // Compares against the enum member's name, not its numeric value.
                            bool hasNextOfCurrentEpisod = 鏵郞閔筚峱岍泬褱.葁惰熓榭燎斎謡險() != 懋染鐰枪該讍玬膘.恈慇遻忿鬘鉥弍酿.ToString();
                            凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.荄枨图縭餑敹论喒.缢昛蓱蒠轵凱颍耬(hasNextOfCurrentEpisod);
                            凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.荄枨图縭餑敹论喒.摗會粒唭酃巿葷犹();
                            凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.群凰灗踼朱鞲枫瑢.凑噕蛌鰙贅嵴犢葚();
                        }
                    break;
                }
            break;
            case 播坫匟栚晷雷瘁夵.迋硓鳎茊鷵靆窎暁:
                蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 uiStatus = (蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠)code;
                if (uiStatus == 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.瞳鐩笪襖蘱齶鈮鼦)
                {
                    // Indexes the list by the selected position. An out-of-range selection throws
                    // before anything is drawn.
                    褦洭蓋砪噢厇褊項 levelBean = 襹咓裾饁富阮澳玮.歧刓裋柖猧炅慞啱[襹咓裾饁富阮澳玮.SelectedItem];
                    bool isImgExist = levelBean.镧揀黠腹媙惮辘柅 != 0;
                    繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.幓箥囸碾砹啁棓鈼(繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.鍙憅鋟樎秵籰竸潝(), 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.肢龛缽馺湉蕋濺狒(isImgExist ? 唚纚瓀擡鄍噮鷁狉.未嘥陃竩瘄處夺撫() : 痖漐欀湧瞓褯遌尧.蔁明贪昭慴溑忏詐(), false));
                    嘡趟辋钩紐臫蔓蓙 rvRenderer = 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.涵軎煡糀杷擉槊穊(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.穆縺鰢頯篨謤痥孧);
                    // A negative value means the top edge is not cached yet. It is taken from the
                    // renderer once, and later draws reuse it even if the layout moves.
                    if(逨鶾蘙旲黦鴅训暒 < 0) {
                        逨鶾蘙旲黦鴅训暒 = (int)rvRenderer.刱鏇槀幪陘鐤洒祀.y;
                    }
                    int startLine = 逨鶾蘙旲黦鴅训暒;
                    int endLine = 蓀蕂煜沪驆疱闬繨.鱙蛕覞勄歰揃嚾賂();
                    Rect layoutParam = rvRenderer.刱鏇槀幪陘鐤洒祀;
                    繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.凞雋澣卾旹墲刽齾(rvRenderer);
                    繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.禦暟暡囱跙劯薈麷(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.脑旆瘼簍鯥繦淺薫);
                    繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.禦暟暡囱跙劯薈麷(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.鯃竞先牵浾鬙媶翇);
                    繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.禦暟暡囱跙劯薈麷(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.煾磽樢擈塽鸸櫆紉);
                    if (isImgExist)
                    {
                        // Reserves 74 units for the 70-high header strip drawn below plus a 4-unit
                        // gap. For example, start 100 and end 500 become 174 and 426.
                        startLine += 74;
                        endLine -= 74;
                        繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.螾瘅巹歰蠩賭穥倖(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.脑旆瘼簍鯥繦淺薫, (int)layoutParam.x, 逨鶾蘙旲黦鴅训暒, (int)layoutParam.width, 70, 蓀蕂煜沪驆疱闬繨.嶝壃慆訷鶞铃谊鈜.溝篭鵔棁觫咹烤炊, 0ul, 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.徿辧鳅褨窯鶛碝莔());
                        繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.躙輋篦撑冺膥泌邮(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.鯃竞先牵浾鬙媶翇, (int)layoutParam.x, 逨鶾蘙旲黦鴅训暒, (int)layoutParam.width, 70, 1, 蓀蕂煜沪驆疱闬繨.嶝壃慆訷鶞铃谊鈜.鋶楳繃翇睗鯨覅檫, 0ul, 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.徿辧鳅褨窯鶛碝莔());
                        Texture2D resultImgTex = 郁轋惗軅肭儾粶厺.队挿譬堵鬝溬鰚贱.桜藎担墆驥祠富崿(鞪倃弙瑏钩謆具瀓.鐩肰招柧鲣曳蕳駲() + levelBean.镧揀黠腹媙惮辘柅);
                        // The 64-high image is offset by 3 inside the 70-high strip, so it ends at
                        // 67.
                        繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.鄨解铫螠礿礰媷達(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.煾磽樢擈塽鸸櫆紉, (int)layoutParam.x + 12, 逨鶾蘙旲黦鴅训暒 + 3, 256, 64, resultImgTex, 134217728ul, 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.徿辧鳅褨窯鶛碝莔());
                        if (鏵郞閔筚峱岍泬褱.鐁傖数膐澪轜鏚犰(湝隼角餋喴寭限稿.腍臿饺褳窖甹筳趕())) {
                            繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.锃嘖睔賭藭荼蠨淼(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.卸倛姓峬坭膟婚娙, (int)layoutParam.x + 12, 逨鶾蘙旲黦鴅训暒 + 3, 1f, 簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.穇睞藮兡犦晲耧瘿, 簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.穇睞藮兡犦晲耧瘿.楊蓔鐩驼颾簄狽钟(嚳脳垔撊恛猓瓦瑫.鹧茱灑釁潰喪軦钧()), 0ul, 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.徿辧鳅褨窯鶛碝莔(), 1f);
                        }
                    }
                    // The same mode test picks the order string again when a level starts. Keep
                    // the two in step.
                    string orderStr = 鍲橏儯螂怊鐨箼熔 == 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.葿粒暮讽絚蠳鱱鎙 ? 翄绯凬幦爬鏡妦橣.鱩紺鄣呖巸劇娂圎() : 瑣惦澏鸒笑茴譍牒.羼絿踑鲬玵甘骋劌();
                    string resourcesLessonType = 襹咓裾饁富阮澳玮.詍枯鞶硇敱緇駺袠().ToLower();
                    int orderColor = 0;
                    // orderColor is written to the shared component below and read back as the
                    // scene game type when a level starts.
                    軸渭诟原塤嚙闈脣 showTex = 凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.荄枨图縭餑敹论喒.獡礙洭螥鐒秵琰锇(orderStr,resourcesLessonType,out orderColor);
                    繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.鮫樮搌墂闸拴謉毳(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.穆縺鰢頯篨謤痥孧, (int)layoutParam.x, startLine, (int)layoutParam.width, endLine, out 嶩賫輫噀砃綣潫鴭, showTex, 0ul, 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.徿辧鳅褨窯鶛碝莔());
                    嶩賫輫噀砃綣潫鴭.妫楑针裃芶轛慚它 = orderColor;
                }
            break;
            case 播坫匟栚晷雷瘁夵.烯諢玿楕恟噬皕裹:
                if(凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.荄枨图縭餑敹论喒.姝鈒玝荍嫜栄玶穚()) {
                    鋐掴泥桪嶗原珻蒳 levelRenderer = (鋐掴泥桪嶗原珻蒳)(object)data;
                    // Only this one index triggers a script switch. Every other index does
                    // nothing.
                    if (code == 370) {
                        int levelsId = levelRenderer.歧刓裋柖猧炅慞啱[levelRenderer.SelectedItem].镧揀黠腹媙惮辘柅;
                        澿菲卻晠噭泮缝炘 scriptConfig = 凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.荄枨图縭餑敹论喒.场畳轔弑瓓鎈茧缹(levelsId);
                        if(scriptConfig != null)
                        {
                            // A script type not listed leaves the current mode unchanged, but the
                            // config is still applied.
                            switch (scriptConfig.嵁遑磽蘦遅冎跛藞)
                            {
                                case 瓽嬖脏鈤鞑淜樝詟.弹璧垜洶刜鬳翀跪:
                                    甹昌泘鴭揕毜袾嫸(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.琂钤緊鴔僇緷娟瘹);
                                    break;
                                case 瓽嬖脏鈤鞑淜樝詟.蘼鏱蠃鶑薼婗熾蒫:
                                    甹昌泘鴭揕毜袾嫸(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.鬵鏛撹萃翬鄦頝鵽);
                                    break;
                                case 瓽嬖脏鈤鞑淜樝詟.湦絎竟锓藋喪屺鶗:
                                    甹昌泘鴭揕毜袾嫸(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.葿粒暮讽絚蠳鱱鎙);
                                    break;
                            }
                            凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.荄枨图縭餑敹论喒.橩死浗訣鯁託藮箖(scriptConfig);
                            scriptConfig.硥遍繭薠峵悯鉼射();
                            慥姥簉毛鈟瀔勵鐉 = 屣閍眵茿垩冾醘蜼.竒緉隬堄麦寥鹉娼.蒪膏思辥馍呮蠤鬖;
                            凑噕蛌鰙贅嵴犢葚();
                        }
                    }
                } 
            break;
            case 播坫匟栚晷雷瘁夵.庚浺螲醤覨碀讍蒁:
                憎夲葪畮吓镠场跉 hpUICell = (憎夲葪畮吓镠场跉)(object)data;
                蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 uiActionType = (蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠)code;
                switch (uiActionType) {
                    case 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.鱫牱題獸哵厱槢魆:
                        Color headerTextColor = 凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.荄枨图縭餑敹论喒.嘠僉摐瑅睜唿免摯(豃牄呝羭屲獈舭觑());
                        // The slider range 0–100 maps to alpha 0–1, so 50 gives 0.5.
                        headerTextColor.a = hpUICell.櫳報臉茺躢咨襶駠 * 0.01f;
                        凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.荄枨图縭餑敹论喒.莪髳楆刐犝零閂曞(headerTextColor, 豃牄呝羭屲獈舭觑());
                    break;
                    case 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.钆餶全駘燓娛脴寨:
                        凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.荄枨图縭餑敹论喒.夕灡沸癳豾钞氧嘂(恬竫吭鮋誘籫聥宵.陡弊茪姍妖啚惛黃(hpUICell.櫳報臉茺躢咨襶駠),false);
                    break;
                    case 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.煜验橉痕杙咽黪罱:
                        // The slider value is scaled by 0.01 and passed together with the bounds
                        // 0.2 and 10.
                        凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.荄枨图縭餑敹论喒.摝坜誷吭沷瞇險鯐(恬竫吭鮋誘籫聥宵.竵狀穃僃辻呯膭儦(0.2f, 10f, hpUICell.櫳報臉茺躢咨襶駠 * 0.01f));
                    break;
                }
            break;
            case 播坫匟栚晷雷瘁夵.鱞攬檝鼥牺鹢蘾漂:
                蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫 lessonActionType = 凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.鼵嘊織喫羠閨畘讴;
                if(lessonActionType == 蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫.柣犔嶾駙饔鏎好襰)
                {
                    if(code==0) {
                        蓘蘛鮍蒼遭漗榨椧 fightSceneBean = (蓘蘛鮍蒼遭漗榨椧)(object)data;
                        凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.荄枨图縭餑敹论喒.眛蠔魶退虩笗髓瓠(fightSceneBean.嶐庛蔖鍣歭惕冝墿);
                        凑噕蛌鰙贅嵴犢葚();
                    }
                    凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.蕈肀悼鲸疕懼負鳻(1);
                }
            break;
            case 播坫匟栚晷雷瘁夵.願霌朗娓畯馰薡胰:
                lessonActionType = 凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.鼵嘊織喫羠閨畘讴;
                if(lessonActionType == 蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫.挭訩嫣迿啯滂晉咧)
                {
                    // During this lesson action the method returns here and skips the final
                    // return. It returns 1 only for code 1 with the check true.
                    if(code==1 && 鏵郞閔筚峱岍泬褱.稵聰蚋宮閾犘號泭()) {
                        return 1;
                    }
                    return 0;
                }
            break;
            case 播坫匟栚晷雷瘁夵.珸冔啅踜澽傿轉璸:
                switch (凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.鼵嘊織喫羠閨畘讴) {
                    case 蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫.髶遄淬短尙晕拸狗:
                        凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.蕈肀悼鲸疕懼負鳻(1);
                        if(code==0) {愇樱鉍菀艡憙洪秸();}
                    break;
                    case 蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫.魵靂簥蔰瑰鄭鹳党:
                        鈘陎瑙慱賘街韺穓();
                    break;
                    case 蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫.啋賸蘩郎纐駲憪杨:
                        鈘陎瑙慱賘街韺穓();
                    break;
                    case 蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫.縦真琒峻傲澫瀃馞:
                        鈘陎瑙慱賘街韺穓();
                        if(code==0){ 鏵郞閔筚峱岍泬褱.髃嘃綒浨駊轰喖抎.緁鬰珖陖彙顫轶鯞(檗冽鼥獶塢鵷麣忾.笿汹筦誯酦楡阂罤());}
                    break;
                    case 蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫.褯曉粛煇顲轪洃斜:
                        壆廒葕彻馑漳搛劔.Print(韱忠砆哺痺浔躎蕣.慽櫈来暧葜葤氍琠(), 0ul, 0u);
                        鳻樐鶐琎僐嗒竴萳();
                    break;
                    case 蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫.鯓秅滧玩兯蔑斞兆:
                    case 蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫.岭簍撚鈐稬罹鯫鑛:
                        鈘陎瑙慱賘街韺穓();
                    break;
                    case 蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫.欫謩坘闹唔濥煌關:
                        鈘陎瑙慱賘街韺穓();
                        if(code==0){ 
                            鳻樐鶐琎僐嗒竴萳();
                        }
                    break;
                    case 蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫.妮釋咷鍑禝揉因嵹:
                        bool hasRemotelySource = true;
                        if(code==0) {
                            褦洭蓋砪噢厇褊項 selectedBean = 襹咓裾饁富阮澳玮.歧刓裋柖猧炅慞啱[襹咓裾饁富阮澳玮.SelectedItem];
                            if(selectedBean.镧揀黠腹媙惮辘柅 != 0)
                            {
                                string customResKey;
                                // A missing key logs the error and breaks out of the switch. This
                                // also skips the trailing call with 1.
                                if(!蓀蕂煜沪驆疱闬繨.嶝壃慆訷鶞铃谊鈜.鱦鑢閯蔰裈觜凟軨.TryGetValue(selectedBean.镧揀黠腹媙惮辘柅,out customResKey))
                                {
                                    壆廒葕彻馑漳搛劔.桾祮峿眾洩蛎诈撊(蛧嵬氕奎汙茊偬跲.帓眺蝋搪昮禕馸狔() + selectedBean.镧揀黠腹媙惮辘柅 + 跬轚畮煁滮垻昉厭.聾攋鴪睛裀翛镯瞙(), true, 0u, 0u);
                                    break;
                                }
                                蓀蕂煜沪驆疱闬繨.茏歉狔夷嚩偰浌秝 customRemoteBean = 蓀蕂煜沪驆疱闬繨.愹哭缚冈瞵孔蔡鳭(customResKey);
                                if(customRemoteBean != null)
                                {
                                    if(鏵郞閔筚峱岍泬褱.鐁傖数膐澪轜鏚犰(湝隼角餋喴寭限稿.腍臿饺褳窖甹筳趕()))
                                    { 
                                        簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.脝劄噏罝寤旎嵨譵(customRemoteBean);
                                    }else
                                    {
                                        // Another action is started here, so the trailing call
                                        // with 1 is skipped.
                                        hasRemotelySource = false;
                                        凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.镰狹隥踄崗戟厮趉();
                                        簖袪偠粿遖壞哥県.抩銣鄓飑鋧騟搳篝 = customRemoteBean;
                                        凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.趇槁埂鰬埜蚫缢色(蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫.烸媸睒贯礴綄皫鯖, "");
                                    }
                                }else
                                {
                                    壆廒葕彻馑漳搛劔.桾祮峿眾洩蛎诈撊(陹诃濍瞓鐦匓謷嫗.喈蟍譽鐵禺琿挚纞() + selectedBean.镧揀黠腹媙惮辘柅, true, 0u, 0u);
                                }
                            }else
                            {
                                string secretModString = selectedBean.漘瓳楣蹧瞒蠚蜩謍.壢蕔冚讻壽瞪紑碩.ToLower();
                                // Reads the value stored when the level page was drawn. It stays
                                // stale until the page is drawn again.
                                int sceneGameType = 嶩賫輫噀砃綣潫鴭.妫楑针裃芶轛慚它;
                                // Must use the same order-string choice as the page drawing, or
                                // the lookup may not find the action.
                                頊炖銒协掩欇肨晃 gameAction = 凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.荄枨图縭餑敹论喒.簚踐怇柴絕冱蘦袍(鍲橏儯螂怊鐨箼熔 == 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.葿粒暮讽絚蠳鱱鎙 ? 翄绯凬幦爬鏡妦橣.鱩紺鄣呖巸劇娂圎() : 瑣惦澏鸒笑茴譍牒.羼絿踑鲬玵甘骋劌(), secretModString, sceneGameType);
                                if(gameAction == null)
                                {
                                    壆廒葕彻馑漳搛劔.Print(淪儳躑尙崹捡班笪.咯蝅飌陎諾阎闚貃() + secretModString + 前瑵枚芅舠蘋摼鳇.舨喚谌甼聐遡鬦婳() + sceneGameType, 0ul, 0u);
                                    // Logs and breaks, which skips the trailing call with 1.
                                    break;
                                }
                                string actionName = gameAction.藞権鋽鞵倽廖秖鵝();
                                switch (鍲橏儯螂怊鐨箼熔)
                                {
                                    case 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.葿粒暮讽絚蠳鱱鎙:
                                        凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.荄枨图縭餑敹论喒.櫇别菋颫郉盦虯弑(actionName);
                                        break;
                                    case 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.鬵鏛撹萃翬鄦頝鵽:
                                        凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.荄枨图縭餑敹论喒.泅褝檁遝鑰詍灠舎(actionName);
                                        break;
                                }
                                凑噕蛌鰙贅嵴犢葚();
                            }
                        }
                        if(hasRemotelySource){凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.蕈肀悼鲸疕懼負鳻(1);}
                    break;
                    case 蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫.筗纃覜催嬾梡鏉怿:
                        if(code==0) {
                            凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.荄枨图縭餑敹论喒.莪髳楆刐犝零閂曞(繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.匓觲繓寙繊根薣逞, 豃牄呝羭屲獈舭觑());
                            凑噕蛌鰙贅嵴犢葚();
                        }
                        凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.蕈肀悼鲸疕懼負鳻(1);
                    break;
                    case 蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫.馅奎谪熔邡啜詺紦:
                        // Cleared before either branch runs.
                        自褌袗动邱鷕梤备 = null;
                        if(縘虽苃阿酁禴岩求) {
                            凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.趇槁埂鰬埜蚫缢色(蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫.挭訩嫣迿啯滂晉咧, "");
                            // Restores the index saved when this action was chosen with code 1.
                            雷草羇鄼柺鋖牴稻.妫楑针裃芶轛慚它 = 萺飭镚罎娺瑃泼曄;
                        }else {
                            鈘陎瑙慱賘街韺穓();
                        }
                    break;
                    case 蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫.挭訩嫣迿啯滂晉咧:
                        // A negative index or an empty list forces code 2. The request is then
                        // never sent and the view is dismissed instead.
                        if(雷草羇鄼柺鋖牴稻.妫楑针裃芶轛慚它 < 0 || 焆呉殐誀韱郈纨蚕.Count == 0) {
                            code = 2;
                        }
                        if(code==0) {
                            凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.趇槁埂鰬埜蚫缢色(蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫.萟沗猕漒靈楏蛣睶, "");
                            懋染鐰枪該讍玬膘 = 焆呉殐誀韱郈纨蚕[雷草羇鄼柺鋖牴稻.妫楑针裃芶轛慚它];
                            WWWForm form = new WWWForm();
                            string idStr = 懋染鐰枪該讍玬膘.扫廚脜晘釚優忺玻.ToString();
                            string token = 鏵郞閔筚峱岍泬褱.懝搛勒剡賳藮甀怀();
                            // The request form carries the selected item's id and the current
                            // token.
                            form.AddField(噣纐泐蔊彯楱群翪.翺坖骺鈫雥懴灟篽(), idStr);
                            form.AddField(毪靜鶟冋狖紟贕轈.粽杤廝顿准娰抭泊(), token);
                            // The reply is tagged with the same status that the bean-parsing
                            // branch above handles.
                            拪鰡榤烂珫谂酎剠.糿绌嫡鄙芈灐呗樼.Send(抲竟鏠毋頟廳珀媓, 蓀蕂煜沪驆疱闬繨.嶝壃慆訷鶞铃谊鈜.囏贴埸観銿宝邫姧 + 聀谝恱炆淢餟嶵偅.欣偢藺櫮拍鵕飜樰(), 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.單踺齼紐缁祅隑耡, form, (終悝赼駾収誉獇金)null, -1f);
                        }else if(code==1 && 鏵郞閔筚峱岍泬褱.稵聰蚋宮閾犘號泭()) {
                            // Saves the index so the case above can restore it.
                            萺飭镚罎娺瑃泼曄 = 雷草羇鄼柺鋖牴稻.妫楑针裃芶轛慚它;
                            厜柀歛翊圙蠷軟颽 item = 凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.群凰灗踼朱鞲枫瑢.焆呉殐誀韱郈纨蚕[雷草羇鄼柺鋖牴稻.妫楑针裃芶轛慚它];
                            if(鏵郞閔筚峱岍泬褱.稵聰蚋宮閾犘號泭()) {
                                鏵郞閔筚峱岍泬褱.僱鼀芚罋豏藍谶罝(item.扫廚脜晘釚優忺玻);
                            }else {
                                剑窅汫煔刼黶鋰拞(item.扫廚脜晘釚優忺玻, true);
                            }
                        }else if(code==2 || !鏵郞閔筚峱岍泬褱.稵聰蚋宮閾犘號泭()) {
                            鈘陎瑙慱賘街韺穓();
                        }
                    break;
                }
            break;
            case 播坫匟栚晷雷瘁夵.汳魊屆莃跔潪橀垆:
                // Same handling as the settings slider, but passes true as the second argument.
                蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 cellActionType = (蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠)code;
                if(cellActionType == 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.钆餶全駘燓娛脴寨) {
                    憎夲葪畮吓镠场跉 cell = (憎夲葪畮吓镠场跉)(object)data;
                    凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.荄枨图縭餑敹论喒.夕灡沸癳豾钞氧嘂(恬竫吭鮋誘籫聥宵.陡弊茪姍妖啚惛黃(cell.櫳報臉茺躢咨襶駠), true);
                }
            break;
        }
        return 0;
    }
}
