public partial class AppController : AppBase {
    /// <summary>
    /// Routes one AppState value to its UI or service action. Each case does one or more of these:
    /// opens a dialog (ShowSpriteDialog, ShowMessageDialog, ShowMessageBox or ShowWaitBox), calls a
    /// handler on GameServices or another object, or updates fields on this controller. The
    /// optional text is shown in many cases, sometimes as given and sometimes translated first. The
    /// extra argument is read only by the three cases that forward to 煾笼饮肌燈椧永萳. A state with no
    /// case does nothing inside the switch but still gets the handler swap, the restore and the
    /// final RecordCode(4281).
    /// </summary>
    public override void DispatchState(GameDefinitions.AppState state, string text = "", string extra = "") {
        // Scratch buffer for the cases that build dialog text in several steps. It starts empty on
        // every call, and nothing written to it is read after the switch, so no text carries over
        // from one state to the next.
        string prompt = "";
        // Holds the selected word from before this call so it can be restored after the switch. It
        // stays null when Instance is null, and one case clears it on purpose.
        ItemActionBase prevWord = null;
        // The selected word is swapped for DialogListener while the case below runs, but only when
        // Instance exists.
        if (UiManager.Instance != null) {
            // The save has to happen before the overwrite that follows. In the other order,
            // DialogListener would be stored as the value to restore and the previous handler
            // would be lost.
            prevWord = UiManager.ScreenHandler;
            UiManager.ScreenHandler = DialogListener;
        }
        // There is no default branch, so a state not listed here leaves the UI untouched. Many
        // cases call UiManager.Instance directly without the null test used above. Those states
        // need Instance to be set when they are dispatched, or that call throws
        // NullReferenceException.
        switch (state) {
        // The dialog text is built in three parts: a translated lead, the separator from
        // 悃魢觎约鱊嵎鮖篹.枨羐絙嗝圂绤携愩(), then the caller's text untranslated. The single answer comes from
        // TextListControl.瘆礄盩隲暪峗嗙酋(), and that key is the most common answer in this method.
        case GameDefinitions.AppState.廨织喧嚻损鞿卛蟩:
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: 軤犗贖萙垼糣痃騲.礆輊紊曃褸擐就螬(),
                text: UiManager.Instance.TranslateText(嗆嵐渡媴枤蹐甇躚.胓嫉嘳黻釕颌胠緘(), false) + 悃魢觎约鱊嵎鮖篹.枨羐絙嗝圂绤携愩() + text,
                clickedCorner: DialogAtlas,
                area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                answers: new string[] {
                    TextListControl.瘆礄盩隲暪峗嗙酋()
                },
                iconIndex: 0,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        // Same layout as the case above. Only the translated lead key differs, so the caller's
        // text again follows the separator untranslated.
        case GameDefinitions.AppState.鼠岬竔鏜魏鯼砡恾:
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: 軤犗贖萙垼糣痃騲.礆輊紊曃褸擐就螬(),
                text: UiManager.Instance.TranslateText(WebRequestHandle.胉栟箑獐藱崙褹镩(), false) + 悃魢觎约鱊嵎鮖篹.枨羐絙嗝圂绤携愩() + text,
                clickedCorner: DialogAtlas,
                area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                answers: new string[] {
                    TextListControl.瘆礄盩隲暪峗嗙酋()
                },
                iconIndex: 0,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        // Fixed title and text with nothing taken from the caller. iconIndex is -1 here where most
        // sprite dialogs pass 0, and the area key differs from the two cases above.
        case GameDefinitions.AppState.盛薣靫跳鷨儕緮稅:
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: 陹诃濍瞓鐦匓謷嫗.簙缚寮嬉裶蠮茷鶂(),
                text: QueuedAction.吝凙銕噛縛蹲叶籺(),
                clickedCorner: DialogAtlas,
                area: 憤贙篊嬝槁弰蛉脤.嫟胐覓濓坁腶哤舆(),
                answers: new string[] {
                    TextListControl.瘆礄盩隲暪峗嗙酋()
                },
                iconIndex: -1,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.瘣鐜恔撱碹紇媐煛:
            // The position from FindSprite is passed as showPositionInt, so the target sprite is
            // placed at that index.
            int plantPosistion = DialogAtlas.FindSprite(禗狈垰跁錳弥莒偵.淝矌硼嵬漉堿绿脍());
            // Opens a picture dialog at posX 2 with three answers and dialogId 2. The picture
            // comes from DialogAtlas at plantPosistion, in white, with duration 1. The call in the
            // next statement runs right after this dialog is set up.
            UiManager.Instance.嬢葋崿焑鮅徶躵祷(
                posX: 2,
                posY: 0,
                clickTarget: 齜葫挠詗癟筫镨裢.霞砦宪窨揎钘岠綫(),
                targetSprite: 嗫匝韃鶓軒少昮帋.廒祵瓢彟櫣駢噢堤(),
                showTargetSprite: new 翄绯凬幦爬鏡妦橣(
                        expectedPosition: DialogAtlas,
                        showPositionInt: plantPosistion,
                        duration: 1,
                        color: UnityEngine.Color.white,
                        material: null),
                answers: new string[]
                {
                    梗鄘懏秾蝊恥崻煮.奈脼忪娥穼斦倴橽(),
                    嚳脳垔撊恛猓瓦瑫.媨雐諪厎硘擸鉗匯(),
                    椕聹琈洆徖扥徴臅.腜苅疙燳鍆穕嶂彧()
                },
                dialogId: 2,
                groupId: -1,
                renderLayerList: 0U,
                parentModel: 0);
            // The first argument is the UiElementId member two places after the one 鍙憅鋟樎秵籰竸潝()
            // returns, found by int arithmetic. Example: if that returns the member with value 5,
            // the member with value 7 is used. This depends on the order and numbering of that
            // enum. The second argument is true when 棧羋鵍奚徠秌墌覴() is zero or more.
            UiManager.Instance.瓇嶸邼渚紇唸渶牭((GameDefinitions.UiElementId)((int)UiManager.Instance.鍙憅鋟樎秵籰竸潝() + 2), 翄绯凬幦爬鏡妦橣.棧羋鵍奚徠秌墌覴() >= 0);
            break;
        // Fixed title and text with one answer from 蜐锳単衝忨堜餓欀.咽嘨桠憨刄儻襹蓊(). The next case keeps the
        // same title and answer and changes the text and area.
        case GameDefinitions.AppState.紵趐趬簈甜秩籂涪:
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: 齜葫挠詗癟筫镨裢.霞砦宪窨揎钘岠綫(),
                text: RequestContext.櫧靏釻貤齂摌鹟椭(),
                clickedCorner: DialogAtlas,
                area: 徇顩汝搯地獖垻竡.欞穫優媆垄皿誫鹖(),
                answers: new string[] { 蜐锳単衝忨堜餓欀.咽嘨桠憨刄儻襹蓊() },
                iconIndex: 0,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        // Shares its title and answer with the case above. The area key 淀顷獠恚褟瀉勓护.毓絭夑旈闙扗筍洁() also
        // appears in several later cases.
        case GameDefinitions.AppState.詊緆厤阊兩響科筌:
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: 齜葫挠詗癟筫镨裢.霞砦宪窨揎钘岠綫(),
                text: 屇干汝騕礨鐒掸禡.栬蕌眛繄呲帨滧雘(),
                clickedCorner: DialogAtlas,
                area: 淀顷獠恚褟瀉勓护.毓絭夑旈闙扗筍洁(),
                answers: new string[] { 蜐锳単衝忨堜餓欀.咽嘨桠憨刄儻襹蓊() },
                iconIndex: 0,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.匳烋绹捪訟嶦靮壡:
            // The first part translates a template and passes GetEntryCount() as its only
            // substitution value. The separator and a second translated line follow it. The count
            // is read at the moment of this call.
            prompt = Util.FormatPlaceholders(UiManager.Instance.TranslateText(馭蝿皇鞭掀馸抰蝨.禝蜬郮媂崺脬攛鵋(), false), new object[] { GetEntryCount() })
                    + 悃魢觎约鱊嵎鮖篹.枨羐絙嗝圂绤携愩()
                    + UiManager.Instance.TranslateText(弾塎禂蕞哂礬驨啤.檉酴轝既麶搃讐榖(), false);

            // Three answers at posX 2 with iconIndex 2. The first two answer keys match the
            // picture dialog above, and the third comes from 玉痥瞔鳫氨薠匓寒.秛襙碋檻頄貮梃遛().
            UiManager.Instance.ShowSpriteDialog(
                posX: 2,
                posY: 0,
                title: 褅醚镕赇窾胂骱棠.垓皇稔翖裄粊潩昗(),
                text: prompt,
                clickedCorner: DialogAtlas,
                area: Theme.辇鵄笺梽郺瑗颢蟏(),
                answers: new string[] {
                    梗鄘懏秾蝊恥崻煮.奈脼忪娥穼斦倴橽(),
                    嚳脳垔撊恛猓瓦瑫.媨雐諪厎硘擸鉗匯(),
                    玉痥瞔鳫氨薠匓寒.秛襙碋檻頄貮梃遛()
                },
                iconIndex: 2,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.頔妠豺熇廖豦悢瞦:
            // Standard one-answer layout, with the title key from PrimaryButtonSkin and the area
            // key from UiSprite.
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: PrimaryButtonSkin.橥娄遂嵴覷琤麂暟(),
                text: 嚒芗帎尀跰偭后髢.苟蟮籘輑錅魨駖繷(),
                clickedCorner: DialogAtlas,
                area: UiSprite.鷱薏慶跎藝漮氪恏(),
                answers: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                iconIndex: 0,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.厄塷魓齂绂懃顛怬:
            // Wait box with the leaf key from the call and closeWorkBenches true. Most wait-box
            // cases in this method have this shape and differ only in the leaf key. The few that
            // pass false, cantUseAlreadyString or leadToTrouble are noted where they occur.
            UiManager.Instance.ShowWaitBox(
                leafName: 楗覐褌汑叭溫彁襡.贾掴蒽喴黕跞駘茙(),
                closeWorkBenches: true);
            break;
        case GameDefinitions.AppState.倕癗阣搳莱誛萻覶:
            UiManager.Instance.ShowWaitBox(
                leafName: 踺鐂怹卽幖鋨麱唟.架鴙趵睧檰墲带蟫(),
                closeWorkBenches: true);
            break;
        case GameDefinitions.AppState.徵孆傐竍霄胡螼罉:
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: 烘酉箙翔釙汗煮晒.啝寠礘騒順傽寒諤(),
                text: 壦呖椭挴呫鶸悒耉.孧禒鶃燡致睟儌鏑(),
                clickedCorner: DialogAtlas,
                area: 淀顷獠恚褟瀉勓护.毓絭夑旈闙扗筍洁(),
                answers: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                iconIndex: 0,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.辰塄兏趜肀嗜氨炉:
            UiManager.Instance.ShowWaitBox(
                leafName: 篁常尿晫搙捴藘嵏.喖柒拗禦類僛煎尨(),
                closeWorkBenches: true);
            break;
        case GameDefinitions.AppState.坉蠍吞填鰮頴壪蹑:
            // This case and the two after it hand off entirely to a parameterless call and show
            // nothing themselves. The middle one calls DetailPanel without a null test.
            GameServices.鳁嚸籄塴洅蕡肹湔();
            break;
        case GameDefinitions.AppState.镽喌酙鸲櫖布勨梶:
            DetailPanel.驯軾迄皋衄鍈崬熹();
            break;
        case GameDefinitions.AppState.餿遤邼刬洧羲堣庭:
            GameServices.粖睚鮆怼櫿魾醫觺();
            break;
        case GameDefinitions.AppState.泰捺鱿惦譡鮔苶敦:
            // Scans bits 0 to 43 of 埜妪忡澀藅比掣葺, widened to long, and acts only on the lowest set
            // bit. Shift binds tighter than &, so each test is value & (1L << answerInt). Example:
            // value 10 (binary 1010) skips bit 0, matches bit 1 and shows the dialog for answer 1.
            // If none of those 44 bits is set, this case shows nothing.
            for (int answerInt = 0; answerInt < 44; answerInt++) {
                if (((long)埜妪忡澀藅比掣葺 & 1L << answerInt) != 0) {
                    string AnswerCorrectlyLabel = UiManager.Instance.TranslateText(GameLog.姮嘀哺浅礨厍鰣鐈(), false);

                    // The bit index is cast straight to the enum, which relies on member values
                    // matching bit positions. Example: bit 5 becomes the member whose value is 5.
                    GameDefinitions.压綖彾銨蝌棢劃辶 Q4Answer = (GameDefinitions.压綖彾銨蝌棢劃辶)answerInt;
                    string prompt4 = GameDefinitions.Defs.颥堔砗剴軵眿县業(Q4Answer);
                    // The fixed prefix plus prompt4 is translated as one key. That result then
                    // fills the only placeholder of a second translated template.
                    prompt = Util.FormatPlaceholders(UiManager.Instance.TranslateText(捵嵳罾糨芮鎞飴驐.囘瘽踞榭飗攜諴遁(), false), new object[] { UiManager.Instance.TranslateText(欅蒟橢姤杦漏寺羼.蜤魷嚉罤懐唱零醿() + prompt4, false) });

                    int correctBallon = GameDefinitions.Defs.多廵腾寬脡庘蒮氐;
                    // Formatted with the format string from 虭簤锕槄沼譯箑薕.激膟坽契湫燡瑥潾() under
                    // InvariantCulture, so separators do not follow the device locale. Other
                    // numbers in this method are formatted the same way.
                    string correctBallonPromptInt = correctBallon.ToString(虭簤锕槄沼譯箑薕.激膟坽契湫燡瑥潾(), System.Globalization.CultureInfo.InvariantCulture);
                    string correctBallonPrompt = Util.FormatPlaceholders(UiManager.Instance.TranslateText(栂蓡耵鼫即鏵竦嬱.陲绩蝀磋硋羼渷欲(), false), new object[] { correctBallonPromptInt });
                    // Passes the three strings, the atlas field 夃楓鐙灭項鉟禬趔, the answer as an int,
                    // white, and null as the last argument.
                    GameServices.椺霻幰銧鄃匓雮蕩(
                        AnswerCorrectlyLabel,
                        prompt,
                        correctBallonPrompt,
                        夃楓鐙灭項鉟禬趔,
                        (int)Q4Answer,
                        UnityEngine.Color.white,
                        null);
                    // This break leaves only the for loop, and that is what stops the scan at the
                    // first set bit. The break after the loop then leaves the switch.
                    break;
                }
            }
            break;
        case GameDefinitions.AppState.躤搻峁齋榶铅讻銳: {
                // The entry is used below without a null test, so 遮羜鸯櫮斛鴊嘲徯 has to name an existing
                // entry whenever this state is dispatched.
                BoardEntry targetWord = GetEntryById(遮羜鸯櫮斛鴊嘲徯);
                // title holds a translation key, not finished text. The entry's boolean picks one
                // of two keys. The key is passed untranslated as the first argument of the call at
                // the end of this case, and it also starts the key built on the next line.
                string title = targetWord.晸蕖鄈黍黑虚洝咡() ? 岔廖鳑埭屚骙曎楃.扤電勧癴葌賿捫闔() : 捵嵳罾糨芮鎞飴驐.態砅雘鞓茳縝潆攇();
                // The suffix is added to the key before translation, so each title choice looks up
                // its own template. EntryName fills the single placeholder.
                prompt = Util.FormatPlaceholders(UiManager.Instance.TranslateText(title + TouchCameraController.肊湖霢鹨犪寅頢蟢(), false), new object[] { targetWord.EntryName });
                // A positive 拼袳劶錁郤倻匉弸 gives 5 percent of it, truncated to int, which MaxOf then
                // combines with 100. Zero or a negative value falls back to a flat 1000. Example:
                // 4000 yields 200 before that call.
                int coinsToShowInt = targetWord.彙郔朒潿漞蠻甍邮().拼袳劶錁郤倻匉弸 > 0
                    ? Util.MaxOf(100, (int)(targetWord.彙郔朒潿漞蠻甍邮().拼袳劶錁郤倻匉弸 * 0.05f))
                    : 1000;
                // Set in both branches of the if below, so it always has a value before use.
                string correctBallonPrompt;
                string correctBallonPrompt1 = coinsToShowInt.ToString(虭簤锕槄沼譯箑薕.激膟坽契湫燡瑥潾(), System.Globalization.CultureInfo.InvariantCulture);
                // Picks the two-value template on every N-th count, where N is 浘鼴粞軧廀監憾矀. Example
                // with N = 5: a count of 4 gives (4 + 1) % 5 = 0, so the two-value template is
                // used with 1 as the second value. A count of 5 gives 1, so the single-value
                // template is used. A zero N would throw DivideByZeroException.
                if ((PlayerState.恝爹蝹裄赍泶寻鐽 + 1) % GameDefinitions.Defs.浘鼴粞軧廀監憾矀 == 0)
                    correctBallonPrompt = Util.FormatPlaceholders(UiManager.Instance.TranslateText(铴癔髑駒铵像墜怼.扞诂爀唀驔舫摕盋(), false), new object[] { correctBallonPrompt1, 1 });
                else {
                    correctBallonPrompt = Util.FormatPlaceholders(UiManager.Instance.TranslateText(栂蓡耵鼫即鏵竦嬱.陲绩蝀磋硋羼渷欲(), false), new object[] {
                        correctBallonPrompt1
                    });
                }

                // The untranslated title key goes first, then the prompt and the amount line. The
                // sprite index, color and material are all read at this point.
                GameServices.椺霻幰銧鄃匓雮蕩(title, prompt, correctBallonPrompt, DialogAtlas, DialogAtlas.FindSprite(庁婫詫摹諸怗娕鄸.壤烸嘭鷻眓癉窙憞()), GameDefinitions.Defs.喂篏缛名頩暩娗咭, UiCamera.曀蠵蝽噉喇僫單焦);
                break;
            }
        case GameDefinitions.AppState.疱披躧囎昬珉埃詤:
            UiManager.Instance.ShowWaitBox(
                leafName: 捵嵳罾糨芮鎞飴驐.讝擨卮蛯筁蜮鍔逜(),
                closeWorkBenches: true);
            break;
        case GameDefinitions.AppState.腊哑偍烑籙桤晨藙:
            UiManager.Instance.ShowWaitBox(
                leafName: 鎝椩絉朒笵媆悄襇.痏譼皜顿疨撺愵衋(),
                closeWorkBenches: true);
            break;
        case GameDefinitions.AppState.朾轔聢畿枲鴁弰梡:
            // Picture dialog using DialogPicture with referenceSize 1, one answer and dialogId 0.
            // Unlike the earlier picture dialog, it sits at posX 0 and looks up its sprite index
            // inline.
            UiManager.Instance.嬢葋崿焑鮅徶躵祷(
                posX: 0,
                posY: 0,
                clickTarget: 袬翥湵欠沁甅莑毎.鏲噼熡眬辔尦諘抉(),
                targetSprite: 窖貸樷齾栩翔娏為.嗯備鼁阽颼龒够梮(),
                showTargetSprite: new AppController.DialogPicture(
                        expectedPosition: DialogAtlas,
                        showPositionInt: DialogAtlas.FindSprite(ScreenBase.銖赎尋餐銄跦鞎嘋()),
                        referenceSize: 1,
                        color: UnityEngine.Color.white,
                        material: null),
                answers: new string[] { 掉砦痋揙矉鷟柔焭.穃湓絊筍挪簩悸廙() },
                dialogId: 0,
                groupId: -1,
                renderLayerList: 0U,
                parentModel: 0);
            break;
        case GameDefinitions.AppState.腔薠冉玼镥靊曱摤:
            // Here the caller's text fills the translated template's placeholder instead of being
            // appended after a separator.
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: TriangleRasterizer.浄脂兘绳燈卂妷洋(),
                text: Util.FormatPlaceholders(UiManager.Instance.TranslateText(皻娂扌鎝胘誵頞逷.愰櫅臞鵘啂执須紙(), false), new object[] { text }),
                clickedCorner: DialogAtlas,
                area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                answers: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                iconIndex: 0,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.牱缙鋨惬厫宂趟湒:
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: 舴颃搂壱觻开垁醧.癟熠濔鄴奸浻辔雩(),
                text: 鰳妯巟癚舛嬭岉靿.怶臵晁齆换玾澛蓹(),
                clickedCorner: DialogAtlas,
                area: PartSizeComparer.銽馯藈昇錷轏舳潌(),
                answers: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                iconIndex: 0,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.緝剹酅繏蹁赓鑞燄:
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: 倏躲兜覺砙蜑硽崿.鯷葜扱竂揋虹颉怒(),
                text: ObscuredString.腤齄獫捽壴寁搨涶(),
                clickedCorner: DialogAtlas,
                area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                answers: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                iconIndex: 0,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.梓茼嬷訄橵鬿晄蘻:
            // Two answers, the first reusing the title key. The next case has the same posY 1,
            // iconIndex 1 and clickInteractionType 0 with its own keys.
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 1,
                title: 纄殱秝飛硔蠵樇淬.蚣骜齄駒圆碑泄齑(),
                text: 燐搊圢緜胏洮砬瑻.跟郍圹葋蹀朊彴歂(),
                clickedCorner: DialogAtlas,
                area: LabelItemRenderer.旃舺贬聪涣璮慿鱥(),
                answers: new string[] { 纄殱秝飛硔蠵樇淬.蚣骜齄駒圆碑泄齑(), 觃柮飴鲦愞濃崎擗.榛蛱揀腅谼銹冭桱() },
                iconIndex: 1,
                clickInteractionType: 0,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.魳韆蝡幔褾煡趀帊:
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 1,
                title: AnimationCounter.曦苀遛褄槔棹鳙檨(),
                text: Util.繑雞罜鲿囬攺嵶靛(),
                clickedCorner: DialogAtlas,
                area: LabelItemRenderer.旃舺贬聪涣璮慿鱥(),
                answers: new string[] { AnimationCounter.曦苀遛褄槔棹鳙檨(), 觃柮飴鲦愞濃崎擗.榛蛱揀腅谼銹冭桱() },
                iconIndex: 1,
                clickInteractionType: 0,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.脟幾诲衾给眚洇諐:
            // clickedCorner here is the field 嘔阢倐翓皶贎眃谗, not DialogAtlas. The caller's text follows
            // the separator untranslated, and there are two answers with iconIndex -1.
            UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: 汵鸷斠箆鰘况鰱楠.醥澫谘綼穷鉥誺盎(),
                    text: UiManager.Instance.TranslateText(MainGameController.舻痎品诰澦孾址鲾(), false)
                    + 悃魢觎约鱊嵎鮖篹.枨羐絙嗝圂绤携愩()
                    + text,
                    clickedCorner: 嘔阢倐翓皶贎眃谗,
                    area: PartCandidate.葯桇妈氓騸崮茠綇(),
                    answers: new string[]
                    {
                        ScreenBase.秧剸檌辌吨驋旖副(),
                        TextListControl.瘆礄盩隲暪峗嗙酋()
                    },
                    iconIndex: -1,
                    clickInteractionType: -1,
                    material: null,
                    groupId: 0);
            break;
        case GameDefinitions.AppState.笿緘緂聏庫狥袴鹱:
        case GameDefinitions.AppState.魩蒶功翧嘒豴曨柹:
            // Two states share one dialog. It matches the case above except that the text is a
            // fixed key and nothing from the caller appears.
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: 汵鸷斠箆鰘况鰱楠.醥澫谘綼穷鉥誺盎(),
                text: 跬轚畮煁滮垻昉厭.騏錚柒骣籘呜碲彗(),
                clickedCorner: 嘔阢倐翓皶贎眃谗,
                area: PartCandidate.葯桇妈氓騸崮茠綇(),
                answers: new string[] {
                    ScreenBase.秧剸檌辌吨驋旖副(),
                    TextListControl.瘆礄盩隲暪峗嗙酋()
                },
                iconIndex: -1,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.垓蠆珑崳症樮摄士:
            GameSettings.SettingsInstance.馑搙馰稥蹿売翄饿();
            break;
        case GameDefinitions.AppState.漤琽谵谰檔螺驿肱:
            // The call runs only when 飄憝軵隟厧稫链敠() returns false. When it returns true, this case
            // does nothing.
            if (UiManager.Instance.飄憝軵隟厧稫链敠() == false) {
                郹萓嬀邡買矷訿癗();
            }
            break;
        case GameDefinitions.AppState.錀纾欵霒磷倠誦庝:
            // The steps run in this order. First, 趵悕戅鋢絁鄂齺烛 is filled from PlayerState if it is
            // empty. Then it is blanked if it begins with the MainGameController key. Next,
            // 孍滺篧酎踩鄏柼啶 is filled if empty, and finally 搷哞鯱釽茕蓭噺獬() runs. Because the prefix test
            // comes after the fill, a value just copied in can be blanked in the same call. The
            // tests use == "", so a null field is not filled.
            if (趵悕戅鋢絁鄂齺烛 == "")
                趵悕戅鋢絁鄂齺烛 = PlayerState.慖埿頡哛剂瘀轘戧;

            // IndexOf(string) without a StringComparison compares using the current culture. Only
            // a match at position 0 clears the field; a match further in leaves it unchanged.
            if (趵悕戅鋢絁鄂齺烛.IndexOf(MainGameController.嘗鮺埨耉槤懞毶羋()) == 0)
                趵悕戅鋢絁鄂齺烛 = "";

            if (孍滺篧酎踩鄏柼啶 == "")
                孍滺篧酎踩鄏柼啶 = PlayerState.势寜焨翍榼泂畾秇;

            搷哞鯱釽茕蓭噺獬();
            break;
        case GameDefinitions.AppState.嗮埑確帨堀庿兂鸕:
            // The code is logged before any text is built.
            GameLog.RecordCode(3497);

            // ToLower() without arguments uses the current culture. Replace removes every
            // occurrence of the key string, and then another key is appended. If the result equals
            // LevelScript.驞睰韥旎輵揬呚痹(), it is swapped for a different key. The final value is passed
            // as the area argument, not shown as text.
            string general = 芤簿籀晔獇齰籅矹.ToLower();

            general = general.Replace(嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕(), "") + 妨顇鐳跢婊籆苭襓.磯蛆詻蹼籨浺犼陇();

            if (general == LevelScript.驞睰韥旎輵揬呚痹())
                general = 豏隉史嶷譒雚圏钪.稾益餤鋊樺啗弰眽();

            // The template gets 剣憌堜锼郐鑃翿挼 first and 芤簿籀晔獇齰籅矹 second. A later case passes the same
            // two fields in the opposite order to a different template.
            prompt = Util.FormatPlaceholders(UiManager.Instance.TranslateText(HttpUtil.歡琁厷阯徿鬟囎皠(), false), new object[] { 剣憌堜锼郐鑃翿挼, 芤簿籀晔獇齰籅矹 });
            bool haveClasification = false;
            // LookupText reports through haveClasification whether a value was found, and the out
            // argument overwrites the initial false. The lookup key is a fixed prefix plus
            // UserSession.懝搛勒剡賳藮甀怀().
            string classification = UiManager.Instance.LookupText(衸郜菠塭含聾碩扽.苉关緉僱照藺喎虹()
                    + UserSession.懝搛勒剡賳藮甀怀(), false, out haveClasification);
            // A classification is appended after the separator only when one was found. Otherwise
            // the prompt is the template alone.
            if (haveClasification) {
                prompt = prompt
                        + 悃魢觎约鱊嵎鮖篹.枨羐絙嗝圂绤携愩()
                        + classification
                        ;
            }
            // Uses 嘔阢倐翓皶贎眃谗 as clickedCorner and the value computed above as area.
            UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: 褅醚镕赇窾胂骱棠.垓皇稔翖裄粊潩昗(),
                    text: prompt,
                    clickedCorner: 嘔阢倐翓皶贎眃谗,
                    area: general,
                    answers: new string[]
                    {
                        TextListControl.瘆礄盩隲暪峗嗙酋()
                    },
                    iconIndex: 0,
                    clickInteractionType: -1,
                    material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.諅阙肛汗蓄煇扯蕒:
            // The code is logged before the dialog opens. The template gets 芤簿籀晔獇齰籅矹 first and
            // 剣憌堜锼郐鑃翿挼 second.
            GameLog.RecordCode(3507);

            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: 褅醚镕赇窾胂骱棠.垓皇稔翖裄粊潩昗(),
                text: Util.FormatPlaceholders(UiManager.Instance.TranslateText(嫣倛歨鹬貚躆鰶虛.暆龏盌糝呂謶顷捂(), false), new object[] { 芤簿籀晔獇齰籅矹, 剣憌堜锼郐鑃翿挼 }),
                clickedCorner: DialogAtlas,
                area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                answers: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                iconIndex: -1,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.嚄稳娎穘邓拸抁皢:
            // Same pattern as the case above, with 趢熔楪铏矿珫磺馩 as the second value and a different
            // area key.
            GameLog.RecordCode(3510);

            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: 褅醚镕赇窾胂骱棠.垓皇稔翖裄粊潩昗(),
                text: Util.FormatPlaceholders(UiManager.Instance.TranslateText(奮确廷茏韾鉺蔟覡.痭暋笖麂嫕踣褐擏(), false), new object[] { 芤簿籀晔獇齰籅矹, 趢熔楪铏矿珫磺馩 }),
                clickedCorner: DialogAtlas,
                area: 淀顷獠恚褟瀉勓护.毓絭夑旈闙扗筍洁(),
                answers: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                iconIndex: -1,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.釛矾虋殆湹箫魰囤:
            // Shows 孍滺篧酎踩鄏柼啶, which an earlier case fills from PlayerState when it is empty. It
            // has two answers and iconIndex 1. A later case shows the same text with one answer.
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: 橲儶聋峍鹃梶詚黤.敏媧哺鯑已缧埠苋(),
                text: Util.FormatPlaceholders(UiManager.Instance.TranslateText(GUIWindow.崳啟雑谡郠姾讖嫵(), false), new object[] { 孍滺篧酎踩鄏柼啶 }),
                clickedCorner: DialogAtlas,
                area: 娳莴祲帨宮踀齜鬸.劼蘓妗癜悿韾欻崂(),
                answers: new string[] { 觃柮飴鲦愞濃崎擗.榛蛱揀腅谼銹冭桱(), BatchMesh.湩禭謖妳薆飐韈滨() },
                iconIndex: 1,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.挺柙诬碣妕蘈辅襲: {
                // The braces give this case its own scope, so the next case can declare seconds,
                // coins and customCongratsScreenString again. The defaults are 4 seconds and 2
                // coins.
                int seconds = 4;
                int coins = 2;

                string customCongratsScreenString = "";
                // A cast value of 2 or more adds the suffix and raises coins to 6; anything lower
                // keeps the defaults. Example: 3 gives 6 coins with the suffix, and 1 gives 2
                // coins without it.
                if ((int)UiCamera.酛榬汶敱甊朮醾藻 >= 2) {
                    customCongratsScreenString = 妨顇鐳跢婊籆苭襓.磯蛆詻蹼籨浺犼陇();
                    coins = 6;
                }

                // The array assignment and the dialog happen only while 桻諈髮匘皅秔漌掭 is null. Because
                // the field is assigned here, a later dispatch of this state or the next one shows
                // nothing until the field is null again.
                if (桻諈髮匘皅秔漌掭 == null) {
                    桻諈髮匘皅秔漌掭
                    =
                    new 骢隘蝍涺鴒悥汪闯[] {
                        骢隘蝍涺鴒悥汪闯.榀鷲唕磑鎠霱鈍硿,
                        骢隘蝍涺鴒悥汪闯.饅暸猤碼怉麯鉜腖
                    };

                    // medalFxBuyType has one entry per answer. The first is null, and only the
                    // second carries a key, plus the suffix when one was chosen.
                    UiManager.Instance.雀鷐鈫纁慬僑麁顟(
                        posX: -1,
                        posY: 0,
                        title: 褅醚镕赇窾胂骱棠.垓皇稔翖裄粊潩昗(),
                        text: UiManager.Instance.TranslateText(UIItemsBox.殁剟暽釀鐒覚鰧憽(), false)
                            + 悃魢觎约鱊嵎鮖篹.枨羐絙嗝圂绤携愩()
                            + UiManager.Instance.TranslateText(弾塎禂蕞哂礬驨啤.檉酴轝既麶搃讐榖(), false)
                            ,
                        clickedCorner: DialogAtlas,
                        area: Theme.辇鵄笺梽郺瑗颢蟏(),
                        answers: new string[] {
                                觃柮飴鲦愞濃崎擗.榛蛱揀腅谼銹冭桱(),
                                宙蝹菷鑸瀼錌筰旵.倻鳺莔喤潺滱攮瓁()
                        },
                        medalFxType: 嘔阢倐翓皶贎眃谗,
                        medalFxBuyType: new string[] { 
                            null,
                            ItemActionBase.祸掹黴喙屴倾坐譸() + customCongratsScreenString
                        },
                        congratsScreenMaxTimeInSeconds: seconds,
                        congratsScreenCoinsToShow: coins,
                        congratsScreenColor: UnityEngine.Color.white,
                        congratsScreenType: -1,
                        clickInteractionType: 0,
                        material: null,
                        groupId: 0,
                        soundId: 0);
                }
            }
            break;
        case GameDefinitions.AppState.鬣撏凹闙湗鏺誂硧: {
                // The handler is replaced before the null test below, so it is set even when the
                // dialog is skipped because 桻諈髮匘皅秔漌掭 is already assigned.
                UiManager.Instance.袟頺財狏铋鋩鍡苙 = new AppController.RewardAnswerHandler();

                int seconds = 4;
                int coins = 2;

                string customCongratsScreenString = "";
                // Same rule as the previous case: a value of 2 or more gives 6 coins and the
                // suffix.
                if ((int)UiCamera.酛榬汶敱甊朮醾藻 >= 2) {
                    customCongratsScreenString = 妨顇鐳跢婊籆苭襓.磯蛆詻蹼籨浺犼陇();
                    coins = 6;
                }


                // Same once-only guard as the previous case, with a different first member in the
                // array.
                if (桻諈髮匘皅秔漌掭 == null) {
                    桻諈髮匘皅秔漌掭
                    =
                    new 骢隘蝍涺鴒悥汪闯[] {
                            骢隘蝍涺鴒悥汪闯.鶡墝沇忋緯縌樠纖,
                            骢隘蝍涺鴒悥汪闯.饅暸猤碼怉麯鉜腖
                    };

                    // Compared with the previous case, this differs in posY -1,
                    // clickInteractionType -1, the lead text and the first answer. Both
                    // medalFxBuyType entries here carry the suffix.
                    UiManager.Instance.雀鷐鈫纁慬僑麁顟(
                        posX: -1,
                        posY: -1,
                        title: 褅醚镕赇窾胂骱棠.垓皇稔翖裄粊潩昗(),
                        text: UiManager.Instance.TranslateText(駅傴鹏觸嚤际柼椫.剺鯔誇纚梖鐞夗秴(), false)
                            + 悃魢觎约鱊嵎鮖篹.枨羐絙嗝圂绤携愩()
                            + UiManager.Instance.TranslateText(弾塎禂蕞哂礬驨啤.檉酴轝既麶搃讐榖(), false),
                        clickedCorner: DialogAtlas,
                        area: Theme.辇鵄笺梽郺瑗颢蟏(),
                        answers: new string[] {
                                UiAtlas.謯蚊湗橓揍儷鄩躷(),
                                宙蝹菷鑸瀼錌筰旵.倻鳺莔喤潺滱攮瓁()
                        },
                        medalFxType: 嘔阢倐翓皶贎眃谗,
                        medalFxBuyType: new string[] {
                            GlyphPaletteRow.癙縻鎮紧屧婨巜暀() + customCongratsScreenString,
                            ItemActionBase.祸掹黴喙屴倾坐譸() + customCongratsScreenString
                        },
                        congratsScreenMaxTimeInSeconds: seconds,
                        congratsScreenCoinsToShow: coins,
                        congratsScreenColor: UnityEngine.Color.white,
                        congratsScreenType: -1,
                        clickInteractionType: -1,
                        material: null,
                        groupId: 0,
                        soundId: 0);
                }
            }
            break;

        case GameDefinitions.AppState.碅獪棾稡柪簑瓨竪:
            // Two answers at posY 1 with clickInteractionType 0. The first answer key,
            // AnimationCounter.曦苀遛褄槔棹鳙檨(), is also used as a title in an earlier case.
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 1,
                title: 噣纐泐蔊彯楱群翪.甔陟鈉踿蛰縚煳饈(),
                text: RichTextView.谱咦蹬臐莲悦趶蠸(),
                clickedCorner: DialogAtlas,
                area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                answers: new string[] {
                    AnimationCounter.曦苀遛褄槔棹鳙檨(),
                    觃柮飴鲦愞濃崎擗.榛蛱揀腅谼銹冭桱()
                },
                iconIndex: 1,
                clickInteractionType: 0,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.蔝蘎炲袐笤薌揽穭:
            // Placed at posX and posY -1 with two answers, iconIndex 1 and clickInteractionType
            // -1.
            UiManager.Instance.ShowSpriteDialog(
                posX: -1,
                posY: -1,
                title: MessageBoxLayout.鈹郸鄛瞰趈銥彛岺(),
                text: DialogShownListener.稡潌阻嫄嘬虆忴釽(),
                clickedCorner: DialogAtlas,
                area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                answers: new string[] {
                    蜐锳単衝忨堜餓欀.咽嘨桠憨刄儻襹蓊(),
                    UiControl.麍曬谨正忬譇鎩慿()
                },
                iconIndex: 1,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.鄍踫顳桴榯倀毁備:
            // The count is formatted with the shared format string under InvariantCulture.
            string KeywordsApproved = 檞易駴訜劎缿誐雉.ToString(虭簤锕槄沼譯箑薕.激膟坽契湫燡瑥潾(), System.Globalization.CultureInfo.InvariantCulture);
            // Turns a multiplier into a whole percentage by computing (value - 1) * 100 and
            // rounding. Example: 1.25 gives 25, and 0.9 gives -10. The number is turned into text
            // with plain ToString(), and a suffix key is appended.
            int percentageBonus = UnityEngine.Mathf.RoundToInt((黰蹨磘袨欔嵘騘沣 - 1) * 100);
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: ValueTween.沸飈汆嗦鋯鏴瓓獤(),
                text: Util.FormatPlaceholders(UiManager.Instance.TranslateText(盧蒙椋蕽鸃廦漘贓.泯襳晿糱葚瀦黓庸(), false), new object[] { KeywordsApproved, percentageBonus.ToString() + 泥蹒變毫羠槟蝤爱.哚諒湫鳲犪枬撜骡() }),
                clickedCorner: DialogAtlas,
                area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                answers: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                iconIndex: 0,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.谄倓狴燝浓孥瘗礃:
            UiManager.Instance.ShowWaitBox(
                leafName: 燐搊圢緜胏洮砬瑻.槐瓌銐餓垨肪誁鳒(),
                closeWorkBenches: true);
            break;
        case GameDefinitions.AppState.竺懵終眝囹璭蘁磝:
            UiManager.Instance.ShowWaitBox(
                leafName: 闆峱黃筃霷居诲摿.覤阐麔碛釅貅鷊閄(),
                closeWorkBenches: true);
            break;
        case GameDefinitions.AppState.澧蛤迖枾脊墦杁垵:
            // The translated lead and separator are followed by 趢熔楪铏矿珫磺馩 untranslated. The next
            // case repeats this with its own title and lead.
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: 聆淥臻窔榅韼梭虷.紶皖才諏蒟肼慞艀(),
                text: UiManager.Instance.TranslateText(膐趁本抸篌鯢訝蟩.碮粺胣眩诃谷觑選(), false)
                        + 悃魢觎约鱊嵎鮖篹.枨羐絙嗝圂绤携愩()
                        + 趢熔楪铏矿珫磺馩,
                clickedCorner: DialogAtlas,
                area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                answers: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                iconIndex: 0,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.冎媅寳味髆愊牜靊:
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: 蚵倿嘂煟棎坁終黀.軆觉牶菤扢歓盄嘍(),
                text: UiManager.Instance.TranslateText(鋀褴氉昫戱養逩岚.记遂紲閘椑槒翶镸(), false)
                        + 悃魢觎约鱊嵎鮖篹.枨羐絙嗝圂绤携愩()
                        + 趢熔楪铏矿珫磺馩,
                clickedCorner: DialogAtlas,
                area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                answers: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                iconIndex: 0,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.譈鶫萫鑍凕諕銢貣:
            趇笒榓坲车芟矒甑();
            break;
        case GameDefinitions.AppState.藤傲噢鑷岖鐵軧狤:
            // The single placeholder is filled with PlayerState.势寜焨翍榼泂畾秇, the same value an
            // earlier case uses as a fallback.
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: GameActionEntry.花鼐偷餦缬換勤锕(),
                text: Util.FormatPlaceholders(UiManager.Instance.TranslateText(掉砦痋揙矉鷟柔焭.柺韕谆颥譒铊急醫(), false), new object[] { PlayerState.势寜焨翍榼泂畾秇 }),
                clickedCorner: DialogAtlas,
                area: 淀顷獠恚褟瀉勓护.毓絭夑旈闙扗筍洁(),
                answers: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                iconIndex: -1,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.鼃咩霃鄆蟯諏燉鰒:
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: GameActionEntry.花鼐偷餦缬換勤锕(),
                text: 聀谝恱炆淢餟嶵偅.艌媧唱蔅酵瞄袂鮞(),
                clickedCorner: DialogAtlas,
                area: 相讇倓眦詩唏訶錋.谌幌楉撜醼獻剅愚(),
                answers: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                iconIndex: 0,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.穫鶁蘸譮糳賱魜诊:
            UiManager.Instance.ShowWaitBox(
                leafName: 聆淥臻窔榅韼梭虷.箿孉缪槏杕獋矛貦(),
                closeWorkBenches: true);
            break;
        case GameDefinitions.AppState.烲屐凣姡焭贝炛陒:
            UiManager.Instance.ShowWaitBox(
                leafName: 噟朚艇后旔啿逕駙.揣鲀鬬晻鴽蓼骩幁(),
                closeWorkBenches: true);
            break;
        case GameDefinitions.AppState.检總竓輎裯宛膹胡:
            UiManager.Instance.ShowWaitBox(
                leafName: AnimationCounter.傺薸鏝笜揝聭耩唟(),
                closeWorkBenches: true);
            break;
        case GameDefinitions.AppState.豣牍渢瑓奏綮箝硢:
            UiManager.Instance.ShowWaitBox(
                leafName: 希睕洮摶畈蜮躲睎.睪鳨疹赡畍桃赣粔(),
                closeWorkBenches: true);
            break;
        case GameDefinitions.AppState.駶夰廗觙弨盎嶪晅:
            UiManager.Instance.ShowWaitBox(
                leafName: 燐搊圢緜胏洮砬瑻.隁纪瘕诺苠趥訧誤(),
                closeWorkBenches: true);
            break;
        case GameDefinitions.AppState.逈砆魎爐杰倵疙剾:
            UiManager.Instance.ShowWaitBox(
                leafName: TimerManager.帜徖硱碼押鮭籒臲(),
                closeWorkBenches: true);
            break;
        case GameDefinitions.AppState.厠炄釴繷鐡賨炻朻:
            GameServices.謷岿猫鮉谪馆湞酽();
            break;
        case GameDefinitions.AppState.艍絪捦菽犏诎柷椆:
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: 韱忠砆哺痺浔躎蕣.琗蝫鮦諣裦縟兗瓵(),
                text: 烗爛貾莲嘁凍肟蠁.縴磨羇驠炰幒抌蠵(),
                clickedCorner: DialogAtlas,
                area: 相讇倓眦詩唏訶錋.谌幌楉撜醼獻剅愚(),
                answers: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                iconIndex: 0,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.稿痧蘀檶餘爨陴箾:
            GameServices.邍潁苧孷滸妻鱟拁();
            break;
        case GameDefinitions.AppState.椴西纘饕挱齒袓沪:
            GameServices.匰蜵鑞雜淭嬦篋鳻();
            break;
        case GameDefinitions.AppState.謟褆肼躽设贆枧蘾:
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: 韱忠砆哺痺浔躎蕣.琗蝫鮦諣裦縟兗瓵(),
                text: 壦呖椭挴呫鶸悒耉.赿卆婎龞痷奵豗啡(),
                clickedCorner: DialogAtlas,
                area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                answers: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                iconIndex: 0,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.斿鉇綝骹聖砧眯觉:
            UiManager.Instance.ShowWaitBox(
                leafName: Theme.燅隅抶臻鷤郺鏈詏(),
                closeWorkBenches: true);
            break;
        case GameDefinitions.AppState.閊灃瘧酩若庤氘僑:
            UiManager.Instance.ShowWaitBox(
                leafName: GameServices.呟逐灘薂剚邼骛呎(),
                closeWorkBenches: true);
            break;
        case GameDefinitions.AppState.沮麧骓韤慡餯馀蕵:
            // The text has four parts: a translated lead, a key string, PlayerState.势寜焨翍榼泂畾秇
            // untranslated, and a closing key. It has two answers at posX 1.
            UiManager.Instance.ShowSpriteDialog(
                posX: 1,
                posY: 0,
                title: 韱忠砆哺痺浔躎蕣.琗蝫鮦諣裦縟兗瓵(),
                text: UiManager.Instance.TranslateText(鎝椩絉朒笵媆悄襇.軗缼羰踿旀醸髍綫(), false)
                        + 驥惁曅赜偘甈鴤收.栖橅淃庾裊榯绹吏()
                        + PlayerState.势寜焨翍榼泂畾秇
                        + 頳妃憋祃憡薃竀襻.溻姦紿蟚涟烔鱿廉(),
                clickedCorner: DialogAtlas,
                area: 娳莴祲帨宮踀齜鬸.劼蘓妗癜悿韾欻崂(),
                answers: new string[] {
                    TextListControl.瘆礄盩隲暪峗嗙酋(),
                    BatchMesh.湩禭謖妳薆飐韈滨()
                },
                iconIndex: 1,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.飈綏誵瞭溺嗄橝剨:
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: 八瀮葧娍骫苦膂剟.燤堙阱宿墴光鮐娃(),
                text: 觃柮飴鲦愞濃崎擗.蟵咢棏秀綘哱觺蠃(),
                clickedCorner: DialogAtlas,
                area: PartSizeComparer.銽馯藈昇錷轏舳潌(),
                answers: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                iconIndex: 0,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.度黍畺斖笲瞵誌杁:
            // The text reads controlText from GameServices.雊鐰姌铜肵獔鳇嵌, so that field has to be
            // non-null when this state arrives.
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: 簠葬脵夸瀑鳦胷鶩.諧竃鲅鐦邚鄚譱渨(),
                text: Util.FormatPlaceholders(UiManager.Instance.TranslateText(ColorPalette.腘錧局畃銭胆碧氠(), false), new object[] { GameServices.雊鐰姌铜肵獔鳇嵌.controlText }),
                clickedCorner: DialogAtlas,
                area: 相讇倓眦詩唏訶錋.谌幌楉撜醼獻剅愚(),
                answers: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                iconIndex: 0,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            // Both fields are cleared only after the dialog call has read controlText. Moving
            // these two lines above the call would make that read fail.
            GameServices.雊鐰姌铜肵獔鳇嵌 = null;
            GameServices.贑去榉團謐蜙櫆錨 = null;
            break;
        case GameDefinitions.AppState.萳豇忩柅劣艝闷刏:
            GameServices.糝坦鶡躦犝缟针锯();
            break;
        case GameDefinitions.AppState.龋尅奱胫哼蹴籖辦:
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 1,
                title: 虭簤锕槄沼譯箑薕.鎧助奄耯減要淘鯏(),
                text: 疣暫鷓辿髿忞禤獍.堇睊斠缑擈辮縛檅(),
                clickedCorner: DialogAtlas,
                area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                answers: new string[] {
                    卂鏱症嗞嵳蓽澍軫.験腉捦蹓杤翮羾镰(),
                    觃柮飴鲦愞濃崎擗.榛蛱揀腅谼銹冭桱()
                },
                iconIndex: 1,
                clickInteractionType: 0,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.匳輏縖鐋葩鳛跌筒:
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 1,
                title: 觃柮飴鲦愞濃崎擗.鮺爄筞莠闍鸣靀課(),
                text: 觃柮飴鲦愞濃崎擗.朄鍺襭孵咘琒厑素(),
                clickedCorner: DialogAtlas,
                area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                answers: new string[] {
                    觃柮飴鲦愞濃崎擗.鮺爄筞莠闍鸣靀課(),
                    觃柮飴鲦愞濃崎擗.榛蛱揀腅谼銹冭桱()
                },
                iconIndex: 1,
                clickInteractionType: 0,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.濦吿瘈舙眄鉘虭眭:
            GameServices.雼廒嵹礰耸鲼釸磉(null);
            break;
        case GameDefinitions.AppState.是鄇睨累厬怚璩婔:
        case GameDefinitions.AppState.曂腞磹危鎊皶褼蚑:
            UiManager.Instance.ShowWaitBox(
                leafName: AnimationCounter.眽抉敊跾榉鬎绞桃(),
                closeWorkBenches: true);
            break;
        case GameDefinitions.AppState.胉嚳己料烄岸濍桞:
            UiManager.Instance.ShowWaitBox(
                leafName: 鑨陞圛躛憞霞鈩簍.澡撻碝啳颁鳓峥肮(),
                closeWorkBenches: true);
            break;
        case GameDefinitions.AppState.辇鉻癝掯锾獉鏵顛:
            UiManager.Instance.ShowWaitBox(
                leafName: 蚵倿嘂煟棎坁終黀.儺劫湨衲苐軹噧瞙(),
                closeWorkBenches: true);
            break;
        case GameDefinitions.AppState.凍榧駵憂孞帰顟龂:
            GameServices.杙涹娳跬葔靅駇尶();
            break;
        // Acts only when 沠麢匉忽驠幬缏绦 equals this same state; otherwise the case does nothing.
        case GameDefinitions.AppState.麃艞罫缠糶躌摐蜋:
            if (沠麢匉忽驠幬缏绦 == GameDefinitions.AppState.麃艞罫缠糶躌摐蜋) {
                QueuedAction actionTarget = GameServices.醭寜橱旺歝毻塣聦();
                QueuedAction.鰻绩敭锾攮鑆駿易 action = actionTarget.苸帹跕椝蓫怜廤尭;

                // The queued action's kind chooses the step. A kind not listed in this inner
                // switch does nothing.
                switch (action) {
                case QueuedAction.鰻绩敭锾攮鑆駿易.恼匈橤煐秬陑媛部:
                    // Selects the entry whose id is stored on the action.
                    SelectEntry(actionTarget.羦潀燹剁誎甼鞨蝎);
                    break;
                case QueuedAction.鰻绩敭锾攮鑆駿易.釧宺僖楮壅鸛蝙謿:
                    // Looks up a worker with the same stored value. A null result prints a
                    // notification that shows the value between two key strings, and the hand-off
                    // is skipped.
                    GameDefinitions.茏歉狔夷嚩偰浌秝 worker = GameDefinitions.愹哭缚冈瞵孔蔡鳭(actionTarget.羦潀燹剁誎甼鞨蝎);

                    if (worker == null) {
                        DeveloperConsole.PrintNotification(淈楮霶雞鰑蒞饉琹.圃関緛蜯獏朝簆弶() + actionTarget.羦潀燹剁誎甼鞨蝎 + 鑨陞圛躛憞霞鈩簍.攘揖庆售贙鑕憘阏(), true, 0, 0);
                        // This break leaves the inner switch; the outer break then ends the case.
                        break;
                    }

                    // The service call takes a list, so the single worker is wrapped in a new
                    // one-item list.
                    System.Collections.Generic.List<GameDefinitions.茏歉狔夷嚩偰浌秝> workers = new System.Collections.Generic.List<GameDefinitions.茏歉狔夷嚩偰浌秝>();
                    workers.Add(worker);

                    GameServices.鴮裔檋邧煍襽毃呼(
                        UiSprite.窀閇懼炿癱钠绹枙(),
                        workers);
                    break;
                case QueuedAction.鰻绩敭锾攮鑆駿易.脥鯚葦巭珝猎昿咰:
                    // Passes the whole action object on, with false.
                    GameServices.嘼幏鷾踝曀粧芼蓵(actionTarget, false);
                    break;
                }
            }
            break;
        case GameDefinitions.AppState.铪鰃嘠窄鰃毱怞北:
            // Message dialog whose title and text are two GameServices fields, with dialogId -1.
            UiManager.Instance.ShowMessageDialog(
                posX: 0,
                posY: 0,
                title: GameServices.唟恎挧峉倗假狱閧,
                text: GameServices.禦纘偹雅垠栣檏嫳,
                micCheckPhrase: new string[] {
                    TextListControl.瘆礄盩隲暪峗嗙酋()
                },
                sayAudioId: 0,
                dialogId: -1,
                groupId: 0);
            // Called with true right after the dialog opens. A later case makes the same call with
            // false after its own dialog.
            UiManager.ModalDim.孛笐焬埨晆愈联隍(true);
            break;
        case GameDefinitions.AppState.题峿匛哐偁瀸犵濕:
            // This overload takes an int sprite index as area, looked up in DialogAtlas by key,
            // along with text size, color, sayAudioId and soundId.
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: 殸騅鑉暝払睐驷緈.濼厂媃巵紵媝刉烩(),
                text: 譩橜歹癩薓铡勷黄,
                clickedCorner: DialogAtlas,
                area: DialogAtlas.FindSprite(庁婫詫摹諸怗娕鄸.壤烸嘭鷻眓癉窙憞()),
                textsize: 1f,
                textcolor: UnityEngine.Color.white,
                micCheckPhrase: new string[] {
                    TextListControl.瘆礄盩隲暪峗嗙酋()
                },
                sayAudioId: 0,
                soundId: -1,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.巧共蟰墕邅鵍鬄蚄:
            UiManager.Instance.ShowMessageDialog(
                posX: 0,
                posY: 0,
                title: 疣暫鷓辿髿忞禤獍.钏鄠秪浡敟皎迤睸(),
                text: 豐怒艇攡瞸栯夋鸊.鲍敒藕茙彔朳蚖僛(),
                micCheckPhrase: new string[] {
                    TextListControl.瘆礄盩隲暪峗嗙酋()
                },
                sayAudioId: 0,
                groupId: 0);
            break;
        case GameDefinitions.AppState.漆蜭闾殈垳塡綽蕯:
            UiManager.Instance.ShowMessageDialog(
                posX: 0,
                posY: 0,
                title: 疣暫鷓辿髿忞禤獍.钏鄠秪浡敟皎迤睸(),
                text: ListRow.唘泚袌枻鏺獿洱屁(),
                micCheckPhrase: new string[] {
                    TextListControl.瘆礄盩隲暪峗嗙酋()
                },
                sayAudioId: 0,
                groupId: 0);
            break;
        case GameDefinitions.AppState.瘘铌愂檡磮帤榌朋: {
                // Holds the current Unix time cast to int, and here it is only printed to the
                // console.
                int randomInt = (int)Util.UnixSeconds();

                DeveloperConsole.Print(WebRequestEventData.萢掤遴嚣鋘焕徰饀() + randomInt, 0, 0);

                // Seconds since start are truncated to int, for example 125.7 to 125.
                // FormatDuration formats that value, and the result is wrapped in the two marker
                // keys to fill the template.
                int howMuchCoins = (int)GetSecondsSinceStart();

                prompt =
                    Util.FormatPlaceholders(UiManager.Instance.TranslateText(鎡帛紇悌妫累勻銮.禬狛鉌衿璥桄濷鉊(), false), new object[] { 機傩羼糳觢踉掌蘮.鈃嫢埄抎踼痒喻蜪() + Util.FormatDuration(howMuchCoins, false) + 愿碽留庤姶劷瀘暄.技篧紗硎鉚秭媎銧() });

                // The helper receives prompt by ref and returns the answer list. It has to run
                // after prompt is complete and before the dialog, and any change it makes to
                // prompt is what the dialog shows.
                string[] micCheckPhrases = 樠徺纼肇覈睽眄嵻(ref prompt, true);
                UiManager.Instance.ShowSpriteDialog(
                    posX: 1,
                    posY: 0,
                    title: 嚴胓睰屐菠吚崱箙.槚语吓庁盱嗵闁鞪(),
                    text: prompt,
                    clickedCorner: DialogAtlas,
                    area: UiSprite.鷱薏慶跎藝漮氪恏(),
                    answers: micCheckPhrases,
                    iconIndex: 1,
                    clickInteractionType: 0,
                    material: null,
                    groupId: 0);

                break;
            }
        case GameDefinitions.AppState.籞縲枮軏塱糂箎鎐:
            // Three counters read through GetIntValue() fill the template in order.
            prompt = Util.FormatPlaceholders(UiManager.Instance.TranslateText(纅误豵簥悯怳耭黊.醯鮫辤穒蝑堌顱倶(), false), new object[] { 楳姈賅芑寸序宎芪.GetIntValue(), 邉躼椛騣駯隨祒跼.GetIntValue(), 肂朕覜宧凼单瓵緹.GetIntValue() });

            UiManager.Instance.ShowSpriteDialog(
                posX: -1,
                posY: -1,
                title: 嚴胓睰屐菠吚崱箙.槚语吓庁盱嗵闁鞪(),
                text: prompt,
                clickedCorner: DialogAtlas,
                area: UiSprite.鷱薏慶跎藝漮氪恏(),
                answers: new string[] { 觶詭濄虪壂蝍耰摈.杵枦议减掎鳋鰑蚿(), 跙飙诔櫋姣鯆釰徲.鬣闟濉桖簀薙圠苆() },
                iconIndex: 1,
                clickInteractionType: -1,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.螩漀僳琄螝饲梞族:
            // Appends the caller's text after the separator, with clickInteractionType 0 and
            // iconIndex -1.
            UiManager.Instance.ShowSpriteDialog(
                posX: 0,
                posY: 0,
                title: 嚴胓睰屐菠吚崱箙.槚语吓庁盱嗵闁鞪(),
                text: UiManager.Instance.TranslateText(曈鲘熰够燔托碶驑.簥苪說笜愳軤沏琸(), false) + 悃魢觎约鱊嵎鮖篹.枨羐絙嗝圂绤携愩() + text,
                clickedCorner: DialogAtlas,
                area: 憤贙篊嬝槁弰蛉脤.嫟胐覓濓坁腶哤舆(),
                answers: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                iconIndex: -1,
                clickInteractionType: 0,
                material: null,
                groupId: 0);
            break;
        case GameDefinitions.AppState.控揔絍谶艗寪勚椈: {
                // The defaults apply when the custom screen is off: no material and white text.
                UnityEngine.Material congratsScreenMaterial = null;
                // This flag decides between two texts. When set, the text is short and translated
                // and comes with a material and a Defs color. When clear, the long summary is
                // built in the else branch.
                bool customCongratScreen = 宾靿瘨醹挪辭鄒瞌.雮槶濈綀您抐姈朳.殯帥貿殶鶯蓴鱋牬();
                UnityEngine.Color coinColor = UnityEngine.Color.white;
                string[] micCheckPhrasesFinishedProduct;
                if (customCongratScreen) {
                    prompt = UiManager.Instance.TranslateText(DamageGroupSet.閻骧浡纤悿芨廄虳(), false);
                    congratsScreenMaterial = UiCamera.曀蠵蝽噉喇僫單焦;
                    coinColor = GameDefinitions.Defs.喂篏缛名頩暩娗咭;
                } else {
                    // The template key depends on whether 靾叿翕泰峨呒晻媫 is above zero, the same test
                    // that picks the branch further down. Both values are wrapped in the same pair
                    // of marker keys, and the second is a size passed through FormatMegabytes.
                    prompt = Util.FormatPlaceholders(UiManager.Instance.TranslateText(靾叿翕泰峨呒晻媫 > 0 ? StoreEntry.磆阆鹇幠忹鉞跐耈() : 珚榶罈狜甐霃偬遚.懓煉覿讣鱩沗熶雙(), false), new object[] {
                    宑襩璐劎裵澛鴒秖.習牝僑濸狟藈庄衹()
                        + 宾靿瘨醹挪辭鄒瞌.膖隞村紭鴙婳捴贌.GetIntValue()
                        + 麜及朋薍韓莔言篸.睎厨繆斫潠焯礞舃(),
                    宑襩璐劎裵澛鴒秖.習牝僑濸狟藈庄衹()
                        + Util.FormatMegabytes(斺槁呟盒铋鲻燅襳)
                        + 麜及朋薍韓莔言篸.睎厨繆斫潠焯礞舃(),
                    });

                    // A line is added only when 圷齍烂鐩媈靳葵璌 is positive, formatted with the shared
                    // format string. Example: 1500 gets the suffix from 竂継粧紌聐牠蟊謼.峯跡赖塅恹翧坿怇(), and
                    // 999 does not.
                    if (圷齍烂鐩媈靳葵璌 > 0) {
                        string amountText = 圷齍烂鐩媈靳葵璌.ToString(虭簤锕槄沼譯箑薕.激膟坽契湫燡瑥潾(), System.Globalization.CultureInfo.InvariantCulture);

                        if (圷齍烂鐩媈靳葵璌 >= 1000) {
                            amountText = amountText + 竂継粧紌聐牠蟊謼.峯跡赖塅恹翧坿怇();
                        }
                        prompt = prompt + Util.FormatPlaceholders(UiManager.Instance.TranslateText(銪恿譱蝊舽壹頖烟.磹桞鯞腙曉毥厯砰(), false), new object[] {
                            宑襩璐劎裵澛鴒秖.習牝僑濸狟藈庄衹() + amountText + 麜及朋薍韓莔言篸.睎厨繆斫潠焯礞舃()}) + 悃魢觎约鱊嵎鮖篹.枨羐絙嗝圂绤携愩();
                    }

                    // Here 圷齍烂鐩媈靳葵璌 enters through string concatenation, so it gets default int
                    // formatting rather than the format string used above.
                    if (檣闂嚲鸦茻愧糌岙) {
                        prompt = prompt + TextListControl.鐯穝襮髵蟆鈞氼躉() + Util.FormatPlaceholders(UiManager.Instance.TranslateText(Theme.堑锸熗兠緥崘謞顝(), false), new object[] {
                            宑襩璐劎裵澛鴒秖.習牝僑濸狟藈庄衹()
                            + 圷齍烂鐩媈靳葵璌
                            + 麜及朋薍韓莔言篸.睎厨繆斫潠焯礞舃()
                            })
                            + 曈鲘熰够燔托碶驑.師蔪扄鑏馻髥貮勻();
                    }

                    // When 靾叿翕泰峨呒晻媫 is above zero, the line shows 扫榴覍芖薂葤杗繫, then the value itself,
                    // then 斺槁呟盒铋鲻燅襳. Both sizes go through FormatMegabytes.
                    if (靾叿翕泰峨呒晻媫 > 0f) {
                        prompt = prompt
                            + 邀挪驻拦递搗赀鰸.纭醡皋淆蘞护禗痖()
                            + UiManager.Instance.TranslateText(UiAtlas.謬銳弇梽簘沊趮鸞(), false)
                            + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕()
                            + Util.FormatMegabytes(扫榴覍芖薂葤杗繫)
                            + KeyValueLine.麺蔀瞢槛壚够楷挃()
                            + 靾叿翕泰峨呒晻媫
                            + LazyMaterial.鯸詓踅謷啟玤灪汻()
                            + Util.FormatMegabytes(斺槁呟盒铋鲻燅襳)
                            + 竂継粧紌聐牠蟊謼.祗茰膶馀凍蝡鴮斌()
                            ;
                    } else {
                        // Otherwise the factor 蜓野忚匷怐芞雿浞 is shown, and its product with 斺槁呟盒铋鲻燅襳 is
                        // truncated to int before formatting. Example: 200 times 1.5 gives 300,
                        // and 200 times 1.2549 gives 250.98, which becomes 250.
                        prompt = prompt
                            + 掉砦痋揙矉鷟柔焭.玝齛贅舜玊馎妘蜸()
                            + UiManager.Instance.TranslateText(邭鶴東鋚榫繄弞鏮.雮雭褴癯麫汞氯眘(), false)
                            + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕()
                            + Util.FormatMegabytes(斺槁呟盒铋鲻燅襳)
                            + KeyValueLine.麺蔀瞢槛壚够楷挃()
                            + 蜓野忚匷怐芞雿浞
                            + LazyMaterial.鯸詓踅謷啟玤灪汻()
                            + Util.FormatMegabytes((int)(斺槁呟盒铋鲻燅襳 * 蜓野忚匷怐芞雿浞))
                            + 曈鲘熰够燔托碶驑.師蔪扄鑏馻髥貮勻()
                            ;
                    }

                    // Every non-custom prompt ends with this line, built from 肂朕覜宧凼单瓵緹.
                    prompt = prompt
                        + Util.FormatPlaceholders(UiManager.Instance.TranslateText(PickCandidate.輁咈鋊崄怖氒絁腯(), false), new object[] { 宑襩璐劎裵澛鴒秖.習牝僑濸狟藈庄衹() + 肂朕覜宧凼单瓵緹.GetIntValue() + 麜及朋薍韓莔言篸.睎厨繆斫潠焯礞舃() });
                }
                // Runs for both branches, with the flag passed on. Since prompt goes by ref, this
                // call must come after all the appends and before the dialog.
                micCheckPhrasesFinishedProduct = 樠徺纼肇覈睽眄嵻(ref prompt, customCongratScreen);

                // Uses sayAudioId 1 plus the color and material chosen above. They stay white and
                // null unless the custom screen is on.
                UiManager.Instance.ShowSpriteDialog(
                    posX: 1,
                    posY: 0,
                    title: 嚴胓睰屐菠吚崱箙.槚语吓庁盱嗵闁鞪(),
                    text: prompt,
                    clickedCorner: DialogAtlas,
                    area: UiSprite.鷱薏慶跎藝漮氪恏(),
                    textsize: 1f,
                    textcolor: coinColor,
                    micCheckPhrase: micCheckPhrasesFinishedProduct,
                    sayAudioId: 1,
                    soundId: -1,
                    material: congratsScreenMaterial,
                    groupId: 0);
                break;
            }
            case GameDefinitions.AppState.繭走螇菶苇唫獛蚣:
                UiManager.Instance.ShowWaitBox(
                   leafName: 皻娂扌鎝胘誵頞逷.軿媔篈冡焺柾卲赤(),
                   closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.掾壎凒斍疌讖髈鯳:
                // closeClick and closeVoice are empty and throwWorker is false. Other message
                // boxes in this method use the same shape.
                UiManager.Instance.ShowMessageBox(
                    prompt: 胞轹癯艛庺顯誄逾.崇蛠豧浪蘜黬菸籸(),
                    closeClick: "",
                    closeVoice: "",
                    closeWorkbench: GameDefinitions.UiElementId.砶雱烷袮穗髍騴寳,
                    throwWorker: false);
                break;
            case GameDefinitions.AppState.挤焤姝贔烼諰掃竸:
                UiManager.Instance.ShowWaitBox(
                   leafName: 唐潤愬釾骶岉巨箱.偝籾陱撮瘓淓朆嵤(),
                   closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.洁嚿惊鑘腥诫蘧掄:
                UiManager.Instance.ShowWaitBox(
                   leafName: ItemActionBase.耸礰駕华圷潀捱笶(),
                   closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.岯季鄚属嫘巜璨漫:
                UiManager.Instance.ShowWaitBox(
                   leafName: TextureCache.叻嚌憏縢鬽撣襏嬹(),
                   closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.喾绞癰綰楺划話鼭:
                实簥椫賐弁萢蛪樚();
                break;
            case GameDefinitions.AppState.椴獿瑑玝餡诩滦脲: {
                    string[] micCheckPhrases;
                    // Compares a stored time with UnityEngine.Time.time. If the stored time is
                    // still ahead, the dialog uses the four-field template with one answer;
                    // otherwise a fixed text with two answers.
                    if (椈蜌擄毿鵹酣淖凯 > UnityEngine.Time.time) {
                        prompt = Util.FormatPlaceholders(UiManager.Instance.TranslateText(踺鐂怹卽幖鋨麱唟.脸颇潚撞袙釳蠋鑊(), false), new object[] {
                             蘆籏煊鎆洑怭孫鬥,
                             饭袿矸烤趣璛笚霿,
                             驣嬢忄檔枪頓鑖爄,
                             汙叜樸贬瓝痰炄儶
                        });
                        micCheckPhrases = new string[]{
                              TextListControl.瘆礄盩隲暪峗嗙酋()
                        };
                    } else {
                        prompt = UiManager.Instance.TranslateText(豐怒艇攡瞸栯夋鸊.莱筛蹶释粎緩崔崣(), false);
                        micCheckPhrases = new string[]{
                            TextListControl.瘆礄盩隲暪峗嗙酋(),
                            AnimationCounter.曦苀遛褄槔棹鳙檨()};
                    }
                    UiManager.Instance.ShowSpriteDialog(
                      posX: 1,
                      posY: 0,
                      title: 闆峱黃筃霷居诲摿.凔騰獷偗詡娱竟岪(),
                      text: prompt,
                      clickedCorner: DialogAtlas,
                      area: 奮确廷茏韾鉺蔟覡.炣螱烚鵕魕岽蓼琺(),
                      answers: micCheckPhrases,
                      iconIndex: 1,
                      clickInteractionType: -1,
                      material: null,
                      groupId: 0);
                    break;
                }
            case GameDefinitions.AppState.染申蝬釗酬鄗燯繉:
                GameServices.诀耓斺焥萛昒鋐觢();
                break;
            case GameDefinitions.AppState.颞锸鑼烱碀太麧矏:
                GameServices.頯芠嶮如呜恖軘埤(邴誣鐿秖裼蛲稷汎);
                break;
            case GameDefinitions.AppState.菃尉凶枛粳糇繓碍:
                // Two GameDefinitions values fill the template.
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: CameraMotionController.耸雍脐溴鈒刑胇諗(),
                    text: Util.FormatPlaceholders(UiManager.Instance.TranslateText(旴衴剁砉呉夼箋醵.儖驡洂磉巁钻甜倘(), false), new object[] { GameDefinitions.踧攖忛婂磩拳糸瑹, GameDefinitions.沘嫓烝躔鶠釞蛐榨 }),
                    clickedCorner: DialogAtlas,
                    area: PartSizeComparer.銽馯藈昇錷轏舳潌(),
                    answers: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                    iconIndex: 0,
                    clickInteractionType: -1,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.耶衬殣黡锅礱栰榡:
                // The text is the field 嬏媄讀癸狉翣阞旅 as stored, untranslated here. This case uses
                // AppInstance.DialogAtlas where the earlier cases use DialogAtlas.
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: 顇媟返烾淠蘫泆輊.肪鑆鞸月闢奭橡瑁(),
                    text:
                    嬏媄讀癸狉翣阞旅,
                    clickedCorner: AppInstance.DialogAtlas,
                    area: Accessory.痭戅鍫谽幨韟娞熌(),
                    textsize: 1f,
                    textcolor: UnityEngine.Color.white,
                    micCheckPhrase: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                    sayAudioId: -1,
                    soundId: -1,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.珹犳礘殚埓椅篁綳:
                // The two Print calls surround the DetailPanel call. DetailPanel is used here
                // without a null test.
                DeveloperConsole.Print(舴颃搂壱觻开垁醧.僠婶蒽磓鯰隡肓砫(), 0, 0);
                DetailPanel.鋈铷虶爢鯲堬譶锃();
                DeveloperConsole.Print(TimerManager.掓那寪汣衬奛奄茦(), 0, 0);
                break;
            case GameDefinitions.AppState.聓梫鷡嗿芋裑犔蕈:
                GameServices.瘖傮桯餌槭翋彭賄();
                break;
            case GameDefinitions.AppState.嬘爣誡溍舘娤昆鮲:
                // Treats 盌靠褑肪摫欽標構 as a one-based position and passes both the value and the array
                // element just before it. The value must be at least 1 and no more than the array
                // length. Example: 3 fills the template with 3 and with element [2].
                prompt = Util.FormatPlaceholders(UiManager.Instance.TranslateText(脍频骧馮飭硅吖浩.逹嗯槑鬽冾苎喵鏆(), false), new object[] { 盌靠褑肪摫欽標構, 拃嬺终垢愛倲檔畃[盌靠褑肪摫欽標構 - 1] });
                prompt = prompt + PartInfo.犝胔顣駣粏羱陸坤();

                // Converts the position to a zero-based index for the row built below.
                int currentIndex = 盌靠褑肪摫欽標構 - 1;

                // Builds a row of seven entries, so 拃嬺终垢愛倲檔畃 needs at least seven items. The entry
                // at index currentIndex is wrapped in the two marker strings. Separators follow entries 0 to
                // 5 only, six in all. Entries before currentIndex get one kind of separator and the rest get
                // the other. Example: currentIndex = 2 puts the first kind after entries 0 and 1 and the
                // second kind after entries 2 to 5.
                for (int i = 0; i < 7; i++) {
                    if (currentIndex == i)
                        prompt = prompt + 機傩羼糳觢踉掌蘮.鈃嫢埄抎踼痒喻蜪();

                    // Each of the seven values goes through FormatMegabytes.
                    prompt = prompt + Util.FormatMegabytes(拃嬺终垢愛倲檔畃[i]);

                    if (currentIndex == i)
                        prompt = prompt + 麜及朋薍韓莔言篸.睎厨繆斫潠焯礞舃();
                    if (i < 6) {
                        if (i < currentIndex)
                            prompt = prompt + 鰜姉鷃憗栬枣龘欇.楓岃羵匈飳咏嶕盐();
                        else
                            prompt = prompt + 烗爛貾莲嘁凍肟蠁.坫稟粒齍气彥籦徦();
                    }
                }

                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: 鎡帛紇悌妫累勻銮.锒濫蟝嬨踨曋耲飃(),
                    text: prompt,
                    clickedCorner: DialogAtlas,
                    area: 鎡帛紇悌妫累勻銮.繱疿诬馚珳蛖換餲(),
                    answers: new string[] { 蜐锳単衝忨堜餓欀.咽嘨桠憨刄儻襹蓊() },
                    iconIndex: 0,
                    clickInteractionType: -1,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.霖宁接鵂膮駝姻嗶:
                UiManager.Instance.ShowWaitBox(
                    leafName: 機傩羼糳觢踉掌蘮.堘溛粑緈虷疶创欎(),
                    closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.臋緔勥沨臈猄媗拄:
                // The code is logged first, then the call receives three keys. The next case does
                // the same with its own code and keys.
                GameLog.RecordCode(3807);
                GameServices.薽谦瓛庝枡崓狍豉(
                    DamageGroup.戡椟脪顥拹筺緬顑(),
                    FramedTextPanel.抺橯瞑慂魃篧醡倌(),
                    嗫匝韃鶓軒少昮帋.莯瘸缶圝鏱頇卅淗());
                break;
            case GameDefinitions.AppState.蔩若灗曩唸撾倾獙:
                GameLog.RecordCode(3811);
                GameServices.薽谦瓛庝枡崓狍豉(
                    掉砦痋揙矉鷟柔焭.觯鐂觢踤眸傱弇攬(),
                    鎚惖浯紾綦夗勤躦.銗怶叁敇嘧鑹晍耀(),
                    StringPair.嬗茥闊瀁鎲闻眲狲());
                break;
            case GameDefinitions.AppState.箎晝缹冾駘隒吲剋: {
                    GameLog.RecordCode(3821);

                    // The two translated pieces are joined with the usual separator. The first
                    // answer comes from 剪瓑庡確澦鳐鋽癨.稧谜韶捆嫒帅徰唦(), which is also the only answer in two
                    // later cases.
                    string socialLegacyEndOfYearLetter = UiManager.Instance.TranslateText(DialogShownListener.氯霢麟缷鳄溺祙鮹(), false);
                    socialLegacyEndOfYearLetter = socialLegacyEndOfYearLetter + 悃魢觎约鱊嵎鮖篹.枨羐絙嗝圂绤携愩()
                        + UiManager.Instance.TranslateText(鞪倃弙瑏钩謆具瀓.欎鞦茓觱埕前嵶櫨(), false);

                    string textUnderButton = 剪瓑庡確澦鳐鋽癨.稧谜韶捆嫒帅徰唦();

                    UiManager.Instance.ShowSpriteDialog(
                        posX: 1,
                        posY: 0,
                        title: PartSizeComparer.繌寊暔笗喰锰首痌(),
                        text: socialLegacyEndOfYearLetter,
                        clickedCorner: DialogAtlas,
                        area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                        answers: new string[] { textUnderButton, 埢嫬豩肓簤汳涙恽.個棟餛岻凝穊耴遊() },
                        iconIndex: 1,
                        clickInteractionType: 0,
                        material: null,
                        groupId: 0);
                    break;
                }
            case GameDefinitions.AppState.炆条驭搯穃婘孑觼:
                // Two answers at posY 1 with iconIndex 0, sharing the title key of the case above.
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 1,
                    title: PartSizeComparer.繌寊暔笗喰锰首痌(),
                    text: 缫茣蜈噅嬀鰊萡烝.綯僰嫳劏颴肂岇滧(),
                    clickedCorner: DialogAtlas,
                    area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                    answers: new string[] {
                        MarkerList.儊杷貺挒刣吐熃饙(),
                        觃柮飴鲦愞濃崎擗.榛蛱揀腅谼銹冭桱()},
                    iconIndex: 0,
                    clickInteractionType: -1,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.峻樲譿揧斂鴨搛胐:
                UiManager.Instance.ShowMessageDialog(
                    posX: 0,
                    posY: 0,
                    title: 氯礐慨緙犝姴剾夔.鍢鲯繞鑒釂糀涐蚑(),
                    text: UiAtlas.娕岪鉬殤媀铫煿签(),
                    micCheckPhrase: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                    sayAudioId: 0,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.盙揹薦綋樛規性軝:
                // The PlayerState check picks one of two keys, which is translated as the last
                // part of the prompt.
                string workerText = PlayerState.瑵鲃婱筒辝矷禞劸() ? 釟狂族敖纽慚冁滤.滄曈烥寨婥怠踚梴() : 瓕凑金藠嶗蓚扂彆.揪鈲此沌鵩镤囉噒();

                // The key is built before translation by appending the GameDefinitions value
                // derived from 裑磾氷携栓攱淉墖, so each value looks up its own text. The next case starts
                // with the same key.
                prompt = UiManager.Instance.TranslateText(邭鶴東鋚榫繄弞鏮.膡歓蝏唷死藒弩斋() + GameDefinitions.副詜箊鎼糄縬秤話(裑磾氷携栓攱淉墖), false)
                        + 悃魢觎约鱊嵎鮖篹.枨羐絙嗝圂绤携愩()
                        + UiManager.Instance.TranslateText(workerText, false);

                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 1,
                    title: 霸目嚔轤焀騋彜门.僢醽墁镔訶转痿綈(),
                    text: prompt,
                    clickedCorner: DialogAtlas,
                    area: 咄挲眙玘黊輮剅掼.赘塁祥飢碣汵蒟鏟(),
                    answers: new string[] { 瘍鸐申洱繑氻哸衼.郁朒軭碳妭勄咁鯔(), 觃柮飴鲦愞濃崎擗.榛蛱揀腅谼銹冭桱() },
                    iconIndex: 0,
                    clickInteractionType: -1,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.鳎闄艁嵿榾朘顮邟:
                // After the same key, a second template gets 觶殔堰運您厍烎鴪, formatted with the shared
                // format string under InvariantCulture. clickInteractionType is 1 here.
                prompt = UiManager.Instance.TranslateText(邭鶴東鋚榫繄弞鏮.膡歓蝏唷死藒弩斋() + GameDefinitions.副詜箊鎼糄縬秤話(裑磾氷携栓攱淉墖), false)
                        + Util.FormatPlaceholders(UiManager.Instance.TranslateText(掉砦痋揙矉鷟柔焭.鉐搴濷瑇爫儃焲占(), false), new object[] {
                            觶殔堰運您厍烎鴪.ToString(虭簤锕槄沼譯箑薕.激膟坽契湫燡瑥潾(), System.Globalization.CultureInfo.InvariantCulture) });

                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 1,
                    title: 霸目嚔轤焀騋彜门.僢醽墁镔訶转痿綈(),
                    text: prompt,
                    clickedCorner: DialogAtlas,
                    area: 鲟磕垂快蜖壗苿箠.艭弤牔饷稨髚熳戊(),
                    answers: new string[] { 蔎謤姘半嘅蝯橈噉.骘禼蜨闕塎隄禥雳(), 觃柮飴鲦愞濃崎擗.榛蛱揀腅谼銹冭桱() },
                    iconIndex: 0,
                    clickInteractionType: 1,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.颧挋猳暀梿鞀恺嗍:
                // A null DetailPanel picks the base text here. It also adds the extra lines and a
                // different area phrase after the lookup.
                prompt = DetailPanel == null ? 軤犗贖萙垼糣痃騲.轻巹髼脆褍癳醔溰() : 型埝牄梩魳櫒裃瑾.燬觛著鉐饿峿向鲠();

                // Each session check adds its suffix to the key before translation. Both can
                // apply, in this order, so one base key can become up to four different keys.
                if (UserSession.鐁傖数膐澪轜鏚犰(Modal.腍臿饺褳窖甹筳趕()))
                    prompt = prompt + KeyValueLine.闦咨胸各娕粍珖尨();
                if (UserSession.鐁傖数膐澪轜鏚犰(穮籪襠頣緧竉麎斖.倕碜洬儕囏薗咿插()))
                    prompt = prompt + 萟恒廥磲蓟耯弎祒.脭雾璦珫允槄斦畗();

                // The combined key is translated, and 溸送梣鴑衈摆鯻嚑 fills its placeholder.
                prompt = Util.FormatPlaceholders(UiManager.Instance.TranslateText(prompt, false), new object[] { 溸送梣鴑衈摆鯻嚑 });
                string micPhrase = 觶詭濄虪壂蝍耰摈.寕跒诖嬒駂燴零吶();

                // When DetailPanel is null, the extra pieces are added after the substitution, so
                // they are not part of the translation key. micPhrase is also replaced here, and
                // it becomes the area below.
                if (DetailPanel == null) {
                    prompt = prompt + 駅傴鹏觸嚤际柼椫.麩騁藫跙纩闿歷礣()
                                    + GameDefinitions.Defs.芹璜砈滜昴畗褻岇
                                    + GUIFont.谀翊戮薅詃嬺缯鋥()
                                    + UiManager.Instance.TranslateText(斅忻錠翼岖銾涐銑.砤膒鄶嵮櫨覝蹲郬(), false)
                                    + ObscuredString.钻絽琮櫩贽袱弼餖();
                    micPhrase = UiLayoutItem.覉憃睚儆鼤拾江麁();
                }

                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: 蚵倿嘂煟棎坁終黀.歸菴垗嚰墮牊璽哜(),
                    text: prompt,
                    clickedCorner: DialogAtlas,
                    area: micPhrase,
                    answers: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                    iconIndex: 0,
                    clickInteractionType: -1,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.騊颖坓糞炬瘼岟艝:
                UiManager.Instance.ShowWaitBox(
                   leafName: 邗鳠碭祭泩睞埌塒.錒捔詘査腣绛洍邿(),
                   closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.気淶遦罀貴菷锈蜈:
                // The overload depends on 煻嫨鬪鶁渘栩鉰铮. If it is null, the usual answer-based dialog
                // opens. Otherwise its field sets the area, the text size is 0.5 and clickedCorner
                // is 汋鉆犮姍茨刄鷘徯. Both show 謦貴蘮枟飐颒蕒傚 followed by 菀淙漠砏輿縜癭虡.
                if (煻嫨鬪鶁渘栩鉰铮 == null)
                    UiManager.Instance.ShowSpriteDialog(
                        posX: 0,
                        posY: 0,
                        title: ScreenBase.诈宕勇張睛燶翎狥(),
                        text: 謦貴蘮枟飐颒蕒傚 + 菀淙漠砏輿縜癭虡,
                        clickedCorner: DialogAtlas,
                        area: 相讇倓眦詩唏訶錋.谌幌楉撜醼獻剅愚(),
                        answers: new string[] { 蜐锳単衝忨堜餓欀.咽嘨桠憨刄儻襹蓊() },
                        iconIndex: 0,
                        clickInteractionType: -1,
                        material: null,
                        groupId: 0);
                else
                    UiManager.Instance.ShowSpriteDialog(
                        posX: 0,
                        posY: 0,
                        title: ScreenBase.诈宕勇張睛燶翎狥(),
                        text: 謦貴蘮枟飐颒蕒傚 + 菀淙漠砏輿縜癭虡,
                        clickedCorner: 汋鉆犮姍茨刄鷘徯,
                        area: 煻嫨鬪鶁渘栩鉰铮.祱簌飶弛烋葝祐陣,
                        textsize: 0.5f,
                        textcolor: UnityEngine.Color.white,
                        micCheckPhrase: new string[] { 蜐锳単衝忨堜餓欀.咽嘨桠憨刄儻襹蓊() },
                        sayAudioId: 0,
                        soundId: -1,
                        material: null,
                        groupId: 0);
                break;
            case GameDefinitions.AppState.杔鋆韓热呤獰犡銈:
                UiManager.Instance.ShowWaitBox(
                   leafName: 楗覐褌汑叭溫彁襡.扤皛碹噶堣棛琼埸(),
                   closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.鲵踘籞谶姶授勪囶:
                // Message dialog with the caller's text in the template and sayAudioId -1.
                UiManager.Instance.ShowMessageDialog(
                    posX: 0,
                    posY: 0,
                    title: 噟朚艇后旔啿逕駙.飀鉒溲攐賵徇魬鶚(),
                    text: Util.FormatPlaceholders(UiManager.Instance.TranslateText(HttpUtil.嘱龓贴爈扃響犀榘(), false), new object[] { text }),
                    micCheckPhrase: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                    sayAudioId: -1,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.赤傭垷傒眄吳竨狣:
                UiManager.Instance.ShowWaitBox(
                   leafName: DialogSprite.餅屖闦綯馆鞋出祍(),
                   closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.踃屦烆凉簨澛瑆銉:
                UiManager.Instance.ShowWaitBox(
                   leafName: ItemActionBase.藫鯥粃臜猲瓕唸傉(),
                   closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.瑏梾抄娵阦宲翭辆:
                UiManager.Instance.ShowWaitBox(
                   leafName: 谨剓檂领鍋鼿巖痈.蜬睶沟轂類榢牥帜(),
                   closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.鰥礧幥摕趱薫豔祎:
                UiManager.Instance.ShowWaitBox(
                   leafName: 斅忻錠翼岖銾涐銑.夨咠冬緑鵵榦惠讍(),
                   closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.梬厡瞥术鰤婁軙椢:
                UiManager.Instance.ShowWaitBox(
                   leafName: ColorPalette.収銍穪樧濬鎏媝栮(),
                   closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.嫳嚫鬡才协摐桃紪:
                // string == compares ordinally. If text equals the key, the wait box opens; any
                // other value opens the message box.
                if (text == 曈鲘熰够燔托碶驑.鷑茿芖藬蕯貴昐臵()) {
                    UiManager.Instance.ShowWaitBox(
                        leafName: 樧囗艓稘捕癴黳摜.黆祉罢罢绯髇龇橀(),
                        closeWorkBenches: true);
                } else {
                    UiManager.Instance.ShowMessageBox(
                        prompt: 棜珴腏麎鏜槣溨讑.觉瀐嗤愶胡媳峵狷(),
                        closeClick: "",
                        closeVoice: "",
                        closeWorkbench: GameDefinitions.UiElementId.砶雱烷袮穗髍騴寳,
                        throwWorker: false);
                }
                break;
            case GameDefinitions.AppState.鏌鴃箲柙攢盺賨甕:
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: AssetBounds.痒瘎赫準緘挓緩蜨(),
                    text: Util.FormatPlaceholders(UiManager.Instance.TranslateText(鋀褴氉昫戱養逩岚.矃硤圔猻皪坷鷁婘(), false), new object[] { text }),
                    clickedCorner: DialogAtlas,
                    area: 欅蒟橢姤杦漏寺羼.蔙鰽费寮袯垎忳浐(),
                    answers: new string[] { 珁铊建葓骸嫍宰繑.傶漘遢飩懚緱慛鏅() },
                    iconIndex: -1,
                    clickInteractionType: 0,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.鯉巓雗鎫煼鋒眒甪:
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: StoreEntry.枭籂盈郹煲浑旯螥(),
                    text: UiManager.Instance.TranslateText(StoreEntry.鹊歋階狯寱烛軂鏁(), false),
                    clickedCorner: DialogAtlas,
                    area: UiAtlas.緻阺馇嗹殠帟匮缥(),
                    answers: new string[] { AnimationCounter.曦苀遛褄槔棹鳙檨() },
                    iconIndex: -1,
                    clickInteractionType: 0,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.缫鱄胭艫髯觕僡剱:
                UiManager.Instance.ShowWaitBox(
                    leafName: 瘍鸐申洱繑氻哸衼.夲裌烎掵憮鰑柌駪(),
                    closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.鱙箓鬤愝鋚笠媵眩:
                UiManager.Instance.ShowWaitBox(
                    leafName: GameActionEntry.好闪栿鑤痎孰玁姇(),
                    closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.骶撋剌岖塐墏溟葀:
                UiManager.Instance.ShowWaitBox(
                    leafName: UiSprite.谗黑週蜑膍晇槲躼(),
                    closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.耕嘥燶偪雰珽榹睑:
                // The same call serves two states, differing only in the bool argument.
                GameServices.矽顅境红陘鹶厞溷(false);
                break;
            case GameDefinitions.AppState.璹憹羞毶鞽諪椆覐:
                GameServices.矽顅境红陘鹶厞溷(true);
                break;
            case GameDefinitions.AppState.勺翂阌旒摶暪嘼雚:
                誴癘沶湖叠脺褧郢();
                break;
            case GameDefinitions.AppState.墡栂桾疘噧忙檗鬔:
                // A null result runs 庫第昞犊霔緼辤骨(). Otherwise the getter is called a second time to
                // read the id that gets selected.
                if (嚒芗帎尀跰偭后髢.征唿愴蓣撰澞牻銭() == null)
                    庫第昞犊霔緼辤骨();
                else
                    SelectEntry(嚒芗帎尀跰偭后髢.征唿愴蓣撰澞牻銭().闇咝蔘鸴鄄齠霬醪);
                break;
            case GameDefinitions.AppState.缌尻桂偠糩檯凳睄:
                SelectEntry(泰簻烱朧禙莳凔馩.闇咝蔘鸴鄄齠霬醪);
                break;
            case GameDefinitions.AppState.綂竉纜劃扮级寵马:
                // Resets 壅那嫺醲芀桶憫琥 to 2, sets both pointer vectors to zero, and clears the flag
                // before it is decided again.
                壅那嫺醲芀桶憫琥 = 2;
                PointerTarget = UnityEngine.Vector3.zero;
                PointerPosition = UnityEngine.Vector3.zero;
                題给晘瑟咄賳箿癁 = false;


                // The flag is set when UiCamera.鮰喜楌猍緉骃挄膜() returns true or when 燴矔窭怞涪墄譼郜() returns
                // 鬣撏凹闙湗鏺誂硧. It then chooses the key for the third answer.
                if (UiCamera.鮰喜楌猍緉骃挄膜() || 燴矔窭怞涪墄譼郜() == GameDefinitions.AppState.鬣撏凹闙湗鏺誂硧)
                    題给晘瑟咄賳箿癁 = true;

                // The same UiCamera test sets the second argument to 2 or -1. The last two
                // arguments are 锑鄘燿獻愞舋澧饚 and 2.
                UiManager.Instance.ShowSignInDialog(0, UiCamera.鮰喜楌猍緉骃挄膜() ? 2 : -1,
                    駅傴鹏觸嚤际柼椫.霑谈娇灙汙藛姰贋(),
                    new string[] { Modal.畸瀐爊苝鴌槗橰趧(),
                                   玉痥瞔鳫氨薠匓寒.秛襙碋檻頄貮梃遛(),
                                   題给晘瑟咄賳箿癁 ? 觃柮飴鲦愞濃崎擗.榛蛱揀腅谼銹冭桱() : GameActionEntry.葕諆傠綒厵諍虦殣() },
                    锑鄘燿獻愞舋澧饚, 2);
                break;
            case GameDefinitions.AppState.爾襢豖踅嶷剙讈嚷:
                // The text is a translated lead, then a key, the field 慒膥凃嬞毕萙夿艒 untranslated, and
                // a closing key.
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: GameActionEntry.艜望靧羃覜炽讼厍(),
                    text: UiManager.Instance.TranslateText(MarkerEntry.呴郹賟滥玥祗醢祮(), false) + 樧囗艓稘捕癴黳摜.廓馎笾喘饹齲壆鼃() + 慒膥凃嬞毕萙夿艒 + 砙绞蘭祹璹禼縘漠.舟坭湝璸腻嬇朦諀(),
                    clickedCorner: AppInstance.DialogAtlas,
                    area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                    answers: new string[] { AnimationCounter.曦苀遛褄槔棹鳙檨() },
                    iconIndex: -1,
                    clickInteractionType: 0,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.喓貎絥翭黛欣苟褓:
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: 萟恒廥磲蓟耯弎祒.嗝跨帒莝呛齵腕硅(),
                    text: 及蒅骆粨镎嵵觳灸.睌蹩蹧轶埃堕嗵狂(),
                    clickedCorner: AppInstance.DialogAtlas,
                    area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                    answers: new string[] { AnimationCounter.曦苀遛褄槔棹鳙檨() },
                    iconIndex: -1,
                    clickInteractionType: 0,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.餒螓蠝罖峵見酅梤:
                // The answer here is 銪恿譱蝊舽壹頖烟.继鼳馩縡溰昐鵑铥(), which many later message dialogs use
                // instead of the TextListControl key.
                UiManager.Instance.ShowMessageDialog(
                    posX: 0,
                    posY: 0,
                    title: 玉痥瞔鳫氨薠匓寒.末渜烍坤諡鴇塊饘(),
                    text: Util.FormatPlaceholders(UiManager.Instance.TranslateText(糛粸苬攏殶蠘霪猅.寒党哂破蓷燧呖澘(), false), new object[] { text }),
                    micCheckPhrase: new string[] {
                        銪恿譱蝊舽壹頖烟.继鼳馩縡溰昐鵑铥()},
                    sayAudioId: 0,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.叺郟墰窞晕尫鋙宖:
                UiManager.Instance.ShowMessageDialog(
                    posX: 0,
                    posY: 0,
                    title: WebRequestEventData.旪塽蛤敁终謑孩焨(),
                    text: Util.FormatPlaceholders(UiManager.Instance.TranslateText(UIItemsBox.顂捏武瑐貇癥兺冹(), false), new object[] { text }),
                    micCheckPhrase: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                    sayAudioId: -1,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.皛傹轪糨溿停碠訝:
                UiManager.Instance.ShowMessageDialog(
                   posX: 0,
                   posY: 0,
                   title: 蔎謤姘半嘅蝯橈噉.勲绚兠倎骒戧牞氊(),
                   text: 淀顷獠恚褟瀉勓护.癿斗帛毱翓褨陡鬍(),
                   micCheckPhrase: new string[] {
                        TextListControl.瘆礄盩隲暪峗嗙酋() },
                   sayAudioId: -1,
                   groupId: 0);
                break;
            case GameDefinitions.AppState.鍩槈壁啑絞集汒渵:
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: 柭嵞鹴铱瞅葈敔铃.臿渦泒衴鏹譼錚挥(),
                    text: ColorPalette.柭柙谤蚬菈吖怱篈(),
                    clickedCorner: AppInstance.DialogAtlas,
                    area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                    answers: new string[] { 剪瓑庡確澦鳐鋽癨.稧谜韶捆嫒帅徰唦() },
                    iconIndex: -1,
                    clickInteractionType: 0,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.昢簢囇昩峊諑妡圽:
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: 珚榶罈狜甐霃偬遚.隝敇搩汳萋庘倉狈(),
                    text: 末鵗鑟恌逾漜酷礡.偃录藆戝惀匸虋疴(),
                    clickedCorner: AppInstance.DialogAtlas,
                    area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                    answers: new string[] { 剪瓑庡確澦鳐鋽癨.稧谜韶捆嫒帅徰唦() },
                    iconIndex: -1,
                    clickInteractionType: 0,
                    material: null,
                    groupId: 0);
                // Passes false after this dialog, the opposite of the true passed after an earlier
                // message dialog.
                UiManager.ModalDim.孛笐焬埨晆愈联隍(false);
                break;
            case GameDefinitions.AppState.滈剂鍆戥瑒橋渙鋐:
            case GameDefinitions.AppState.鱻瘅慢諑瓿域誘襓:
                // The answer list depends on which of the two shared states arrived: 滈剂鍆戥瑒橋渙鋐 gets
                // one answer and 鱻瘅慢諑瓿域誘襓 gets two.
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: GlyphPaletteRow.芌髨躠奜詴棒襎窨(),
                    text: 豐怒艇攡瞸栯夋鸊.惁疅杴澆躱鈢岵蚖(),
                    clickedCorner: AppInstance.DialogAtlas,
                    area: 憤贙篊嬝槁弰蛉脤.嫟胐覓濓坁腶哤舆(),
                    answers:
                        state == GameDefinitions.AppState.滈剂鍆戥瑒橋渙鋐
                        ?
                    new string[] {
                        TextListControl.瘆礄盩隲暪峗嗙酋()}
                    :
                    new string[] {
                        TextListControl.瘆礄盩隲暪峗嗙酋(),
                        AnimationCounter.曦苀遛褄槔棹鳙檨()},
                    iconIndex: 0,
                    clickInteractionType: 1,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.揣踰閃鋥涞瘊齚縿:
                UiManager.Instance.ShowMessageDialog(
                    posX: 0,
                    posY: 0,
                    title: GlyphPaletteRow.芌髨躠奜詴棒襎窨(),
                    text: ScrollView.翤煂鮇甲鲾粢輤椪(),
                    micCheckPhrase: new string[] {
                        TextListControl.瘆礄盩隲暪峗嗙酋()},
                    sayAudioId: 0,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.遱韍褗垤鋅擗幪庒:
                // posY 1 with two answers and sayAudioId 1.
                UiManager.Instance.ShowMessageDialog(
                    posX: 0,
                    posY: 1,
                    title: GlyphPaletteRow.芌髨躠奜詴棒襎窨(),
                    text: 觃柮飴鲦愞濃崎擗.踞莵螭墏嚀梨槩繖(),
                    micCheckPhrase: new string[] {
                        舴颃搂壱觻开垁醧.櫅縺豇翯鶴賷璍梌(),
                        TextListControl.瘆礄盩隲暪峗嗙酋() },
                    sayAudioId: 1,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.鴝垼瑝磋謞釢禗术:
                // The caller's text goes through 哭袡莅汨迌别汤殄 before it is displayed.
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: GlyphPaletteRow.芌髨躠奜詴棒襎窨(),
                    text: 哭袡莅汨迌别汤殄(text),
                    clickedCorner: AppInstance.DialogAtlas,
                    area: 憤贙篊嬝槁弰蛉脤.嫟胐覓濓坁腶哤舆(),
                    answers: new string[] {
                        TextListControl.瘆礄盩隲暪峗嗙酋()},
                    iconIndex: 0,
                    clickInteractionType: -1,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.粒鐹灙毧槮辁蜘发:
                // text is translated first, and the result fills a second translated template. The
                // next two cases do the same with their own template keys.
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: GlyphPaletteRow.芌髨躠奜詴棒襎窨(),
                    text: Util.FormatPlaceholders(UiManager.Instance.TranslateText(嫣倛歨鹬貚躆鰶虛.问冚宫貓謺孔啻运(), false), new object[] { UiManager.Instance.TranslateText(text, false) }),
                    clickedCorner: AppInstance.DialogAtlas,
                    area: 憤贙篊嬝槁弰蛉脤.嫟胐覓濓坁腶哤舆(),
                    answers: new string[] {
                        TextListControl.瘆礄盩隲暪峗嗙酋()},
                    iconIndex: 0,
                    clickInteractionType: -1,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.窣鋢隇腵潽軬踋竒:
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: GlyphPaletteRow.芌髨躠奜詴棒襎窨(),
                    text: Util.FormatPlaceholders(UiManager.Instance.TranslateText(馭蝿皇鞭掀馸抰蝨.塳閊嵗胕瑰骞蔦米(), false), new object[] { UiManager.Instance.TranslateText(text, false) }),
                    clickedCorner: AppInstance.DialogAtlas,
                    area: 憤贙篊嬝槁弰蛉脤.嫟胐覓濓坁腶哤舆(),
                    answers: new string[] {
                        TextListControl.瘆礄盩隲暪峗嗙酋()},
                    iconIndex: 0,
                    clickInteractionType: -1,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.憙术嘧蕭諸坐脩塄:
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: GlyphPaletteRow.芌髨躠奜詴棒襎窨(),
                    text: Util.FormatPlaceholders(UiManager.Instance.TranslateText(麜及朋薍韓莔言篸.辥幗贩痥蚴栌脰溧(), false), new object[] { UiManager.Instance.TranslateText(text, false) }),
                    clickedCorner: AppInstance.DialogAtlas,
                    area: 憤贙篊嬝槁弰蛉脤.嫟胐覓濓坁腶哤舆(),
                    answers: new string[] {
                        TextListControl.瘆礄盩隲暪峗嗙酋()},
                    iconIndex: 0,
                    clickInteractionType: -1,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.澎怇拼搼篣攙蠔報:
                // These three cases are the only ones that read extra. They forward text and extra
                // with a key pair chosen per state; the last two share the first key and differ in
                // the second.
                煾笼饮肌燈椧永萳(鑨陞圛躛憞霞鈩簍.峩禭呕稠懻鬆譋寽(),
                    宙蝹菷鑸瀼錌筰旵.陘紓輟懗蘰篟糠钊(),
                    text,
                    extra);
                break;
            case GameDefinitions.AppState.悻龜貽颡曖惓儲璻:
                煾笼饮肌燈椧永萳(燐搊圢緜胏洮砬瑻.蟫髙朄熫覙黶裏飫(),
                    咄挲眙玘黊輮剅掼.粎纍塎婘郒辗捄搦(),
                    text,
                extra);
                break;
            case GameDefinitions.AppState.濯坥讙雏頌飁悿祗:
                煾笼饮肌燈椧永萳(燐搊圢緜胏洮砬瑻.蟫髙朄熫覙黶裏飫(),
                    撴傶脇皑庹辖渠紩.饞讞棴囷勨獼軐橲(),
                    text,
                extra);
                break;
            case GameDefinitions.AppState.晳桚麳滈詢穪蓄庑:
                UiManager.Instance.ShowWaitBox(
                    leafName: 蔎謤姘半嘅蝯橈噉.崉娛霸剀劒筷憙跱(),
                    closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.暄嘤鐏椘灇膡蝖赥:
                // A ResultKind not listed here shows nothing. These calls use the positional
                // overload: posX, posY, title, text, atlas, area, answers, iconIndex and
                // clickInteractionType.
                switch (LastResultCode) {
                case AppController.ResultKind.鐢冒哌齮麔昲鏯巨:
                    // posX 1, two answers and clickInteractionType 1. Every kind here shares the
                    // title from Modal.稐搘格葇牌恨轅瑢().
                    UiManager.Instance.ShowSpriteDialog(1, 0, Modal.稐搘格葇牌恨轅瑢(), 纅误豵簥悯怳耭黊.蛳宮蔕檁凥盰榨撞(), AppInstance.DialogAtlas, 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(), new string[] { 駏豅礃鐘瘓抹灝悞.殳玼诙碔鉆殱蚻宸(), Util.淰濌肋鱩餓斁蹧晓() }, -1, 1, material: null, groupId: 0);
                    break;
                case AppController.ResultKind.憉葱鄴刄隶銆泏浻:
                    UiManager.Instance.ShowSpriteDialog(0, 0, Modal.稐搘格葇牌恨轅瑢(), OrbitCamera.鋪立驐鼼撓鴃鱄豶(), AppInstance.DialogAtlas, 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(), new string[] { AnimationCounter.曦苀遛褄槔棹鳙檨() }, -1, 0, material: null, groupId: 0);
                    break;
                case AppController.ResultKind.璭蕘谏鼫廃噂恚觧:
                    // 汕榄矫迄瀧兕鼫熝 fills the template.
                    UiManager.Instance.ShowSpriteDialog(0, 0, Modal.稐搘格葇牌恨轅瑢(), Util.FormatPlaceholders(UiManager.Instance.TranslateText(鲂紁枣刊忨岀捁冷.徫詔漱槔燌栶性炛(), false), new object[] { 汕榄矫迄瀧兕鼫熝 }), AppInstance.DialogAtlas, 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(), new string[] { 駏豅礃鐘瘓抹灝悞.殳玼诙碔鉆殱蚻宸() }, -1, 0, material: null, groupId: 0);
                    break;
                case AppController.ResultKind.讂鞿鱽鞎匡郧眆膷:
                    prompt = Util.FormatPlaceholders(UiManager.Instance.TranslateText(LabelItemRenderer.蘜擵鹧図灹桻訯觥(), false), new object[] { 趢熔楪铏矿珫磺馩 });
                    UiManager.Instance.ShowSpriteDialog(0, 0, Modal.稐搘格葇牌恨轅瑢(), prompt, AppInstance.DialogAtlas, 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(), new string[] { AnimationCounter.曦苀遛褄槔棹鳙檨() }, -1, 0, material: null, groupId: 0);
                    break;
                case AppController.ResultKind.姷蝢碓哀寣惇縃婄:
                    UiManager.Instance.ShowSpriteDialog(0, 0, Modal.稐搘格葇牌恨轅瑢(), 瘲雀頪鞏縴須奩榄.泷倞鯠褱竍硼膰姀(), AppInstance.DialogAtlas, 娳莴祲帨宮踀齜鬸.劼蘓妗癜悿韾欻崂(), new string[] { 駏豅礃鐘瘓抹灝悞.殳玼诙碔鉆殱蚻宸() }, -1, -1, material: null, groupId: 0);
                    break;
                case AppController.ResultKind.磯婒啚趀槍睴螆跺:
                    UiManager.Instance.ShowSpriteDialog(0, 0, Modal.稐搘格葇牌恨轅瑢(), Bullet2Particle.荒靟嫅皳鏊鏲觷胈(), AppInstance.DialogAtlas, 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(), new string[] { 觃柮飴鲦愞濃崎擗.榛蛱揀腅谼銹冭桱() }, -1, -1, material: null, groupId: 0);
                    break;
                case AppController.ResultKind.鰨痃鳈鏵笫髗譃餈:
                    UiManager.Instance.ShowSpriteDialog(0, 0, Modal.稐搘格葇牌恨轅瑢(), 婸鳏軂告耯弦醆唨.鎔怐勂滨縮疵軿珊(), AppInstance.DialogAtlas, 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(), new string[] { 觃柮飴鲦愞濃崎擗.榛蛱揀腅谼銹冭桱() }, -1, -1, material: null, groupId: 0);
                    break;
                case AppController.ResultKind.蠣釰盎篁鵟祮镱葭:
                    // The template is filled with 苌绉猟楖掕钱腼椚, followed by the separator and 趢熔楪铏矿珫磺馩
                    // untranslated. iconIndex is 0 here.
                    prompt = Util.FormatPlaceholders(UiManager.Instance.TranslateText(BoardEntry.鹴偷喦忊剌牤妇有(), false), new object[] { 苌绉猟楖掕钱腼椚 })
                            + 悃魢觎约鱊嵎鮖篹.枨羐絙嗝圂绤携愩()
                            + 趢熔楪铏矿珫磺馩;
                    UiManager.Instance.ShowSpriteDialog(0, 0, Modal.稐搘格葇牌恨轅瑢(), prompt, AppInstance.DialogAtlas, 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(), new string[] { 嚳脳垔撊恛猓瓦瑫.揽芵鍓磪漄毣隀騧() }, 0, -1, material: null, groupId: 0);
                    break;
                case AppController.ResultKind.炯成镹椚糾埡菞娺:
                    // AppBase.脧蹕匑洩慞掏糃皚() and 疅鮴勡籴踭脉愇畺 fill the two placeholders.
                    prompt = Util.FormatPlaceholders(UiManager.Instance.TranslateText(QueuedAction.耹罄刾鴘抛鍷榼鎰(), false), new object[] { AppBase.脧蹕匑洩慞掏糃皚(), 疅鮴勡籴踭脉愇畺 });
                    UiManager.Instance.ShowSpriteDialog(0, 0, Modal.稐搘格葇牌恨轅瑢(), prompt, AppInstance.DialogAtlas, 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(), new string[] { 嚳脳垔撊恛猓瓦瑫.揽芵鍓磪漄毣隀騧() }, 0, -1, material: null, groupId: 0);
                    break;
                }
                break;
            case GameDefinitions.AppState.搢敘謠韐烙芣醄黓:
                // Writes 1 under the pref key before checking for a current entry. The case just
                // below writes 0 under the same key.
                Util.SetPrefInt(昢囪菬婭迸霝穞嵒.髗靐饨鎎钅忶媺魼(), 1);

                // With a current entry, the tutorial is switched on and the step is logged.
                // Without one, 叵譈嬂躬殣磘虬忇 is given the state 诫缙關甎啩鵧謲幵 with empty strings and false.
                if (GetCurrentEntry() != null) {
                    SetTutorialActive(true);
                    GameLog.RecordCode(3996);
                } else {
                    叵譈嬂躬殣磘虬忇(GameDefinitions.AppState.诫缙關甎啩鵧謲幵, "", "", false);
                }
                break;
            case GameDefinitions.AppState.诫缙關甎啩鵧謲幵:
                // Each step is followed by its own ReportCode, so the last code in a log shows the
                // last step reached. In order, the steps are: reset the pref to 0, call
                // 鯛澓冃枣鑊愼飁窧(), close two UI groups, then pass 唄孰娿刡艓悈皀脘 and 1002 to 卶涏峝萬欯鴠霭濄.
                GameLog.ReportCode(4003, "");
                Util.SetPrefInt(昢囪菬婭迸霝穞嵒.髗靐饨鎎钅忶媺魼(), 0);
                GameLog.ReportCode(4005, "");
                鯛澓冃枣鑊愼飁窧();
                GameLog.ReportCode(4007, "");
                UiManager.Instance.CloseGroup(GameDefinitions.UiElementId.囝崟錨皲筆謴灝瑅);
                GameLog.ReportCode(4009, "");
                UiManager.Instance.CloseGroup(GameDefinitions.UiElementId.奛蛥忝揍奡赜笪沷);
                GameLog.ReportCode(4011, "");
                卶涏峝萬欯鴠霭濄(GameDefinitions.AppState.唄孰娿刡艓悈皀脘, 1002);
                GameLog.ReportCode(4013, "");
                // Steps 6 and 13 move the pointer to the center of a word's control rect. Step 6
                // finds the word by a fixed name, and step 13 by the id in PlayerState. Each does
                // nothing when the entry or its control is null, and only one of the two tests can
                // match a given step value.
                if (TutorialStep == 6) {
                    BoardEntry philosophicalWord = GetEntryByName(麜及朋薍韓莔言篸.淤藤寕蟤踚珅綈坨());

                    if (philosophicalWord != null && philosophicalWord.簺叭摐鉎厩耹寄搙 != null) {
                        MovePointer(philosophicalWord.簺叭摐鉎厩耹寄搙.controlRect.center, false);
                    }
                }

                if (TutorialStep == 13) {
                    BoardEntry philosophicalWord = GetEntryById(PlayerState.僓灃滮瞟榝贇憟惕);
                    if (philosophicalWord != null && philosophicalWord.簺叭摐鉎厩耹寄搙 != null) {
                        MovePointer(philosophicalWord.簺叭摐鉎厩耹寄搙.controlRect.center, false);
                    }
                }
                GameLog.ReportCode(4022, "");
                break;
            case GameDefinitions.AppState.経漢蘓奼椻蜫彊勺:
                UiManager.Instance.ShowWaitBox(
                    leafName: 捵嵳罾糨芮鎞飴驐.讝擨卮蛯筁蜮鍔逜(),
                    closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.鰼拭堛払縔園鈔樜:
                // The clearing call runs first, and only when IsTutorialActive() holds. The tutorial leaf
                // starts either way.
                if (IsTutorialActive()) {
                    UiManager.Instance.軛唕員蹙朙鋥撦锵();
                }
                UiManager.Instance.ShowWaitBox(
                   leafName: 捵嵳罾糨芮鎞飴驐.讝擨卮蛯筁蜮鍔逜(),
                   closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.釠氂搬冒誑韾挂腀:
                UiManager.Instance.ShowMessageDialog(
                    posX: 0,
                    posY: 0,
                    title: TouchCameraController.峽眣窘油燇尥蕭贛(),
                    text: 酰腡纇赟杷嵫足蜕.鯿遧桍虉鴓瑕钠萁(),
                    micCheckPhrase: new string[] {
                        銪恿譱蝊舽壹頖烟.继鼳馩縡溰昐鵑铥()},
                    sayAudioId: -1,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.虽儚夓鲖颾澤軪倨:
                // Clears first, then reads CurrentEntry into Keyword before 颓鄆汱飕杰畐勋尞 runs, so the
                // labels below use the entry as read at that point. A null entry gives an empty
                // Text and skips the labels.
                UiManager.Instance.軛唕員蹙朙鋥撦锵();
                BoardEntry Keyword = CurrentEntry;
                string Text = Keyword != null ? Keyword.EntryName : "";
                颓鄆汱飕杰畐勋尞(CurrentEntry, true);
                // The sprite in 圈業啿峼绕飿逅龂 is added in mid-grey only when that field is set. The
                // canvas sprite in the next statement is added either way.
                if (圈業啿峼绕飿逅龂 != null) {
                    UiManager.Instance.喻崸橲駥净梷淗蟖(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, 圈業啿峼绕飿逅龂, 0, new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1), renderLayerList: 137438953472ul);
                }
                // AddSprite returns the element, and SetNormalColor is called on it in the same
                // expression.
                UiManager.Instance.AddSprite(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, 0, 0, 0.5f, WOG.canvas, WOG.canvas.FindSprite(溽輯賖吖羐懶枆凳.踅黮讻芒躰褐忾纙()))
                    .SetNormalColor(GameDefinitions.Defs.塙潗呝陁靱縞鋸载);
                if (Keyword != null) {
                    // The first line spans the full width from GetViewWidth() at the top, 60 high. The
                    // second starts 40 above GetViewHeight(), 50 high.
                    UiManager.Instance.AddLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, new UnityEngine.Rect(0, 0, UiCamera.GetViewWidth(), 60), Text, GameDefinitions.Defs.喂篏缛名頩暩娗咭, renderLayerList: 790534ul);
                    string fileName;
                    // The second label joins 臛霜钒赮慓汎拦鈃, a separator key and the string returned by
                    // 焗吩嬃鈡鄾審轰滧.
                    UiManager.Instance.AddLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, new UnityEngine.Rect(0, UiCamera.GetViewHeight() - 40, UiCamera.GetViewWidth(), 50), Keyword.臛霜钒赮慓汎拦鈃 + 鲟磕垂快蜖壗苿箠.歈妉剏旓鰰苰奘鋩() + Keyword.焗吩嬃鈡鄾審轰滧(out fileName), GameDefinitions.Defs.喂篏缛名頩暩娗咭, renderLayerList: 524294ul);
                }
                break;
            case GameDefinitions.AppState.弗寛埲鹁墤鼄捽柰:
                if (葲倘泾絍蔅盕嬱得 != null) {
                    // Advances the index by a step between 1 and Length - 1 taken from the random
                    // source, wrapping at Length, so the next tip is always another one. Example:
                    // Length 5, index 2 and random 7 give a step of 1 + 7 % 4 = 4 and a new index
                    // of (2 + 4) % 5 = 1. At least two entries are required, since the inner
                    // modulo uses Length - 1.
                    舠爺腟轳啠圢梺徚 = (舠爺腟轳啠圢梺徚 + 1 + Util.Global.燲濜儸吶輌廀昩脓() % (葲倘泾絍蔅盕嬱得.Length - 1)) % 葲倘泾絍蔅盕嬱得.Length;

                    // Shows the chosen tip under a title built from a translated key, a separator
                    // and the current entry's name. Both branches call GetCurrentEntry() without a
                    // null test, so a current entry has to exist.
                    UiManager.Instance.唝攢殏浳阩酛枭疾(UiManager.Instance.TranslateText(末鵗鑟恌逾漜酷礡.鹴啫徽飭媺槒戲珁(), false) + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + GetCurrentEntry().EntryName, 葲倘泾絍蔅盕嬱得[舠爺腟轳啠圢梺徚]);

                    // The extra call with false runs only when 鍤皱曫淛稟拻涏蓋 has at least one item.
                    if (鍤皱曫淛稟拻涏蓋.Count > 0) {
                        UiManager.Instance.橱轃鸕煃阆塊鸕緕(false);
                    }
                } else {
                    // With no tip array, a message box shows the same title text on its own.
                    UiManager.Instance.ShowMessageBox(UiManager.Instance.TranslateText(末鵗鑟恌逾漜酷礡.鹴啫徽飭媺槒戲珁(), false) + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + GetCurrentEntry().EntryName, "", "", GameDefinitions.UiElementId.砶雱烷袮穗髍騴寳, false);
                }
                break;
            case GameDefinitions.AppState.疂哭尨軂貨微檅蜅:
            case GameDefinitions.AppState.傓叾椯榙贚鐸蚎榾:
                // Two states share this dialog, with the caller's text appended untranslated after
                // the separator.
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: TimerEntry.呈窵誀騆蒸刷藹葱(),
                    text: UiManager.Instance.TranslateText(StoreEntry.唌嶽鑺適滑骀屶隳(), false) + 悃魢觎约鱊嵎鮖篹.枨羐絙嗝圂绤携愩() + text,
                    clickedCorner: AppInstance.DialogAtlas,
                    area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                    answers: new string[] { 銪恿譱蝊舽壹頖烟.继鼳馩縡溰昐鵑铥() },
                    iconIndex: -1,
                    clickInteractionType: 0,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.幩塸桤琎聍気熆挷:
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: TimerEntry.呈窵誀騆蒸刷藹葱(),
                    text: UiManager.Instance.TranslateText(跙飙诔櫋姣鯆釰徲.鸰羨牻蒍玛謉鷖遒(), false),
                    clickedCorner: AppInstance.DialogAtlas,
                    area: UiAtlas.緻阺馇嗹殠帟匮缥(),
                    answers: new string[] { 銪恿譱蝊舽壹頖烟.继鼳馩縡溰昐鵑铥() },
                    iconIndex: -1,
                    clickInteractionType: 0,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.鞍踾締執哄闛鶄蘳:
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: 阜當岮黸垌籵共楙.頱鉥窈覈稄猍锩譌(),
                    text: UiManager.Instance.TranslateText(谨剓檂领鍋鼿巖痈.晣峳笖洿輻崌痠枥(), false) + 悃魢觎约鱊嵎鮖篹.枨羐絙嗝圂绤携愩() + text,
                    clickedCorner: AppInstance.DialogAtlas,
                    area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                    answers: new string[] { 銪恿譱蝊舽壹頖烟.继鼳馩縡溰昐鵑铥() },
                    iconIndex: -1,
                    clickInteractionType: 0,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.鹖臩殹聉鬻耒躌愵:
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: 嫣倛歨鹬貚躆鰶虛.斁譇譁贍题窏逭闠(),
                    text: UiManager.Instance.TranslateText(阭歿譡漋刿檅咼楈.鯌堂鶲磋檼廃瑧汈(), false) + 悃魢觎约鱊嵎鮖篹.枨羐絙嗝圂绤携愩() + text,
                    clickedCorner: AppInstance.DialogAtlas,
                    area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                    answers: new string[] { 銪恿譱蝊舽壹頖烟.继鼳馩縡溰昐鵑铥() },
                    iconIndex: -1,
                    clickInteractionType: 0,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.椖娝窆顊矔蔗弯痄:
                // Nothing happens unless ActiveController exists.
                if (!(MainGameController.ActiveController == null)) {
                    // The settings method is called only when the controller's check returns
                    // false. The count test below runs in either case.
                    if (MainGameController.ActiveController.惺偏炽輪忂鞞厭冸() == false) {
                        GameSettings.SettingsInstance.塋枅衝垴鸍愡琤笊();
                    }
                    // The clear and the call run only when CountGroupElements returns 0 for 缠娦蘓韊昔隒曨獍.
                    if (UiManager.Instance.CountGroupElements(GameDefinitions.AppState.缠娦蘓韊昔隒曨獍) == 0) {
                        UiManager.Instance.軛唕員蹙朙鋥撦锵();
                        MainGameController.ActiveController.GetEventDispatcher().逻珻踅漧汋縱艜茻(false, false);
                    }
                }
                break;
            case GameDefinitions.AppState.咪騴濍倒擠偠瓝燆:
                // With prevWord cleared, the restore at the end writes null to ScreenHandler
                // instead of DialogListener or the handler saved at entry.
                prevWord = null;

                UiManager.Instance.軛唕員蹙朙鋥撦锵();
                break;
            case GameDefinitions.AppState.蟔粠蔦彂驠糟羆陕:
                // Unlike most wait boxes here, this one passes closeWorkBenches false, an empty
                // cantUseAlreadyString and leadToTrouble true. The next case does the same with a
                // GameServices leaf.
                UiManager.Instance.ShowWaitBox(
                    leafName: 駏豅礃鐘瘓抹灝悞.埖掋苾琧炿盂弹赑(),
                    closeWorkBenches: false,
                    cantUseAlreadyString: "",
                    leadToTrouble: true);

                break;
            case GameDefinitions.AppState.蘣讃唗擏璸滱囕餠:
                UiManager.Instance.ShowWaitBox(
                    leafName: GameServices.鑮櫙跍祥迴码裂鵤(),
                    closeWorkBenches: false,
                    cantUseAlreadyString: "",
                    leadToTrouble: true);
                break;
            case GameDefinitions.AppState.鞢湗魋隻畒籅奠邠:
                UiManager.Instance.ShowWaitBox(
                    leafName: PrimaryButtonSkin.鯡比凛兌铉盠飂憩(),
                    closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.坠抩楺贇豆绨爖倧:
                UiManager.Instance.ShowWaitBox(
                    leafName: 殸騅鑉暝払睐驷緈.硶澇铜鶫鬥駷最萐(),
                    closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.彯篾耄鐿姖冑纷嗙:
                // At tutorial step 3, this runs 显嘈帀鋉矩珈求霓() and opens a dialog whose text comes
                // from TranslateKey. Any other step, or no active tutorial, shows 馏箃嬄濸糳賨叹贼 with a
                // different title, area and second answer. Both branches share the first answer.
                if (IsTutorialActive() && TutorialStep == 3) {
                    显嘈帀鋉矩珈求霓();

                    UiManager.Instance.ShowSpriteDialog(
                        posX: 0,
                        posY: 1,
                        title: 繡楦榟蝸绢舾栐窮(),
                        text: TranslateKey(UiLayoutItem.闃腟蓊褆蜲芣瑥簕()),
                        clickedCorner: AppInstance.DialogAtlas,
                        area: DamageGroupSet.攼筜桏旻隢鉎瀙颔(),
                        answers: new string[] {
                            ObscuredLong.偍珙襙崼喾脸彪鮸(),
                            DialogSprite.湃凾肌馔蟓鋜稨峛() },
                        iconIndex: 1,
                        clickInteractionType: -1,
                        material: null,
                        groupId: 0);
                } else {
                    UiManager.Instance.ShowSpriteDialog(
                        posX: 0,
                        posY: 1,
                        title: GUIFont.埩製礵春楱掷冽囘(),
                        text: 馏箃嬄濸糳賨叹贼,
                        clickedCorner: AppInstance.DialogAtlas,
                        area: 噟朚艇后旔啿逕駙.躱柴鬇譩鑶擕辽桋(),
                        answers: new string[] {
                            ObscuredLong.偍珙襙崼喾脸彪鮸(),
                            鎓烤霐判噈籕燎隶.蔢或勡璒橥菽愦蝫() },
                        iconIndex: 1,
                        clickInteractionType: -1,
                        material: null,
                        groupId: 0);
                }
                break;
            case GameDefinitions.AppState.轚喭緋犸籺羣姭砝:
                UiManager.Instance.ShowWaitBox(
                    leafName: WebRequestHandle.崙堍寖悴碸睗錁帟(),
                    closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.荟傛翾棻瀥欨榢朠:
                UiManager.Instance.ShowWaitBox(
                    leafName: 貗澈腹詭錒褊摱礧.輁悍雵尺祛鶵宠邁(),
                    closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.凒媱硞埆鬻挴篣筰:
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: PartCandidate.棾蜭取哂晔棡襛頜(),
                    text: RowListWindow.蚇风豥踹瀒恆蛽诅(),
                    clickedCorner: AppInstance.DialogAtlas,
                    area: PartSizeComparer.銽馯藈昇錷轏舳潌(),
                    answers: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                    iconIndex: 0,
                    clickInteractionType: -1,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.髅葖泅簧唕冒鴝娯:
                UiManager.Instance.ShowSpriteDialog(1, 0, 刕紱车欥韎鄷従峭.霓懶殉鏨頊褿堻嶘(), 葨鸆鞹敃獩鵰煝狌.揰錰渾穴灻煪擔彂(), AppInstance.DialogAtlas, 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(), new string[] { 觃柮飴鲦愞濃崎擗.榛蛱揀腅谼銹冭桱(), 鲟磕垂快蜖壗苿箠.莿鋊橍胡岪盼韥蠂() }, 1, -1, material: null, groupId: 0);
                break;
            case GameDefinitions.AppState.样陥螒泵喎妈鹾彎:
                // Uses text when it is neither null nor empty; otherwise a default key from
                // 燐搊圢緜胏洮砬瑻.
                UiManager.Instance.ShowSpriteDialog(1, 0, GameServices.詌绡姊吁邊另茠匙(), text != null && text != "" ? text : 燐搊圢緜胏洮砬瑻.得炁黦臱惜箛拮騱(), AppInstance.DialogAtlas, 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(), new string[] { 觃柮飴鲦愞濃崎擗.榛蛱揀腅谼銹冭桱(), 唚纚瓀擡鄍噮鷁狉.未嘥陃竩瘄處夺撫() }, 1, -1, material: null, groupId: 0);
                break;
            case GameDefinitions.AppState.砺贩艡堛櫀広芤鄚:
                // Positional call without material or groupId. 睼峡蝕躵萟魌庵枤 fills the template.
                UiManager.Instance.ShowSpriteDialog(0, 1, DialogShownListener.澧磕檕垺钖邇嫦奌(), Util.FormatPlaceholders(UiManager.Instance.TranslateText(鰜姉鷃憗栬枣龘欇.跟巄讘謒固蔃聸啵(), false), new object[] { 睼峡蝕躵萟魌庵枤 }), AppInstance.DialogAtlas, 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(), new string[] { 盀喘螎垂砫勁昱裑.柂滈境棊曎黅軲姷(), 觃柮飴鲦愞濃崎擗.榛蛱揀腅谼銹冭桱() }, 0, 1);
                break;
            case GameDefinitions.AppState.鷈碡颕坖男范冏瞺:
                // Either tutorial check can call 柃鱀祝籑鍲榺遼钬(). TutorialStep cannot be 8 and 13 at
                // once, so it runs at most once. GetCurrentEntry() is read without a null test in
                // both checks.
                if (GetCurrentEntry().稛忲蚐唒蒓蝮瀌絽 == 1 && TutorialStep == 8)
                    柃鱀祝籑鍲榺遼钬();
                if (GetCurrentEntry().稛忲蚐唒蒓蝮瀌絽 == PlayerState.僓灃滮瞟榝贇憟惕 && TutorialStep == 13)
                    柃鱀祝籑鍲榺遼钬();

                // The result is stored in 劧衈硘愗耿濌滦蟎 and decides whether an extra answer comes
                // before the shared one.
                劧衈硘愗耿濌滦蟎 = 虊菚歝镈妓妍瑥打();
                string[] yarnSaysNo = 劧衈硘愗耿濌滦蟎 ?
                    new string[] { 贮偑鲂脫蠇掎籭捂(), 銪恿譱蝊舽壹頖烟.继鼳馩縡溰昐鵑铥() } :
                    new string[] { 銪恿譱蝊舽壹頖烟.继鼳馩縡溰昐鵑铥() };
                // Passes Length - 1 as an index into the answers, which points at the last entry:
                // 1 with two answers, 0 with one.
                UiManager.Instance.濴琅昡甆圪竛噝飉(0, 0, WebRequestHandle.擶麂释暤黇袠鬒閽(), 馏箃嬄濸糳賨叹贼, 鲣矠芢鍁勄綋荪矚, 韹谨暜八蓻緸霎溕, 10, 10, 1,
                    GameDefinitions.Defs.焌帜屏檨吒誂澫湝, yarnSaysNo, yarnSaysNo.Length - 1, -1);

                // Once the dialog exists, its element is found through 鍙憅鋟樎秵籰竸潝() and given
                // another atlas and sprite index. The result of FindElement is used without a null
                // test, so it has to find the element.
                if (劧衈硘愗耿濌滦蟎) {
                    UiControl charYarn = UiManager.Instance.FindElement(UiManager.Instance.鍙憅鋟樎秵籰竸潝());
                    charYarn.岒芅蠰幇釄熙珍晫 = 蛲芧纏珎牜悴車縍;
                    charYarn.atlasSpriteIndex = 蛲芧纏珎牜悴車縍.FindSprite(嚒芗帎尀跰偭后髢.礯讗唵踊魁驤貕拦());
                }
                break;
            case GameDefinitions.AppState.敚桿猯曞鴴滪釵坏:
                // Same flag and answer rule as the case above, with a different title and without
                // the tutorial checks or the sprite change.
                劧衈硘愗耿濌滦蟎 = 虊菚歝镈妓妍瑥打();
                string[] yarnSaysNo2;

                if (劧衈硘愗耿濌滦蟎 == false) {
                    yarnSaysNo2 = new string[] { 銪恿譱蝊舽壹頖烟.继鼳馩縡溰昐鵑铥() };
                } else {
                    yarnSaysNo2 = new string[] { 贮偑鲂脫蠇掎籭捂(), 銪恿譱蝊舽壹頖烟.继鼳馩縡溰昐鵑铥() };
                }

                UiManager.Instance.濴琅昡甆圪竛噝飉(0, 0, 虭簤锕槄沼譯箑薕.靓逯蘰蕉吣祑閷柀(), 馏箃嬄濸糳賨叹贼, 鲣矠芢鍁勄綋荪矚, 韹谨暜八蓻緸霎溕, 10, 10, 1,
                    GameDefinitions.Defs.焌帜屏檨吒誂澫湝, yarnSaysNo2, yarnSaysNo2.Length - 1, -1);
                break;
            case GameDefinitions.AppState.菻鲉贏螸鸵娨鯌錂:
                // leadToTrouble is true until 敨绗杴螒縢簕鄁蜀 has been entered. Once HasBeenInState
                // reports that state, false is passed.
                UiManager.Instance.ShowWaitBox(
                    leafName: TimerManager.计焹石莵篘槅娓痺(),
                    closeWorkBenches: true,
                    cantUseAlreadyString: "",
                    leadToTrouble: !HasBeenInState(GameDefinitions.AppState.敨绗杴螒縢簕鄁蜀));
                break;
            case GameDefinitions.AppState.敨绗杴螒縢簕鄁蜀:
                // The group element is created only when FindGroupElement finds none, so repeating
                // the state does not add a second one. The two calls after it run every time, with
                // 2 here and 1 in the matching case below.
                if (UiManager.Instance.FindGroupElement(囄鉜嫎綊龖蟍阩.腋殝濃叏浕蟠飼斛愵) == null) {
                    峬鯷踧箅嫹雊蘌癡(囄鉜嫎綊龖蟍阩.腋殝濃叏浕蟠飼斛愵);
                }
                螿鰨烠赦骊鉹褟婡();
                辈鯮裂鋅媱剺徨璳(2);
                break;
            case GameDefinitions.AppState.搮鏰腜鑥騔撒瓂択:
                // Same rule as the earlier wait box, here tied to 赔柀棐杅蓣焯醂瞗.
                UiManager.Instance.ShowWaitBox(
                    leafName: 捵嵳罾糨芮鎞飴驐.嗯瞘僊鴸辽撙餬負(),
                    closeWorkBenches: true,
                    cantUseAlreadyString: "",
                    leadToTrouble: !HasBeenInState(GameDefinitions.AppState.赔柀棐杅蓣焯醂瞗));
                break;
            case GameDefinitions.AppState.赔柀棐杅蓣焯醂瞗:
                if (UiManager.Instance.FindGroupElement(囄鉜嫎綊龖蟍阩.擧掶樄裧脡瑬鐽鴣儎) == null) {
                    峬鯷踧箅嫹雊蘌癡(囄鉜嫎綊龖蟍阩.擧掶樄裧脡瑬鐽鴣儎);
                }
                螿鰨烠赦骊鉹褟婡();
                辈鯮裂鋅媱剺徨璳(1);
                break;
            case GameDefinitions.AppState.漄縆輒椕旄顟惎表:
                UiManager.Instance.ShowWaitBox(
                    leafName: 捵嵳罾糨芮鎞飴驐.讝擨卮蛯筁蜮鍔逜(),
                    closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.湾蔄鼆場鰞酜萖藎:
                string YarnsTales;
                string YarnsTales2;

                BoardEntry yarnTargetWord = GetCurrentEntry();
                // Fills both strings from the entry for index 蛲廡柇澉首湚茹縣: the first becomes the
                // title and the second the text. GetCurrentEntry() is used without a null test.
                yarnTargetWord.檇懳蕮驹臭圻剜郥(蛲廡柇澉首湚茹縣, out YarnsTales, out YarnsTales2);

                // The counter goes up on every dispatch. The flag is set only when the counter
                // equals exactly 3 during tutorial step 10, so the fourth and later visits leave
                // it as it is.
                璳拑浻臞騡筚頸堠++;
                if (TutorialStep == 10 && 璳拑浻臞騡筚頸堠 == 3)
                    纝鋎谽謹熎曦蘐蒠 = true;

                // 蛲廡柇澉首湚茹縣 indexes the Defs array directly, so it must be within that array's
                // bounds.
                GameDefinitions.招妴騚蛱嵃豮濐錄 yarnData = GameDefinitions.Defs.崿罼裳窩醀朸趩餽[蛲廡柇澉首湚茹縣];

                // yarnData supplies one of two font sizes, chosen by the entry's boolean. A
                // per-index check on the entry chooses between two Defs colors.
                int fontSize = yarnTargetWord.鵭坡冲褗叞蚟鹠禁() ? yarnData.鷔矤宜鱳桄餉旴欘 : yarnData.挠鈣瘯鎨辽贋琸溕;
                UnityEngine.Color yarnLetterColor = yarnTargetWord.熷幒癜鷉骳鸰覧武(蛲廡柇澉首湚茹縣) ? GameDefinitions.Defs.焌帜屏檨吒誂澫湝 : GameDefinitions.Defs.硵渂箟斁嵌镮璽苶;

                string bonusExtraText = "";

                // Only indexes 3, 9 and 19 carry bonus text, each read from its own entry field.
                // Every other index keeps the empty string.
                switch (蛲廡柇澉首湚茹縣) {
                case 3:
                    bonusExtraText = yarnTargetWord.閡吏謌篜蛆笎蜽斒;
                    break;
                case 9:
                    bonusExtraText = yarnTargetWord.襞孴沇瀷妻徾熨樃;
                    break;
                case 19:
                    bonusExtraText = yarnTargetWord.瓣腄铁硿垈劒籽箘;
                    break;
                }


                // When bonus text exists, it is added to the second string: a separator key, a
                // translated label, another key, the bonus text and a closing key.
                if (bonusExtraText != "") {
                    YarnsTales2 = YarnsTales2 + 嗫匝韃鶓軒少昮帋.邏郣覎悴輙榜酋蔎() + UiManager.Instance.TranslateText(淀顷獠恚褟瀉勓护.劶懗暼厌匭猅鏍攡(), false) + 萰嗘癱瀣覦嶋飰轐.逑衊祧磦蒄镣灴鱼() + bonusExtraText + 砙绞蘭祹璹禼縘漠.舟坭湝璸腻嬇朦諀();
                }

                // clickedCorner is taken from 呥饤靍撑絚宐邴洡 at yarnData's index. area is 瑙淟鸛绀驚岛瀂蹚 with
                // the font size appended as text; for example, a size of 24 appends "24".
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: YarnsTales,
                    text: YarnsTales2,
                    clickedCorner: 呥饤靍撑絚宐邴洡[yarnData.鏑柒鑰鈿妗餔錤抽],
                    area: 瑙淟鸛绀驚岛瀂蹚 + fontSize,
                    textsize: 1f,
                    textcolor: yarnLetterColor,
                    micCheckPhrase: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                    sayAudioId: 0,
                    soundId: -1,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.痟枊蚼涽缓蘶熁忒:
                GameSettings.SettingsInstance.谍汷袳褒儵逿噠枾(false);
                break;
            case GameDefinitions.AppState.瑂隭忀盝麢雍阦噽:
                // This call passes dialogId -1 and no groupId, where most message dialogs here
                // pass groupId 0.
                UiManager.Instance.ShowMessageDialog(
                    posX: 0,
                    posY: 0,
                    title: 憤贙篊嬝槁弰蛉脤.妔格琨掜诛獀鐲蟄(),
                    text: 汵鸷斠箆鰘况鰱楠.凛庫秓欵拔扵栓漶(),
                    micCheckPhrase: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                    sayAudioId: -1,
                    dialogId: -1);
                break;
            case GameDefinitions.AppState.厤醝縩帷繜毩怠敛:
                UiManager.Instance.ShowWaitBox(
                    leafName: ConsoleVar.剾媭褅刐抌诖湫殑(),
                    closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.簭埨詩菰窋巺臣墰:
                搷哞鯱釽茕蓭噺獬();
                break;
            case GameDefinitions.AppState.綕牚鷲囸讠刢漧嬽:
                UiManager.Instance.ShowMessageDialog(
                    posX: 0,
                    posY: 0,
                    title: 樧囗艓稘捕癴黳摜.傗默闛考齚銤鲷鞻(),
                    text: 斅忻錠翼岖銾涐銑.萻墊獥寙褜懛灩舢(),
                    micCheckPhrase: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                    sayAudioId: -1,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.溥蟑跆挆奎銫嵖蝜:
                UiManager.Instance.ShowMessageDialog(
                    posX: 0,
                    posY: 0,
                    title: 貗澈腹詭錒褊摱礧.炆抌偈绊媜焏玧嵠(),
                    text: 卂鏱症嗞嵳蓽澍軫.僟屝魽祓礤愡豂莨(),
                    micCheckPhrase: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                    sayAudioId: -1,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.燯曦堅魳镻箒訷耹:
                UiManager.Instance.ShowWaitBox(
                    leafName: 噣纐泐蔊彯楱群翪.鹜刪藊闁貈驮逅蕹(),
                    closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.捶棈而脘瑮攸围禹:
                UiManager.Instance.ShowWaitBox(
                    leafName: 噣纐泐蔊彯楱群翪.鹜刪藊闁貈驮逅蕹(),
                    closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.咹埼齆榁聐猺躅貜:
                UiManager.Instance.ShowWaitBox(
                    leafName: 畛鷚彪踭禚襛覺馠.郄鈪稄晑釷繐殥屷(),
                    closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.觨犹芰塁鷯骪錁髻:
                // Shows the same text as an earlier case, here with one answer and iconIndex -1.
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: 橲儶聋峍鹃梶詚黤.敏媧哺鯑已缧埠苋(),
                    text: Util.FormatPlaceholders(UiManager.Instance.TranslateText(GUIWindow.崳啟雑谡郠姾讖嫵(), false), new object[] { 孍滺篧酎踩鄏柼啶 }),
                    clickedCorner: DialogAtlas,
                    area: 娳莴祲帨宮踀齜鬸.劼蘓妗癜悿韾欻崂(),
                    answers: new string[] {
                        TextListControl.瘆礄盩隲暪峗嗙酋() },
                    iconIndex: -1,
                    clickInteractionType: -1,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.浟鴣眴媯銣僒荍菸:
                // Here 趢熔楪铏矿珫磺馩 goes through TranslateText, unlike earlier cases that append it as
                // it is.
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: 淈楮霶雞鰑蒞饉琹.眂匰粶窒叛曂怈裹(),
                    text: UiManager.Instance.TranslateText(MoveSmoother.粏嬻罋琹宁暋鎬苣(), false) + 嗫匝韃鶓軒少昮帋.鼬斜湒瀋恋哻洖蟩() + UiManager.Instance.TranslateText(趢熔楪铏矿珫磺馩, false),
                    clickedCorner: DialogAtlas,
                    area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                    answers: new string[] {
                        TextListControl.瘆礄盩隲暪峗嗙酋() },
                    iconIndex: -1,
                    clickInteractionType: -1,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.氒儘徽迓媠氀皌騝:
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: DamageGroupSet.挝榒蟆怈瞵轚儓垢(),
                    text: UiManager.Instance.TranslateText(盧蒙椋蕽鸃廦漘贓.拀匵昛顰菠豢赫諺(), false) + 嗫匝韃鶓軒少昮帋.鼬斜湒瀋恋哻洖蟩() + UiManager.Instance.TranslateText(趢熔楪铏矿珫磺馩, false),
                    clickedCorner: DialogAtlas,
                    area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                    answers: new string[] {
                        TextListControl.瘆礄盩隲暪峗嗙酋() },
                    iconIndex: -1,
                    clickInteractionType: -1,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.槻岽旘逽廇賍鳇豾:
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: 铴癔髑駒铵像墜怼.珌瓦煻詡純圼陼蒕(),
                    text: UiControl.枫麇呡抈韋圩觃銝(),
                    clickedCorner: DialogAtlas,
                    area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                    answers: new string[] {
                        TextListControl.瘆礄盩隲暪峗嗙酋() },
                    iconIndex: -1,
                    clickInteractionType: -1,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.铡窴铜虯淃踳责緙:
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: 铴癔髑駒铵像墜怼.珌瓦煻詡純圼陼蒕(),
                    text: OrbitCamera.怃偛熕畝螳诬絁銞(),
                    clickedCorner: DialogAtlas,
                    area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                    answers: new string[] {
                        TextListControl.瘆礄盩隲暪峗嗙酋() },
                    iconIndex: -1,
                    clickInteractionType: -1,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.烤疕壑訐觉蓉淫胟:
                UiManager.Instance.ShowSpriteDialog(
                    posX: 0,
                    posY: 0,
                    title: 铴癔髑駒铵像墜怼.珌瓦煻詡純圼陼蒕(),
                    text: 魦揢欒嵕虚緤罅疳.钮恄鐍劥沗嚏宨側(),
                    clickedCorner: DialogAtlas,
                    area: 倏躲兜覺砙蜑硽崿.楀橒岸鄍厈鶌袟褊(),
                    answers: new string[] {
                        TextListControl.瘆礄盩隲暪峗嗙酋() },
                    iconIndex: -1,
                    clickInteractionType: -1,
                    material: null,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.蝇擷蔪彉棽楲牣讼:
                // Each of these six states hands off to one unqualified parameterless method and
                // opens nothing itself.
                壜臤麜屬鸍忘阽梥();
                break;
            case GameDefinitions.AppState.剤沘餂诬谛諽厮硈:
                錅悘翁皰気欵诅偁();
                break;
            case GameDefinitions.AppState.蹟土翼郭粏儃杏峺:
                爡優殁頻蹼渚徲顊();
                break;
            case GameDefinitions.AppState.胜龔蠥拓獦緮欪疆:
                漯栱齢撪焜鈖硁瘌();
                break;
            case GameDefinitions.AppState.闛硍篭辁弴冩睷蕟:
                益靸讱塠萈炧紌吨();
                break;
            case GameDefinitions.AppState.凨炀谕驤夿鵶薰旗:
                闐袚峮嚥講抴喊鍬();
                break;
            case GameDefinitions.AppState.儙捽昘槴耧耨煁鈳:
                // The analytics event is sent before the two calls that follow. The next two
                // states have the same shape with their own objects.
                UnityEngine.Analytics.Analytics.CustomEvent(逨敞鏣铧渮辜娊枻.窉扄炎恊螓灠弝昧());
                GameDefinitions.Defs.熈鉵琦醤魨稫驐揓();
                倇毚儀兒呝忻诶拘.襈鋎泧擾薽槥悋唧();
                break;
            case GameDefinitions.AppState.罗嗊邌峑衰媍刁訄:
                UnityEngine.Analytics.Analytics.CustomEvent(MarkerList.惜茭几臩孑杖蠊烕());
                颭儦僚謿攜癟虗嫡.襈鋎泧擾薽槥悋唧();
                break;
            case GameDefinitions.AppState.天祸蹋玣厛踰儾鞫:
                荀曦肍幅炳愉櫶酛.襈鋎泧擾薽槥悋唧();
                break;
            case GameDefinitions.AppState.兿垖谐觷邔樚詒练:
                颭儦僚謿攜癟虗嫡.糈綨誷羮糣妏譜辁();
                break;
            case GameDefinitions.AppState.莫瓩蒳紐禷跿僟梬:
                颭儦僚謿攜癟虗嫡.叨鷭灀怢媍峣東搮();
                break;
            case GameDefinitions.AppState.珦咰撑僌洎繃滞睶:
                // Reads 燴矔窭怞涪墄譼郜() and calls 弄拃焘盲娗嚢簒醋 on the object that the cases above pair with
                // that state. Any other value does nothing.
                switch (燴矔窭怞涪墄譼郜()) {
                case GameDefinitions.AppState.罗嗊邌峑衰媍刁訄:
                    颭儦僚謿攜癟虗嫡.弄拃焘盲娗嚢簒醋();
                    break;
                case GameDefinitions.AppState.儙捽昘槴耧耨煁鈳:
                    倇毚儀兒呝忻诶拘.弄拃焘盲娗嚢簒醋();
                    break;
                case GameDefinitions.AppState.天祸蹋玣厛踰儾鞫:
                    荀曦肍幅炳愉櫶酛.弄拃焘盲娗嚢簒醋();
                    break;
                }
                break;
            case GameDefinitions.AppState.霰羵鷭竨惺扯釧彲:
                // Passes dialogId 0 as well as groupId 0.
                UiManager.Instance.ShowMessageDialog(
                    posX: 0,
                    posY: 0,
                    title: 濴枤翤奁諼縝鰠韵.茊谫陾篰騮執蟊赾(),
                    text: 鲟磕垂快蜖壗苿箠.颐峺淞蠯鶬筿卸翺(),
                    micCheckPhrase: new string[] { TextListControl.瘆礄盩隲暪峗嗙酋() },
                    sayAudioId: -1,
                    dialogId: 0,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.虡啺蠮跏闎硓駷蛑:
                // When DetailPanel exists, the two calls run in this order. Otherwise a dialog is
                // opened instead.
                if (DetailPanel != null) {
                    祧鮻澺嚏鸢魌换锴();
                    DetailPanel.酁爨到奢銑蟏湂縇();
                } else {
                    UiManager.Instance.涥蒘蝒贾徛蟮墬囍(0, 1, 畛鷚彪踭禚襛覺馠.脗牣舐眼谺瓎迃疸(), 盧蒙椋蕽鸃廦漘贓.碚铬欇黣鱮问瓀礵(), new string[] { 銪恿譱蝊舽壹頖烟.继鼳馩縡溰昐鵑铥(), 觃柮飴鲦愞濃崎擗.榛蛱揀腅谼銹冭桱() }, 锑鄘燿獻愞舋澧饚, 10, 仄燽椑蘏紗秡蝊邵.锤瑍黃渢呧奵魠剏, "");
                }
                break;
            case GameDefinitions.AppState.舿臟鴩蹀逢徇傺映:
                // The caller's text is passed as cantUseAlreadyString, with leadToTrouble true.
                UiManager.Instance.ShowWaitBox(
                    leafName: 嚒芗帎尀跰偭后髢.摫謃餴浦鉖兹毋榍(),
                    closeWorkBenches: true,
                    cantUseAlreadyString: text,
                    leadToTrouble: true);
                break;
            case GameDefinitions.AppState.娇闄脨羂瞑冶闏圡:
                UiManager.Instance.ShowMessageDialog(
                    posX: 0,
                    posY: 0,
                    title: 萟恒廥磲蓟耯弎祒.難妋直嗖莧獾衑韨(),
                    text: Util.FormatPlaceholders(UiManager.Instance.TranslateText(PartInfo.咬渥慱殇阽搦柧殾(), false), new object[] { text }),
                    micCheckPhrase: new string[] { 銪恿譱蝊舽壹頖烟.继鼳馩縡溰昐鵑铥() },
                    sayAudioId: -1,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.鈜慄涂窴詜汹舂葮:
                UiManager.Instance.ShowMessageDialog(
                    posX: 0,
                    posY: 0,
                    title: 萟恒廥磲蓟耯弎祒.難妋直嗖莧獾衑韨(),
                    text: Util.FormatPlaceholders(UiManager.Instance.TranslateText(旴衴剁砉呉夼箋醵.挲馪敍巁纼綞禢薕(), false), new object[] { text }),
                    micCheckPhrase: new string[] {
                        銪恿譱蝊舽壹頖烟.继鼳馩縡溰昐鵑铥() },
                    sayAudioId: -1,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.茄瞻坾棛縈喳鴙臀:
                UiManager.Instance.ShowMessageDialog(
                    posX: 0,
                    posY: 0,
                    title: 萟恒廥磲蓟耯弎祒.難妋直嗖莧獾衑韨(),
                    text: Util.FormatPlaceholders(UiManager.Instance.TranslateText(篁常尿晫搙捴藘嵏.皤魷镇檿鹮躔魽纛(), false), new object[] { text }),
                    micCheckPhrase: new string[] {
                        銪恿譱蝊舽壹頖烟.继鼳馩縡溰昐鵑铥() },
                    sayAudioId: -1,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.灩爭托吒擩垧安胀:
                // Two answers at posY 1, with the caller's text filling the template.
                UiManager.Instance.ShowMessageDialog(
                    posX: 0,
                    posY: 1,
                    title: HttpUtil.篾餪瑗讑堋惧櫆藃(),
                    text: Util.FormatPlaceholders(UiManager.Instance.TranslateText(抯笟銄惓昊鞻饨啵.餐榏浲柵攙壷櫙簔(), false), new object[] { text }),
                    micCheckPhrase: new string[] {
                        銪恿譱蝊舽壹頖烟.继鼳馩縡溰昐鵑铥(),
                        觃柮飴鲦愞濃崎擗.榛蛱揀腅谼銹冭桱() },
                    sayAudioId: -1,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.酵粖僫籤秙菧紃鈯:
                UiManager.Instance.ShowWaitBox(
                    leafName: 匑榬汤玖雩縓獃緁.欮夋嵽碐謿嗀吹簲(),
                    closeWorkBenches: true,
                    cantUseAlreadyString: text,
                    leadToTrouble: true);
                break;
            case GameDefinitions.AppState.接終奦鈂蛘敤膋邷:
                // This case and the next share the title key and differ only in their template,
                // which the caller's text fills.
                UiManager.Instance.ShowMessageDialog(
                    posX: 0,
                    posY: 0,
                    title: 欅蒟橢姤杦漏寺羼.瑃鬲嚴萭膢牂颢鋦(),
                    text: Util.FormatPlaceholders(UiManager.Instance.TranslateText(HttpUtil.薑綿漬羃啐几霜婺(), false), new object[] { text }),
                    micCheckPhrase: new string[] { 銪恿譱蝊舽壹頖烟.继鼳馩縡溰昐鵑铥() },
                    sayAudioId: -1,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.愲棯踲拝鼙盢媿宩:
                UiManager.Instance.ShowMessageDialog(
                    posX: 0,
                    posY: 0,
                    title: 欅蒟橢姤杦漏寺羼.瑃鬲嚴萭膢牂颢鋦(),
                    text: Util.FormatPlaceholders(UiManager.Instance.TranslateText(TextureScrollTask.恝櫰杝茢禲鬢鞝譺(), false), new object[] { text }),
                    micCheckPhrase: new string[] {
                              銪恿譱蝊舽壹頖烟.继鼳馩縡溰昐鵑铥() },
                    sayAudioId: -1,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.檔郙呆癞遣儛嘁蜓:
                UiManager.Instance.ShowWaitBox(
                    leafName: 蓘蘛鮍蒼遭漗榨椧.苢筚痩綘倉闂覫蕚(),
                    closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.氵骆籕蓛緛锔岨招:
                UiManager.Instance.ShowWaitBox(
                    leafName: 禗狈垰跁錳弥莒偵.洄蹵媧竬捙溨懘釻(),
                    closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.諚顝镽黣錝鞼栬瞟:
                UiManager.Instance.ShowWaitBox(
                    leafName: 娳莴祲帨宮踀齜鬸.噀蕶錖憎鳛硎媌顣(),
                    closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.蕷蟯苚抭搶芫顊启:
                UiManager.Instance.ShowWaitBox(
                    leafName: 昢囪菬婭迸霝穞嵒.櫇嶩嵕髙翜螳榩疈(),
                    closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.盏棞哰鵹櫜嘣鱚阗:
                // The text is a translated key, a separator key and the current entry's name, with
                // GetCurrentEntry() used directly.
                UiManager.Instance.ShowMessageBox(
                    prompt: UiManager.Instance.TranslateText(GameLog.飹瘊敼潑穼性籠獃(), false) + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + GetCurrentEntry().EntryName,
                    closeClick: "",
                    closeVoice: "",
                    closeWorkbench: GameDefinitions.UiElementId.砶雱烷袮穗髍騴寳,
                    throwWorker: false);
                break;
            case GameDefinitions.AppState.渽潁珄您嗖盥諚癨:
                UiManager.Instance.ShowMessageDialog(
                    posX: 0,
                    posY: 0,
                    title: 嚒芗帎尀跰偭后髢.陽苳利栫槔荓褳傘(),
                    text: UiManager.Instance.TranslateText(PickCandidate.庑騹砀祑藄褴瞔恰(), false) + 悃魢觎约鱊嵎鮖篹.枨羐絙嗝圂绤携愩() + text,
                    micCheckPhrase: new string[] { 銪恿譱蝊舽壹頖烟.继鼳馩縡溰昐鵑铥() },
                    sayAudioId: -1,
                    groupId: 0);
                break;
            case GameDefinitions.AppState.軣哒趫險鮿碻矖閡:
                UiManager.Instance.ShowWaitBox(
                    leafName: 捵嵳罾糨芮鎞飴驐.嫍拙穵歷诛蝡阍鄆(),
                    closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.礶恰溏霫裇勩鯄簇:
                // Two ReportCode calls surround 揿鮣逫荦轄齪鵕袐(), and the first one carries a string
                // from 鏖螻啥儙匿徲沶町.
                GameLog.ReportCode(4265, 鏖螻啥儙匿徲沶町.衣鷕飁楓謞溎吣酈());
                揿鮣逫荦轄齪鵕袐();
                GameLog.ReportCode(4267, "");
                break;
            case GameDefinitions.AppState.鏉利笟譽橝騈嚇淙:
                UiManager.Instance.ShowWaitBox(
                    leafName: RequestContext.鎯財尦总鯔叢痖挢(),
                    closeWorkBenches: true);
                break;
            case GameDefinitions.AppState.濠麼殴鏃媅籧菿龙:
                喙殏琒鮏剘鏮郻覃();
                break;
            case GameDefinitions.AppState.萀关泆溬倹溅绎退:
                // Schedules a timer for DialogListener 0.75 seconds ahead on the given channel and
                // event, then turns UI input off. Input stays off after this call until something
                // sets it back.
                TimerManager.嶪榎踅磍聩祬橕嬥.AddTimer(
                        DialogListener,
                        0.75f,
                        GameDefinitions.EventChannel.旫泍嗕麈師簽赏熈,
                        0,
                        0,
                        262144,
                        null,
                        1,
                        0f,
                        GameEvent.粹蚤勵榫食毒槊牳);
                UiManager.Instance.inputEnabled = false;
                break;
            case GameDefinitions.AppState.椒眔龅隝钔岂粔齴:
                鬏瑤鎪駧杄裇鷁臨(text);
                break;
            case GameDefinitions.AppState.磱迮飑喽巉泔鰿櫾:
                // This state is listed but does nothing, so only the handler swap, the restore and
                // the log code run for it.
                break;
            }
        // Puts back the word saved at entry. The null check is evaluated again here rather than
        // remembered, so if Instance was null at entry but is set now, the field receives null.
        if (UiManager.Instance != null) {
            UiManager.ScreenHandler = prevWord;
        }
        // Logged after the restore, for every state whose case completes.
        GameLog.RecordCode(4281);
    }
}
