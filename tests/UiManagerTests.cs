using System.IO;
using UnityEngine;
using Xunit;

// The UI manager's members written from their callers, through the manager as the game scene builds it
// (start/GameUi.cs). The test font is 8 px a letter, 16 px a line.
[Collection("engine")]
public class UiManagerTests
{
    static UiManager Scene()
    {
        EngineHost.Reset(1, Path.Combine(Path.GetTempPath(), "uim-tests"));
        Start.GameUi.Build();
        return Start.GameUi.Manager;
    }

    static GameDefinitions.UiElementId Id(int value)
    {
        return (GameDefinitions.UiElementId)value;
    }

    [Fact]
    public void StatusBoxWithSubTextReportsItsGroupAndHidesItsBar()
    {
        UiManager manager = Scene();
        Assert.False(manager.鋝鍇拃辥蝮婕怠棍());
        manager.唝攢殏浳阩酛枭疾("loading", "hint");
        Assert.True(manager.鋝鍇拃辥蝮婕怠棍());
        uint group = manager.圣彮靦噺株荘煺膍();
        Assert.NotEqual(0u, group);
        Assert.Equal(manager.TranslateText("loading", false), manager.誧鉿堥饝菘级綳并());
        Assert.Contains(manager.涫堖劖貒籱陂員猨(group), e => e.controlText == "hint");
        int shown = manager.涫堖劖貒籱陂員猨(group).Length;
        manager.橱轃鸕煃阆塊鸕緕(false);
        Assert.Equal(shown - 2, System.Array.FindAll(manager.涫堖劖貒籱陂員猨(group), e => e.IsVisible()).Length);
    }

    [Fact]
    public void ButtonColumnStacksButtonsRightAlignedAtItsEdge()
    {
        UiManager manager = Scene();
        manager.雱惗摢柊鉄騏環割(300, 10, 18, 20, 1, 1021u);
        UiControl first = manager.AddColumnButton(Id(4101), "abcd", 0uL);
        UiControl second = manager.AddColumnButton(Id(4102), "ab", 0uL);
        Assert.Equal(new Rect(268, 10, 32, 18), first.controlRect);
        Assert.Equal(new Rect(284, 30, 16, 18), second.controlRect);
        Assert.Equal(1021u, second.controlGroup);
    }

    [Fact]
    public void PointIsOverTheUiOnlyOnShownElementsOfTheOpenGroup()
    {
        UiManager manager = Scene();
        manager.CreateBox(Id(4201), 10, 10, 50, 50, Color.red, 0uL, 0u);
        Assert.True(manager.縴栳郕旮鼯泝梠鬏(20f, 20f, false));
        Assert.False(manager.縴栳郕旮鼯泝梠鬏(80f, 20f, false));
        // While a dialog group is open, elements of other groups do not count.
        manager.OpenGroup(77u, true);
        Assert.False(manager.縴栳郕旮鼯泝梠鬏(20f, 20f, false));
    }

    [Fact]
    public void WrappedLabelTakesTheHeightOfItsLinesAndFitsItsWidthWhenAsked()
    {
        UiManager manager = Scene();
        ulong raw = UiManager.RawTextFlag;
        UiControl fitted = manager.AddWrappedLabel(Id(4301), "aaa\nbb", 5, 6, 100, Color.white, raw, 3u, 0, 0, true, false);
        UiControl boxed = manager.AddWrappedLabel(Id(4302), "aaa\nbb", 5, 6, 100, Color.white, raw, 3u, 0, 0, false, false);
        Assert.Equal(new Rect(5, 6, 24, 32), fitted.controlRect);
        Assert.Equal(new Rect(5, 6, 100, 32), boxed.controlRect);
    }

    [Fact]
    public void SpriteButtonsTakeTheSpriteSizeOrItsScaledSize()
    {
        UiManager manager = Scene();
        UiAtlas atlas = new UiAtlas("", -1, -1, 64, 64, false);
        atlas.AddSpriteRegion(0f, 0f, 14f, 14f, "a", 1f);
        UiControl plain = manager.AddSprite(Id(4401), 3, 4, atlas, 0, 0uL, 0u, 1f);
        UiControl scaled = manager.AddSprite(Id(4402), 3, 4, 2f, atlas, 0, 0uL, 0u, 1f);
        Assert.Equal(new Rect(3, 4, 14, 14), plain.controlRect);
        Assert.Equal(new Rect(3, 4, 28, 28), scaled.controlRect);
        Assert.Null(manager.AddSprite(Id(4403), 3, 4, 2f, atlas, 5, 0uL, 0u, 1f));
    }

