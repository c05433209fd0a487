using System.IO;
using UnityEngine;
using Xunit;

// The UI manager's members written from their callers, through the manager as the game scene builds it
// (start/GameUi.cs). The test font is 8 px a letter, 16 px a line.
[Collection("engine")]
public class UiManagerTests
{
    static 繂瞁夎躖粢閁昃鳳 Scene()
    {
        EngineHost.Reset(1, Path.Combine(Path.GetTempPath(), "uim-tests"));
        Start.GameUi.Build();
        return Start.GameUi.Manager;
    }

    static 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 Id(int value)
    {
        return (蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠)value;
    }

    [Fact]
    public void StatusBoxWithSubTextReportsItsGroupAndHidesItsBar()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        Assert.False(manager.鋝鍇拃辥蝮婕怠棍());
        manager.唝攢殏浳阩酛枭疾("loading", "hint");
        Assert.True(manager.鋝鍇拃辥蝮婕怠棍());
        uint group = manager.圣彮靦噺株荘煺膍();
        Assert.NotEqual(0u, group);
        Assert.Equal(manager.肢龛缽馺湉蕋濺狒("loading", false), manager.誧鉿堥饝菘级綳并());
        Assert.Contains(manager.涫堖劖貒籱陂員猨(group), e => e.缩賂壞哑貏遥藩斍 == "hint");
        int shown = manager.涫堖劖貒籱陂員猨(group).Length;
        manager.橱轃鸕煃阆塊鸕緕(false);
        Assert.Equal(shown - 2, System.Array.FindAll(manager.涫堖劖貒籱陂員猨(group), e => e.敳鞏唳菘皧巾崴璁()).Length);
    }

    [Fact]
    public void ButtonColumnStacksButtonsRightAlignedAtItsEdge()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        manager.雱惗摢柊鉄騏環割(300, 10, 18, 20, 1, 1021u);
        嘡趟辋钩紐臫蔓蓙 first = manager.擥魝竞狻玧芟甩霖(Id(4101), "abcd", 0uL);
        嘡趟辋钩紐臫蔓蓙 second = manager.擥魝竞狻玧芟甩霖(Id(4102), "ab", 0uL);
        Assert.Equal(new Rect(268, 10, 32, 18), first.刱鏇槀幪陘鐤洒祀);
        Assert.Equal(new Rect(284, 30, 16, 18), second.刱鏇槀幪陘鐤洒祀);
        Assert.Equal(1021u, second.鴎嘢衿钟袏輿爔磎);
    }

    [Fact]
    public void PointIsOverTheUiOnlyOnShownElementsOfTheOpenGroup()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        manager.螾瘅巹歰蠩賭穥倖(Id(4201), 10, 10, 50, 50, Color.red, 0uL, 0u);
        Assert.True(manager.縴栳郕旮鼯泝梠鬏(20f, 20f, false));
        Assert.False(manager.縴栳郕旮鼯泝梠鬏(80f, 20f, false));
        // While a dialog group is open, elements of other groups do not count.
        manager.曙迮篿晈鋝鹋彏詋(77u, true);
        Assert.False(manager.縴栳郕旮鼯泝梠鬏(20f, 20f, false));
    }

    [Fact]
    public void WrappedLabelTakesTheHeightOfItsLinesAndFitsItsWidthWhenAsked()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        ulong raw = 繂瞁夎躖粢閁昃鳳.鏵鉣哢鸮椝虽皷殄;
        嘡趟辋钩紐臫蔓蓙 fitted = manager.焝餘膁榭錿敪葛溶(Id(4301), "aaa\nbb", 5, 6, 100, Color.white, raw, 3u, 0, 0, true, false);
        嘡趟辋钩紐臫蔓蓙 boxed = manager.焝餘膁榭錿敪葛溶(Id(4302), "aaa\nbb", 5, 6, 100, Color.white, raw, 3u, 0, 0, false, false);
        Assert.Equal(new Rect(5, 6, 24, 32), fitted.刱鏇槀幪陘鐤洒祀);
        Assert.Equal(new Rect(5, 6, 100, 32), boxed.刱鏇槀幪陘鐤洒祀);
    }

    [Fact]
    public void SpriteButtonsTakeTheSpriteSizeOrItsScaledSize()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        軸渭诟原塤嚙闈脣 atlas = new 軸渭诟原塤嚙闈脣("", -1, -1, 64, 64, false);
        atlas.浍闇蚷鮶巅棿筷鏺(0f, 0f, 14f, 14f, "a", 1f);
        嘡趟辋钩紐臫蔓蓙 plain = manager.锃嘖睔賭藭荼蠨淼(Id(4401), 3, 4, atlas, 0, 0uL, 0u, 1f);
        嘡趟辋钩紐臫蔓蓙 scaled = manager.锃嘖睔賭藭荼蠨淼(Id(4402), 3, 4, 2f, atlas, 0, 0uL, 0u, 1f);
        Assert.Equal(new Rect(3, 4, 14, 14), plain.刱鏇槀幪陘鐤洒祀);
        Assert.Equal(new Rect(3, 4, 28, 28), scaled.刱鏇槀幪陘鐤洒祀);
        Assert.Null(manager.锃嘖睔賭藭荼蠨淼(Id(4403), 3, 4, 2f, atlas, 5, 0uL, 0u, 1f));
    }

    [Fact]
    public void LevelBarFillsItsShareInTheColourOfItsLevel()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        嘡趟辋钩紐臫蔓蓙 low = manager.狞栛栵曛悮酨営才(Id(4501), 0, 0, 200, 14, Color.red, Color.yellow, Color.green, 25f, 0uL, 1027u, 6, 3);
        嘡趟辋钩紐臫蔓蓙 full = manager.狞栛栵曛悮酨営才(Id(4502), 0, 0, 200, 14, Color.red, Color.yellow, Color.green, 150f, 0uL, 1027u, 6, 3);
        Assert.Equal(50f, low.刱鏇槀幪陘鐤洒祀.width);
        Assert.Equal(Color.red, low.黊縩矔画蟾徚跮锒());
        Assert.Equal(200f, full.刱鏇槀幪陘鐤洒祀.width);
        Assert.Equal(Color.green, full.黊縩矔画蟾徚跮锒());
    }

    class Handler : 滬陟趁魨磄賳祐鴃
    {
        public 播坫匟栚晷雷瘁夵 Event;
        public 霸目嚔轤焀騋彜门 Payload;
        public 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 Clicked = (蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠)(-1);

        public override int 潠殧閾箦缉颽睖鰗(播坫匟栚晷雷瘁夵 target, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝 mode = 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.輢湄砅終島蛑饻詖, 觃柮飴鲦愞濃崎擗 source = null, int amount = 0, 霸目嚔轤焀騋彜门 context = null)
        {
            Event = target;
            Payload = context;
            return 0;
        }

        public override void 塹屑褞軈各臬驹眓(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 slot, 捼绮带彊迻颤峸肐 item, bool value = false)
        {
            Clicked = slot;
        }
    }

    [Fact]
    public void GroupRemovalEndsItsDialogAndElementsGoByIdOrByRelease()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        manager.曙迮篿晈鋝鹋彏詋(1043u, true);
        manager.螾瘅巹歰蠩賭穥倖(Id(4601), 0, 0, 5, 5, Color.red, 0uL, 1043u);
        manager.螾瘅巹歰蠩賭穥倖(Id(4602), 0, 0, 5, 5, Color.red, 0uL, 1043u);
        manager.炤鷦矂諗毦纍賸撜();
        Assert.Equal(0, manager.瑮桶娿辀莘岘蝩漬(1043u));
        Assert.Equal(0u, manager.徿辧鳅褨窯鶛碝莔());
        Assert.Empty(manager.笼袙羉甗鮏妄年惺);
        manager.螾瘅巹歰蠩賭穥倖(Id(4603), 0, 0, 5, 5, Color.red, 0uL, 0u);
        manager.螾瘅巹歰蠩賭穥倖(Id(4603), 9, 9, 5, 5, Color.red, 0uL, 0u);
        嘡趟辋钩紐臫蔓蓙 kept = manager.螾瘅巹歰蠩賭穥倖(Id(4604), 0, 0, 5, 5, Color.red, 0uL, 0u);
        manager.禦暟暡囱跙劯薈麷(Id(4603));
        Assert.Null(manager.涵軎煡糀杷擉槊穊(Id(4603)));
        manager.凞雋澣卾旹墲刽齾(kept);
        Assert.Null(manager.涵軎煡糀杷擉槊穊(Id(4604)));
    }

    [Fact]
    public void SignInSubmitSendsTheFieldsAndKeepsThemOnlyWhenRemembered()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        Handler handler = new Handler();
        繂瞁夎躖粢閁昃鳳.凃砟麤娞袪牰眜窇 = handler;
        manager.曙迮篿晈鋝鹋彏詋(1013u, true);
        manager.贺莄摌懍檔籨哬绸(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.謜恅梬咳蕳餴璄氟, 0, 0, 100, 18, "ann", Color.white, 0uL, 1013u);
        manager.贺莄摌懍檔籨哬绸(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.嫜跋猽螮罥澜瘽饥, 0, 20, 100, 18, "t0k", Color.white, 0uL, 1013u);
        manager.螾瘅巹歰蠩賭穥倖(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.珩瓖靺鷣蠣鑅竖殞, 0, 60, 10, 10, Color.white, 0uL, 1013u).媯笤镳斻粍豜掬繸 = true;
        嘡趟辋钩紐臫蔓蓙 ok = manager.嶠睄蕷騦噞刑沈截(Id(4701), 0, 40, 50, 20, "ok", 繂瞁夎躖粢閁昃鳳.洏幹墼鐛閍遨晙湇, 1013u);
        manager.诞汪獍雮浱巽烹浲(ok, true, -1);
        Assert.Equal(播坫匟栚晷雷瘁夵.攴憤睞役莐僴匷魗, handler.Event);
        蠀蓺晋禔旟街跕激 sent = Assert.IsType<蠀蓺晋禔旟街跕激>(handler.Payload);
        Assert.Equal(("ann", "t0k"), (sent.First, sent.Second));
        Assert.Equal(0, manager.瑮桶娿辀莘岘蝩漬(1013u));
        // Remembered, the token is kept encoded: its key is a hidden string, blank, so each character stands as its
        // number; the name's and the token's keys are blank too, one key, which keeps the token written last.
        Assert.Equal("11648107", 恬竫吭鮋誘籫聥宵.抋儅桹款瞩砜逋吮(捵嵳罾糨芮鎞飴驐.鼷欀玩瓎鬆軏盠薤(), "x"));
        // Without a key a kept token reads back as nothing, so the dialog opens again instead of signing in.
        handler.Payload = null;
        manager.浡藢挀硯皹芡硠妪(0, 0, "", new string[0], 0, 0);
        Assert.Null(handler.Payload);
        Assert.NotEqual(0, manager.瑮桶娿辀莘岘蝩漬(1013u));
        // Not remembered (no toggle), both are forgotten.
        manager.诞汪獍雮浱巽烹浲(ok, true, -1);
        Assert.Equal("", 恬竫吭鮋誘籫聥宵.抋儅桹款瞩砜逋吮(滬陟趁魨磄賳祐鴃.祸掹黴喙屴倾坐譸(), "x"));
        繂瞁夎躖粢閁昃鳳.凃砟麤娞袪牰眜窇 = null;
    }

    [Fact]
    public void ChosenDialogButtonIsClickedOnItsHandlerAndItsDialogCloses()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        Handler handler = new Handler();
        繂瞁夎躖粢閁昃鳳.凃砟麤娞袪牰眜窇 = handler;
        manager.曙迮篿晈鋝鹋彏詋(88u, true);
        嘡趟辋钩紐臫蔓蓙 yes = manager.嶠睄蕷騦噞刑沈截(Id(4801), 0, 0, 50, 20, "yes", 繂瞁夎躖粢閁昃鳳.瀆綌刵筊孴嵞飦涉, 88u);
        manager.熱硙涜莀蟖専郙岽(yes, true, -1);
        Assert.Equal(Id(4801), handler.Clicked);
        Assert.Equal(0, manager.瑮桶娿辀莘岘蝩漬(88u));
        繂瞁夎躖粢閁昃鳳.凃砟麤娞袪牰眜窇 = null;
    }

    [Fact]
    public void PositionTweenAimsAtItsTargetOrAnOffsetAndFramesCarryIt()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        嘡趟辋钩紐臫蔓蓙 moved = manager.螾瘅巹歰蠩賭穥倖(Id(4901), 0, 0, 10, 10, Color.red, 0uL, 5u);
        嘡趟辋钩紐臫蔓蓙 shifted = manager.螾瘅巹歰蠩賭穥倖(Id(4902), 20, 30, 10, 10, Color.red, 0uL, 6u);
        manager.鶘粗狢髍蓃扤艰苲(5u, 100f, 50f, 0.1f, 0u);
        manager.鶘粗狢髍蓃扤艰苲(6u, 5f, -10f, 0.1f, 4u);
        Assert.Equal(new Vector2(100f, 50f), moved.primaryAnimation.State.To.Vector2Value);
        Assert.Equal(new Vector2(25f, 20f), shifted.primaryAnimation.State.To.Vector2Value);
        // The manager's Update ticks the tweens: the element leaves its place toward the target.
        EngineHost.Frames(5);
        Assert.True(moved.刱鏇槀幪陘鐤洒祀.x > 0f && moved.刱鏇槀幪陘鐤洒祀.x <= 100f);
        Assert.Equal(moved.刱鏇槀幪陘鐤洒祀.x / 2f, moved.刱鏇槀幪陘鐤洒祀.y, 3);
    }

    [Fact]
    public void MessageDialogStaysTheCurrentGroupUntilItsChosenButtonClosesIt()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        Handler handler = new Handler();
        繂瞁夎躖粢閁昃鳳.凃砟麤娞袪牰眜窇 = handler;
        manager.茂兽沏夦溦徟用牏(0, 0, "title", "text", new string[] { "ok" }, 0, -1, 0u);
        // Input (Enter, typing, hover) goes to the dialog's group while it is shown.
        uint group = manager.徿辧鳅褨窯鶛碝莔();
        Assert.NotEqual(0u, group);
        嘡趟辋钩紐臫蔓蓙 ok = System.Array.Find(manager.涫堖劖貒籱陂員猨(group), e => e.controlType == 逽邖龀剾赘儒劁騂.款锺鼣錰刕钆崱毂);
        Assert.NotEqual(0uL, ok.沍醰偻忓蟻垳無枋 & 繂瞁夎躖粢閁昃鳳.瀆綌刵筊孴嵞飦涉);
        manager.熱硙涜莀蟖専郙岽(ok, true, -1);
        Assert.Equal(0, manager.瑮桶娿辀莘岘蝩漬(group));
        Assert.Equal(0u, manager.徿辧鳅褨窯鶛碝莔());
        繂瞁夎躖粢閁昃鳳.凃砟麤娞袪牰眜窇 = null;
    }

    [Fact]
    public void PictureDialogOpensWithItsAnswersInOneModalGroup()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        軸渭诟原塤嚙闈脣 atlas = new 軸渭诟原塤嚙闈脣("", -1, -1, 64, 64, false);
        atlas.浍闇蚷鮶巅棿筷鏺(0f, 0f, 20f, 20f, "pic", 1f);
        manager.蓬滦受縿庣惏遹鐛(0, 1, "title", "text", atlas, 0, new string[] { "a", "b" }, -1, -1, null, 0u);
        uint group = manager.徿辧鳅褨窯鶛碝莔();
        Assert.NotEqual(0u, group);
        // The answers get element ids in a row, so the Enter and Escape marks land on the first and second.
        嘡趟辋钩紐臫蔓蓙[] answers = System.Array.FindAll(manager.涫堖劖貒籱陂員猨(group), e => e.controlType == 逽邖龀剾赘儒劁騂.款锺鼣錰刕钆崱毂);
        Assert.Equal(2, answers.Length);
        Assert.NotEqual(0uL, answers[0].沍醰偻忓蟻垳無枋 & 繂瞁夎躖粢閁昃鳳.靽棞攽開瑒柍嫎鏌);
        Assert.NotEqual(0uL, answers[1].沍醰偻忓蟻垳無枋 & 繂瞁夎躖粢閁昃鳳.蕬泱眂喿諃沭隧摝);
        Assert.NotEmpty(manager.笼袙羉甗鮏妄年惺);
    }

    [Fact]
    public void ToastShowsAtTheNextDrawTimesOutAndIsExtendedOrReplacedByItsId()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        // The app's part of the scene gives the close icon's atlas; its sprite's name is a hidden string (blank).
        Start.GameApp.Build(new string[0]);
        簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.矈朸铠褡队帜圕娺.浍闇蚷鮶巅棿筷鏺(0f, 0f, 14f, 14f, "", 1f);
        var left = 蓀蕂煜沪驆疱闬繨.遏擻妛诉痯桕缰珙.闘粭崹缓嬰嚈藎僊;
        manager.噤掔魯鳧贋报塳嶕("one", left, 10, 20, 200, 繂瞁夎躖粢閁昃鳳.鏵鉣哢鸮椝虽皷殄, 1f, 1053u);
        Assert.Null(manager.卜巓露貐綀肂観鰎(1053u));
        EngineHost.Frame();
        // A label and its close button, in the toast's group.
        Assert.Equal(2, manager.瑮桶娿辀莘岘蝩漬(1053u));
        Assert.Equal(10f, manager.卜巓露貐綀肂観鰎(1053u).刱鏇槀幪陘鐤洒祀.x);
        // Extend: the same toast gets a new time and stays past its first one (1 s, 0.02 s a frame).
        manager.噤掔魯鳧贋报塳嶕("two", left, 10, 20, 200, 繂瞁夎躖粢閁昃鳳.鏵鉣哢鸮椝虽皷殄, 2f, 1053u, 16, 8, 繂瞁夎躖粢閁昃鳳.庡冊簌翀篲餎貌歬.羏屵耍撰龇杲蘱衇);
        EngineHost.Frames(60);
        Assert.Equal("one", manager.卜巓露貐綀肂観鰎(1053u).缩賂壞哑貏遥藩斍);
        // Replace: the old one goes at once, the new one shows at the next draw.
        manager.噤掔魯鳧贋报塳嶕("three", left, 10, 20, 200, 繂瞁夎躖粢閁昃鳳.鏵鉣哢鸮椝虽皷殄, 0.5f, 1053u, 16, 8, 繂瞁夎躖粢閁昃鳳.庡冊簌翀篲餎貌歬.蔤撰餙蓄餥掊聲馞);
        Assert.Equal(0, manager.瑮桶娿辀莘岘蝩漬(1053u));
        EngineHost.Frame();
        Assert.Equal("three", manager.卜巓露貐綀肂観鰎(1053u).缩賂壞哑貏遥藩斍);
        EngineHost.Frames(30);
        Assert.Equal(0, manager.瑮桶娿辀莘岘蝩漬(1053u));
    }

    [Fact]
    public void FactoryElementsTakeTheRectsTheirArgumentsImply()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        ulong raw = 繂瞁夎躖粢閁昃鳳.鏵鉣哢鸮椝虽皷殄;
        // A label of no size takes its text's size; flags 2 and 8 put x at its centre and y at its bottom.
        嘡趟辋钩紐臫蔓蓙 label = manager.觀掽澿嬂鷉訕夲膚(Id(5001), 100, 50, 0, 0, "abcd", Color.white, raw | 2uL | 8uL, 0u);
        Assert.Equal(new Rect(84, 34, 32, 16), label.刱鏇槀幪陘鐤洒祀);
        // A row of toggles splits its width on rounded edges: 100 in three is 33, 34, 33.
        var ids = new[] { Id(5011), Id(5012), Id(5013) };
        manager.屢闽疤僴淅礫嶰塇(ids, 0, 0, 100, 20, new[] { "a", "b", "c" }, Color.white, raw, 0u);
        Assert.Equal(new[] { 33f, 34f, 33f }, System.Array.ConvertAll(ids, i => manager.涵軎煡糀杷擉槊穊(i).刱鏇槀幪陘鐤洒祀.width));
        // A menu column drops the entries of no command and gives the others theirs.
        嘡趟辋钩紐臫蔓蓙[] menu = manager.AddMenuColumn(0, 0, 300, 20, new[] { "a", "b", "c" }, new[] { "x", "", "z" }, Color.white, Color.red, raw, 0u);
        Assert.Equal(new[] { "x", "z" }, System.Array.ConvertAll(menu, e => e.撒鴝蕶癣軟騍嚫雇));
        // A sprite button of negative size takes its sprite's, with its hover and pressed colours.
        軸渭诟原塤嚙闈脣 atlas = new 軸渭诟原塤嚙闈脣("", -1, -1, 128, 64, false);
        atlas.浍闇蚷鮶巅棿筷鏺(0f, 0f, 40f, 20f, "s", 1f);
        嘡趟辋钩紐臫蔓蓙 sprite = manager.騡韌蛱舟釲彪吲癝(Id(5021), 5, 6, -1, -1, atlas, "s", Color.white, Color.yellow, Color.red, 0uL, 0u);
        Assert.Equal((new Rect(5, 6, 40, 20), Color.yellow, Color.red), (sprite.刱鏇槀幪陘鐤洒祀, sprite.忍露柉厹濽剢騿腼, sprite.傲券癨鼠娯荹獇鄺));
    }

    [Fact]
    public void KeyMissingFromTheLanguageTableFallsBackToItsCapitalisedWords()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        bool found;
        Assert.Equal("My Item-Box", manager.鍈谏鶽盒叾姇褴閶("my_item-box", false, out found));
        Assert.False(found);
        // Text that has capitals already stays as it is unless the fallback is forced.
        Assert.Equal("my Box", manager.鍈谏鶽盒叾姇褴閶("my Box", false, out found));
        Assert.Equal("My Box", manager.鍈谏鶽盒叾姇褴閶("my Box", true, out found));
        Assert.Equal("", manager.鍈谏鶽盒叾姇褴閶("", true, out found));
    }

    [Fact]
    public void LanguageTableKeysAreFoundLowerCasedWithTheirFirstValueAndContinuationLines()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        Start.GameApp.Build(new string[0]);
        // The table is read from a text asset, which the stand-in's loads give blank: the loader is handed one.
        typeof(繂瞁夎躖粢閁昃鳳).GetMethod("瀖穐鮹诬摼套豓化", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .Invoke(manager, new object[] { new TextAsset("// texts\nTitle = \"Hello\"\nmore = a\n b\ntitle = again\n") });
        bool found;
        Assert.Equal("Hello", manager.鍈谏鶽盒叾姇褴閶("TITLE", false, out found));
        Assert.True(found);
        Assert.Equal("ab", manager.鍈谏鶽盒叾姇褴閶("more", false, out found));
    }

    [Fact]
    public void ForcedUiSoundPlaysOnTheSoundObjectsSourceOncePerCall()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        // The sound object's name is a hidden string (blank): the scene's blank-named object, given its source here.
        GameObject.Find("").AddComponent<AudioSource>();
        StringWriter output = new StringWriter();
        EngineHost.Out = output;
        try
        {
            manager.饛墤袤羥箫湼饴砛("click", true);
            // A screen with sounds of its own has its suffixed variant tried first; the suffix is a hidden string
            // (blank), so the variant is the plain clip.
            繂瞁夎躖粢閁昃鳳.凃砟麤娞袪牰眜窇 = new OwnSounds();
            manager.饛墤袤羥箫湼饴砛("click", true);
        }
        finally
        {
            EngineHost.Out = System.Console.Out;
            繂瞁夎躖粢閁昃鳳.凃砟麤娞袪牰眜窇 = null;
        }
        Assert.Equal(2, output.ToString().Split("sound  click").Length - 1);
    }

    class OwnSounds : 滬陟趁魨磄賳祐鴃
    {
        public override bool 敠虺艭暧齆趲褆嗽() { return true; }
    }

    /// <summary>Holds the keys for a frame and lets them go the next.</summary>
    static void Press(params string[] keys)
    {
        Input.Hold(keys);
        EngineHost.Frame();
        Input.Hold(new string[0]);
        EngineHost.Frame();
    }

    static void Type(string text)
    {
        Input.inputString = text;
        EngineHost.Frame();
        Input.inputString = "";
    }

    [Fact]
    public void UpdateTypesIntoTheFocusedFieldMovesTheFocusWithTabPastesAndSignsInWithEnter()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        Handler handler = new Handler();
        繂瞁夎躖粢閁昃鳳.凃砟麤娞袪牰眜窇 = handler;
        // Every pref key is blank, so the saved name and token are the value kept under the blank key (the console's
        // blank-named variables keep theirs there): the name shows it and takes no focus; the token decodes to nothing
        // without a key, so the dialog shows.
        恬竫吭鮋誘籫聥宵.駔箕謣桔蠸娷铌锜("", "0");
        manager.浡藢挀硯皹芡硠妪(0, 0, "", new string[] { "ok" }, -1, -1);
        嘡趟辋钩紐臫蔓蓙 name = manager.涵軎煡糀杷擉槊穊(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.謜恅梬咳蕳餴璄氟);
        嘡趟辋钩紐臫蔓蓙 token = manager.涵軎煡糀杷擉槊穊(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.嫜跋猽螮罥澜瘽饥);
        Assert.Equal("0", name.缩賂壞哑貏遥藩斍);
        Assert.Same(token, manager.踦墥媣子陝锎揣怪);
        // The frame after a dialog opens takes no input.
        EngineHost.Frame();
        Type("bob");
        Press("Backspace");
        Assert.Equal("bo", token.缩賂壞哑貏遥藩斍);
        Press("LeftShift", "Tab");
        Assert.Same(name, manager.踦墥媣子陝锎揣怪);
        Press("Backspace");
        Type("an`");
        // A paste takes the clipboard's first line; the token field (the other kind) takes no paste.
        GUIUtility.systemCopyBuffer = "n\nx";
        Press("LeftControl", "V");
        Assert.Equal("ann", name.缩賂壞哑貏遥藩斍);
        Press("Tab");
        Press("LeftControl", "V");
        Assert.Equal("bo", token.缩賂壞哑貏遥藩斍);
        // The remember toggle off (the token encoder's key is blank); Enter signs in with the fields and closes.
        manager.涵軎煡糀杷擉槊穊(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.珩瓖靺鷣蠣鑅竖殞).媯笤镳斻粍豜掬繸 = false;
        Press("Return");
        蠀蓺晋禔旟街跕激 sent = Assert.IsType<蠀蓺晋禔旟街跕激>(handler.Payload);
        Assert.Equal(("ann", "bo"), (sent.First, sent.Second));
        Assert.Equal(0, manager.瑮桶娿辀莘岘蝩漬(1013u));
        繂瞁夎躖粢閁昃鳳.凃砟麤娞袪牰眜窇 = null;
    }

    [Fact]
    public void UpdateScrollsTheListWindowUnderThePointerByWheelAndDrag()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        System.Collections.Generic.List<string> rows = new System.Collections.Generic.List<string>();
        for (int i = 0; i < 10; i++) rows.Add("row" + i);
        // A list window of ten 18-pixel rows in a 40-pixel view, on the window element its control is added with,
        // reporting to the screen's handler.
        繂瞁夎躖粢閁昃鳳.凃砟麤娞袪牰眜窇 = new Handler();
        嘡趟辋钩紐臫蔓蓙 window = manager.烱鶕麣匔捕醲宀蚛(Id(4951), 0, 0, 100, 40, rows, 0, 0uL, 0u);
        繂瞁夎躖粢閁昃鳳.凃砟麤娞袪牰眜窇 = null;
        誌爷撮邵籂讟穙珙 list = Assert.IsAssignableFrom<誌爷撮邵籂讟穙珙>(window.芤駂猛泗賤峲惎葤);
        Assert.Same(window, list.殟虖进迲螸朥聚棑);
        // At scale 2 the UI point (50, 20) is the pixel (100, 680).
        Input.mousePosition = new Vector3(100f, 680f, 0f);
        EngineHost.Frame();
        Input.mouseScrollDelta = new Vector2(0f, -1f);
        EngineHost.Frame();
        Input.mouseScrollDelta = Vector2.zero;
        float wheeled = list.ScrollPosition;
        Assert.True(wheeled > 0f);
        // Pressed on the list and dragged up, the list is the drag target and scrolls on.
        Input.Hold(new[] { "mouse0" });
        EngineHost.Frame();
        Assert.Same(window, manager.穫鸚耼泵閑璽晊薄);
        Input.mousePosition = new Vector3(100f, 700f, 0f);
        EngineHost.Frame();
        Assert.True(list.ScrollPosition > wheeled);
        Input.Hold(new string[0]);
        EngineHost.Frame();
        Assert.Null(manager.穫鸚耼泵閑璽晊薄);
    }

    [Fact]
    public void ToastWhoseAtlasHasNoCloseIconShowsWithoutItAndTimesOut()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        // The app's atlas holds no sprite of the close icon's (blank) name.
        Start.GameApp.Build(new string[0]);
        manager.噤掔魯鳧贋报塳嶕("one", 蓀蕂煜沪驆疱闬繨.遏擻妛诉痯桕缰珙.闘粭崹缓嬰嚈藎僊, 10, 20, 200, 繂瞁夎躖粢閁昃鳳.鏵鉣哢鸮椝虽皷殄, 0.5f, 1054u);
        EngineHost.Frame();
        Assert.Equal(1, manager.瑮桶娿辀莘岘蝩漬(1054u));
        EngineHost.Frames(30);
        Assert.Equal(0, manager.瑮桶娿辀莘岘蝩漬(1054u));
    }

    [Fact]
    public void UnforcedSoundMusicAndTheLanguageAtStartFollowTheSettings()
    {
        繛壉賿嗷霓蹈孆厃 settings = 繛壉賿嗷霓蹈孆厃.趰閼赁擜挅榿歿鎫;
        // At start the manager takes the settings' language; one the game has no text for, with no remote source,
        // gives way to the default (blank).
        EngineHost.Reset(1, Path.Combine(Path.GetTempPath(), "uim-tests"));
        Resources.Hold("xx", null);
        settings.種襌氹萯肯滟璴髇.SetValue("xx", false);
        Start.GameUi.Build();
        Assert.Equal("", settings.種襌氹萯肯滟璴髇.GetString());
        // Music plays from its bundle (a blank address and a blank track name) only while the music is on; the
        // viewer camera of the whole scene holds its source.
        AppTests.AppSceneTests.StartGame(1);
        繂瞁夎躖粢閁昃鳳 manager = 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭;
        AssetBundle bundle = new AssetBundle("", new string[0]);
        bundle.Hold("", new AudioClip { name = "track" });
        Resources.Hold("", bundle);
        GameObject.Find("").AddComponent<AudioSource>();
        StringWriter output = new StringWriter();
        EngineHost.Out = output;
        try
        {
            settings.Music.SetValue("0", false);
            manager.婛籉躍韽筊僌胻栘("");
            Assert.False(manager.觍虚羏疚頲慨婛諻());
            settings.Music.SetValue("1", false);
            manager.婛籉躍韽筊僌胻栘("");
            Assert.True(manager.觍虚羏疚頲慨婛諻());
            // An unforced UI sound plays only with the sound on.
            settings.谍汷袳褒儵逿噠枾(false);
            manager.饛墤袤羥箫湼饴砛("off", false);
            settings.谍汷袳褒儵逿噠枾(true);
            manager.饛墤袤羥箫湼饴砛("on", false);
        }
        finally
        {
            EngineHost.Out = System.Console.Out;
        }
        Assert.DoesNotContain("sound  off", output.ToString());
        Assert.Contains("sound  on", output.ToString());
    }
}