    [Fact]
    public void LevelBarFillsItsShareInTheColourOfItsLevel()
    {
        UiManager manager = Scene();
        UiControl low = manager.狞栛栵曛悮酨営才(Id(4501), 0, 0, 200, 14, Color.red, Color.yellow, Color.green, 25f, 0uL, 1027u, 6, 3);
        UiControl full = manager.狞栛栵曛悮酨営才(Id(4502), 0, 0, 200, 14, Color.red, Color.yellow, Color.green, 150f, 0uL, 1027u, 6, 3);
        Assert.Equal(50f, low.controlRect.width);
        Assert.Equal(Color.red, low.GetNormalColor());
        Assert.Equal(200f, full.controlRect.width);
        Assert.Equal(Color.green, full.GetNormalColor());
    }

    class Handler : ItemActionBase
    {
        public GameEvent Event;
        public 霸目嚔轤焀騋彜门 Payload;
        public GameDefinitions.UiElementId Clicked = (GameDefinitions.UiElementId)(-1);

        public override int HandleEvent(GameEvent target, GameDefinitions.EventChannel mode = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, 觃柮飴鲦愞濃崎擗 source = null, int amount = 0, 霸目嚔轤焀騋彜门 context = null)
        {
            Event = target;
            Payload = context;
            return 0;
        }

        public override void 塹屑褞軈各臬驹眓(GameDefinitions.UiElementId slot, ClickSource item, bool value = false)
        {
            Clicked = slot;
        }
    }

    [Fact]
    public void GroupRemovalEndsItsDialogAndElementsGoByIdOrByRelease()
    {
        UiManager manager = Scene();
        manager.OpenGroup(1043u, true);
        manager.CreateBox(Id(4601), 0, 0, 5, 5, Color.red, 0uL, 1043u);
        manager.CreateBox(Id(4602), 0, 0, 5, 5, Color.red, 0uL, 1043u);
        manager.炤鷦矂諗毦纍賸撜();
        Assert.Equal(0, manager.CountGroupElements(1043u));
        Assert.Equal(0u, manager.GetCurrentGroup());
        Assert.Empty(manager.modalStack);
        manager.CreateBox(Id(4603), 0, 0, 5, 5, Color.red, 0uL, 0u);
        manager.CreateBox(Id(4603), 9, 9, 5, 5, Color.red, 0uL, 0u);
        UiControl kept = manager.CreateBox(Id(4604), 0, 0, 5, 5, Color.red, 0uL, 0u);
        manager.禦暟暡囱跙劯薈麷(Id(4603));
        Assert.Null(manager.FindElement(Id(4603)));
        manager.凞雋澣卾旹墲刽齾(kept);
        Assert.Null(manager.FindElement(Id(4604)));
    }

    [Fact]
    public void SignInSubmitSendsTheFieldsAndKeepsThemOnlyWhenRemembered()
    {
        UiManager manager = Scene();
        Handler handler = new Handler();
        UiManager.ScreenHandler = handler;
        manager.OpenGroup(1013u, true);
        manager.AddTextField(GameDefinitions.UiElementId.謜恅梬咳蕳餴璄氟, 0, 0, 100, 18, "ann", Color.white, 0uL, 1013u);
        manager.AddTextField(GameDefinitions.UiElementId.嫜跋猽螮罥澜瘽饥, 0, 20, 100, 18, "t0k", Color.white, 0uL, 1013u);
        manager.CreateBox(GameDefinitions.UiElementId.珩瓖靺鷣蠣鑅竖殞, 0, 60, 10, 10, Color.white, 0uL, 1013u).媯笤镳斻粍豜掬繸 = true;
        UiControl ok = manager.AddButton(Id(4701), 0, 40, 50, 20, "ok", UiManager.洏幹墼鐛閍遨晙湇, 1013u);
        manager.诞汪獍雮浱巽烹浲(ok, true, -1);
        Assert.Equal(GameEvent.攴憤睞役莐僴匷魗, handler.Event);
        StringPair sent = Assert.IsType<StringPair>(handler.Payload);
        Assert.Equal(("ann", "t0k"), (sent.First, sent.Second));
        Assert.Equal(0, manager.CountGroupElements(1013u));
        // Remembered, the token is kept encoded: its key is a hidden string, blank, so each character stands as its
        // number; the name's and the token's keys are blank too, one key, which keeps the token written last.
        Assert.Equal("11648107", Util.GetStoredValue(捵嵳罾糨芮鎞飴驐.鼷欀玩瓎鬆軏盠薤(), "x"));
        // Without a key a kept token reads back as nothing, so the dialog opens again instead of signing in.
        handler.Payload = null;
        manager.ShowSignInDialog(0, 0, "", new string[0], 0, 0);
        Assert.Null(handler.Payload);
        Assert.NotEqual(0, manager.CountGroupElements(1013u));
        // Not remembered (no toggle), both are forgotten.
        manager.诞汪獍雮浱巽烹浲(ok, true, -1);
        Assert.Equal("", Util.GetStoredValue(ItemActionBase.祸掹黴喙屴倾坐譸(), "x"));
        UiManager.ScreenHandler = null;
    }

    [Fact]
    public void ChosenDialogButtonIsClickedOnItsHandlerAndItsDialogCloses()
    {
        UiManager manager = Scene();
        Handler handler = new Handler();
        UiManager.ScreenHandler = handler;
        manager.OpenGroup(88u, true);
        UiControl yes = manager.AddButton(Id(4801), 0, 0, 50, 20, "yes", UiManager.瀆綌刵筊孴嵞飦涉, 88u);
        manager.熱硙涜莀蟖専郙岽(yes, true, -1);
        Assert.Equal(Id(4801), handler.Clicked);
        Assert.Equal(0, manager.CountGroupElements(88u));
        UiManager.ScreenHandler = null;
    }

    [Fact]
    public void PositionTweenAimsAtItsTargetOrAnOffsetAndFramesCarryIt()
    {
        UiManager manager = Scene();
        UiControl moved = manager.CreateBox(Id(4901), 0, 0, 10, 10, Color.red, 0uL, 5u);
        UiControl shifted = manager.CreateBox(Id(4902), 20, 30, 10, 10, Color.red, 0uL, 6u);
        manager.鶘粗狢髍蓃扤艰苲(5u, 100f, 50f, 0.1f, 0u);
        manager.鶘粗狢髍蓃扤艰苲(6u, 5f, -10f, 0.1f, 4u);
        Assert.Equal(new Vector2(100f, 50f), moved.primaryAnimation.State.To.Vector2Value);
        Assert.Equal(new Vector2(25f, 20f), shifted.primaryAnimation.State.To.Vector2Value);
        // The manager's Update ticks the tweens: the element leaves its place toward the target.
        EngineHost.Frames(5);
        Assert.True(moved.controlRect.x > 0f && moved.controlRect.x <= 100f);
        Assert.Equal(moved.controlRect.x / 2f, moved.controlRect.y, 3);
    }

    [Fact]
    public void RelativeValueTweenAddsTheOffsetToEachElementsOwnValue()
    {
        UiManager manager = Scene();
        UiControl first = manager.CreateBox(Id(4903), 0, 0, 10, 10, Color.red, 0uL, 7u);
        UiControl second = manager.CreateBox(Id(4904), 0, 20, 10, 10, Color.red, 0uL, 7u);
        first.floatTweenValue = 1f;
        second.floatTweenValue = 2f;
        manager.鳂隦搆滬和磞摞醠(7u, 10f, 0.1f, 4u);
        Assert.Equal(11f, first.floatAnimation.State.To.FloatValue);
        Assert.Equal(12f, second.floatAnimation.State.To.FloatValue);
    }

    [Fact]
    public void MessageDialogStaysTheCurrentGroupUntilItsChosenButtonClosesIt()
    {
        UiManager manager = Scene();
        Handler handler = new Handler();
        UiManager.ScreenHandler = handler;
        manager.ShowMessageDialog(0, 0, "title", "text", new string[] { "ok" }, 0, -1, 0u);
        // Input (Enter, typing, hover) goes to the dialog's group while it is shown.
        uint group = manager.GetCurrentGroup();
        Assert.NotEqual(0u, group);
        UiControl ok = System.Array.Find(manager.涫堖劖貒籱陂員猨(group), e => e.controlType == ElementKind.款锺鼣錰刕钆崱毂);
        Assert.NotEqual(0uL, ok.controlFlags & UiManager.瀆綌刵筊孴嵞飦涉);
        manager.熱硙涜莀蟖専郙岽(ok, true, -1);
        Assert.Equal(0, manager.CountGroupElements(group));
        Assert.Equal(0u, manager.GetCurrentGroup());
        UiManager.ScreenHandler = null;
    }

    [Fact]
    public void PictureDialogOpensWithItsAnswersInOneModalGroup()
    {
        UiManager manager = Scene();
        UiAtlas atlas = new UiAtlas("", -1, -1, 64, 64, false);
        atlas.AddSpriteRegion(0f, 0f, 20f, 20f, "pic", 1f);
        manager.ShowSpriteDialog(0, 1, "title", "text", atlas, 0, new string[] { "a", "b" }, -1, -1, null, 0u);
        uint group = manager.GetCurrentGroup();
        Assert.NotEqual(0u, group);
        // The answers get element ids in a row, so the Enter and Escape marks land on the first and second.
        UiControl[] answers = System.Array.FindAll(manager.涫堖劖貒籱陂員猨(group), e => e.controlType == ElementKind.款锺鼣錰刕钆崱毂);
        Assert.Equal(2, answers.Length);
        Assert.NotEqual(0uL, answers[0].controlFlags & UiManager.FlagEnterButton);
        Assert.NotEqual(0uL, answers[1].controlFlags & UiManager.FlagEscapeButton);
        Assert.NotEmpty(manager.modalStack);
    }

    [Fact]
    public void ToastShowsAtTheNextDrawTimesOutAndIsExtendedOrReplacedByItsId()
    {
        UiManager manager = Scene();
        // The app's part of the scene gives the close icon's atlas; its sprite's name is a hidden string (blank).
        Start.GameApp.Build(new string[0]);
        AppController.AppInstance.GlyphAtlas.AddSpriteRegion(0f, 0f, 14f, 14f, "", 1f);
        var left = GameDefinitions.遏擻妛诉痯桕缰珙.闘粭崹缓嬰嚈藎僊;
        manager.ShowToast("one", left, 10, 20, 200, UiManager.RawTextFlag, 1f, 1053u);
        Assert.Null(manager.FindGroupElement(1053u));
        EngineHost.Frame();
        // A label and its close button, in the toast's group.
        Assert.Equal(2, manager.CountGroupElements(1053u));
        Assert.Equal(10f, manager.FindGroupElement(1053u).controlRect.x);
        // Extend: the same toast gets a new time and stays past its first one (1 s, 0.02 s a frame).
        manager.ShowToast("two", left, 10, 20, 200, UiManager.RawTextFlag, 2f, 1053u, 16, 8, UiManager.ToastMode.羏屵耍撰龇杲蘱衇);
        EngineHost.Frames(60);
        Assert.Equal("one", manager.FindGroupElement(1053u).controlText);
        // Replace: the old one goes at once, the new one shows at the next draw.
        manager.ShowToast("three", left, 10, 20, 200, UiManager.RawTextFlag, 0.5f, 1053u, 16, 8, UiManager.ToastMode.蔤撰餙蓄餥掊聲馞);
        Assert.Equal(0, manager.CountGroupElements(1053u));
        EngineHost.Frame();
        Assert.Equal("three", manager.FindGroupElement(1053u).controlText);
        EngineHost.Frames(30);
        Assert.Equal(0, manager.CountGroupElements(1053u));
    }

    [Fact]
    public void FactoryElementsTakeTheRectsTheirArgumentsImply()
    {
        UiManager manager = Scene();
        ulong raw = UiManager.RawTextFlag;
        // A label of no size takes its text's size; flags 2 and 8 put x at its centre and y at its bottom.
        UiControl label = manager.AddLabel(Id(5001), 100, 50, 0, 0, "abcd", Color.white, raw | 2uL | 8uL, 0u);
        Assert.Equal(new Rect(84, 34, 32, 16), label.controlRect);
        // A row of toggles splits its width on rounded edges: 100 in three is 33, 34, 33.
        var ids = new[] { Id(5011), Id(5012), Id(5013) };
        manager.屢闽疤僴淅礫嶰塇(ids, 0, 0, 100, 20, new[] { "a", "b", "c" }, Color.white, raw, 0u);
        Assert.Equal(new[] { 33f, 34f, 33f }, System.Array.ConvertAll(ids, i => manager.FindElement(i).controlRect.width));
        // A menu column drops the entries of no command and gives the others theirs.
        UiControl[] menu = manager.AddMenuColumn(0, 0, 300, 20, new[] { "a", "b", "c" }, new[] { "x", "", "z" }, Color.white, Color.red, raw, 0u);
        Assert.Equal(new[] { "x", "z" }, System.Array.ConvertAll(menu, e => e.撒鴝蕶癣軟騍嚫雇));
        // A sprite button of negative size takes its sprite's, with its hover and pressed colours.
        UiAtlas atlas = new UiAtlas("", -1, -1, 128, 64, false);
        atlas.AddSpriteRegion(0f, 0f, 40f, 20f, "s", 1f);
        UiControl sprite = manager.AddSpriteButton(Id(5021), 5, 6, -1, -1, atlas, "s", Color.white, Color.yellow, Color.red, 0uL, 0u);
        Assert.Equal((new Rect(5, 6, 40, 20), Color.yellow, Color.red), (sprite.controlRect, sprite.hoverTint, sprite.pressedTint));
    }

    [Fact]
    public void KeyMissingFromTheLanguageTableFallsBackToItsCapitalisedWords()
    {
        UiManager manager = Scene();
        bool found;
        Assert.Equal("My Item-Box", manager.LookupText("my_item-box", false, out found));
        Assert.False(found);
        // Text that has capitals already stays as it is unless the fallback is forced.
        Assert.Equal("my Box", manager.LookupText("my Box", false, out found));
        Assert.Equal("My Box", manager.LookupText("my Box", true, out found));
        Assert.Equal("", manager.LookupText("", true, out found));
    }

    [Fact]
    public void LanguageTableKeysAreFoundLowerCasedWithTheirFirstValueAndContinuationLines()
    {
        UiManager manager = Scene();
        Start.GameApp.Build(new string[0]);
        // The table is read from a text asset, which the stand-in's loads give blank: the loader is handed one.
        typeof(UiManager).GetMethod("瀖穐鮹诬摼套豓化", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .Invoke(manager, new object[] { new TextAsset("// texts\nTitle = \"Hello\"\nmore = a\n b\ntitle = again\n") });
        bool found;
        Assert.Equal("Hello", manager.LookupText("TITLE", false, out found));
        Assert.True(found);
        Assert.Equal("ab", manager.LookupText("more", false, out found));
        // With the substitution on, its blank search string replaces nothing; a replacement that holds the search
        // string is not matched again.
        AppController.AppInstance.兵巳情窜檗苕歌灊 = true;
        Assert.Equal("Hello", manager.LookupText("TITLE", false, out found));
        Assert.Equal("Hellow", typeof(UiManager).GetMethod("獷餧趲醲敪矪鋈忕", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .Invoke(manager, new object[] { "lo", "low", "Hello" }));
        AppController.AppInstance.兵巳情窜檗苕歌灊 = false;
    }

    [Fact]
    public void ForcedUiSoundPlaysOnTheSoundObjectsSourceOncePerCall()
    {
        UiManager manager = Scene();
        // The sound object's name is a hidden string (blank): the scene's blank-named object, given its source here.
        GameObject.Find("").AddComponent<AudioSource>();
        StringWriter output = new StringWriter();
        EngineHost.Out = output;
        try
        {
            manager.PlayUiSound("click", true);
            // A screen with sounds of its own has its suffixed variant tried first; the suffix is a hidden string
            // (blank), so the variant is the plain clip.
            UiManager.ScreenHandler = new OwnSounds();
            manager.PlayUiSound("click", true);
        }
        finally
        {
            EngineHost.Out = System.Console.Out;
            UiManager.ScreenHandler = null;
        }
        Assert.Equal(2, output.ToString().Split("sound  click").Length - 1);
    }

    class OwnSounds : ItemActionBase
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
        UiManager manager = Scene();
        Handler handler = new Handler();
        UiManager.ScreenHandler = handler;
        // Every pref key is blank, so the saved name and token are the value kept under the blank key (the console's
        // blank-named variables keep theirs there): the name shows it and takes no focus; the token decodes to nothing
        // without a key, so the dialog shows.
        Util.StoreValue("", "0");
        manager.ShowSignInDialog(0, 0, "", new string[] { "ok" }, -1, -1);
        UiControl name = manager.FindElement(GameDefinitions.UiElementId.謜恅梬咳蕳餴璄氟);
        UiControl token = manager.FindElement(GameDefinitions.UiElementId.嫜跋猽螮罥澜瘽饥);
        Assert.Equal("0", name.controlText);
        Assert.Same(token, manager.focusElement);
        // The frame after a dialog opens takes no input.
        EngineHost.Frame();
        Type("bob");
        Press("Backspace");
        Assert.Equal("bo", token.controlText);
        Press("LeftShift", "Tab");
        Assert.Same(name, manager.focusElement);
        Press("Backspace");
        Type("an`");
        // A paste takes the clipboard's first line; the token field (the other kind) takes no paste.
        GUIUtility.systemCopyBuffer = "n\nx";
        Press("LeftControl", "V");
        Assert.Equal("ann", name.controlText);
        Press("Tab");
        Press("LeftControl", "V");
        Assert.Equal("bo", token.controlText);
        // The remember toggle off (the token encoder's key is blank); Enter signs in with the fields and closes.
        manager.FindElement(GameDefinitions.UiElementId.珩瓖靺鷣蠣鑅竖殞).媯笤镳斻粍豜掬繸 = false;
        Press("Return");
        StringPair sent = Assert.IsType<StringPair>(handler.Payload);
        Assert.Equal(("ann", "bo"), (sent.First, sent.Second));
        Assert.Equal(0, manager.CountGroupElements(1013u));
        // On a dialog with nothing to focus, moving the focus leaves it as it is.
        manager.OpenGroup(1043u, true);
        manager.CreateBox(Id(4601), 0, 0, 5, 5, Color.red, 0uL, 1043u);
        manager.蜏订僴槓偖驘縎捰();
        manager.鵝娍騖褣湞枀鶸设();
        Assert.Null(manager.focusElement);
        UiManager.ScreenHandler = null;
    }

    [Fact]
    public void UpdateScrollsTheListWindowUnderThePointerByWheelAndDrag()
    {
        UiManager manager = Scene();
        System.Collections.Generic.List<string> rows = new System.Collections.Generic.List<string>();
        for (int i = 0; i < 10; i++) rows.Add("row" + i);
        // A list window of ten 18-pixel rows in a 40-pixel view, on the window element its control is added with,
        // reporting to the screen's handler.
        UiManager.ScreenHandler = new Handler();
        UiControl window = manager.烱鶕麣匔捕醲宀蚛(Id(4951), 0, 0, 100, 40, rows, 0, 0uL, 0u);
        UiManager.ScreenHandler = null;
        ScrollView list = Assert.IsAssignableFrom<ScrollView>(window.inputHandler);
        Assert.Same(window, list.ownerElement);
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
        Assert.Same(window, manager.dragElement);
        Input.mousePosition = new Vector3(100f, 700f, 0f);
        EngineHost.Frame();
        Assert.True(list.ScrollPosition > wheeled);
        Input.Hold(new string[0]);
        EngineHost.Frame();
        Assert.Null(manager.dragElement);
    }

    [Fact]
    public void ToastWhoseAtlasHasNoCloseIconShowsWithoutItAndTimesOut()
    {
        UiManager manager = Scene();
        // The app's atlas holds no sprite of the close icon's (blank) name.
        Start.GameApp.Build(new string[0]);
        manager.ShowToast("one", GameDefinitions.遏擻妛诉痯桕缰珙.闘粭崹缓嬰嚈藎僊, 10, 20, 200, UiManager.RawTextFlag, 0.5f, 1054u);
        EngineHost.Frame();
        Assert.Equal(1, manager.CountGroupElements(1054u));
        EngineHost.Frames(30);
        Assert.Equal(0, manager.CountGroupElements(1054u));
    }

    [Fact]
    public void UnforcedSoundMusicAndTheLanguageAtStartFollowTheSettings()
    {
        GameSettings settings = GameSettings.SettingsInstance;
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
        UiManager manager = UiManager.Instance;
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
            Assert.False(manager.IsMusicPlaying());
            settings.Music.SetValue("1", false);
            manager.婛籉躍韽筊僌胻栘("");
            Assert.True(manager.IsMusicPlaying());
            // An unforced UI sound plays only with the sound on.
            settings.谍汷袳褒儵逿噠枾(false);
            manager.PlayUiSound("off", false);
            settings.谍汷袳褒儵逿噠枾(true);
            manager.PlayUiSound("on", false);
        }
        finally
        {
            EngineHost.Out = System.Console.Out;
        }
        Assert.DoesNotContain("sound  off", output.ToString());
        Assert.Contains("sound  on", output.ToString());
    }
}
