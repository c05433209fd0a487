using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// The widgets, each on an element the UI manager creates (start/GameUi.cs builds the scene), driven by the
// callbacks the manager's input routing calls: press, drag, release, click, wheel, paint.
[Collection("engine")]
public class WidgetJobTests
{
    /// <summary>Records what an element tells its listener.</summary>
    class Listener : ItemActionBase
    {
        public List<GameEvent> Events = new List<GameEvent>();
        public List<float> Values = new List<float>();

        public override int HandleEvent(GameEvent target, GameDefinitions.EventChannel mode = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, 觃柮飴鲦愞濃崎擗 source = null, int amount = 0, 霸目嚔轤焀騋彜门 context = null)
        {
            Events.Add(target);
            if (context is SliderEventData value)
            {
                Values.Add(value.櫳報臉茺躢咨襶駠);
            }
            return 0;
        }
    }

    static UiManager Scene()
    {
        EngineHost.Reset(1, Path.Combine(Path.GetTempPath(), "widget-job-tests"));
        Start.GameUi.Build();
        return Start.GameUi.Manager;
    }

    static GameDefinitions.UiElementId Id(int value)
    {
        return (GameDefinitions.UiElementId)value;
    }

    /// <summary>An element carrying the control, added as the manager's CreateWindowControl adds it, less that method's trace
    /// report: the report asks the console, whose type initialiser throws while its command names are blank.</summary>
    static UiControl Add(UiManager manager, int id, int x, int y, int width, int height, GUIWindow control, ulong flags = 0uL)
    {
        UiControl element = new UiControl(ElementKind.锨韷撴藁螖瓳寪臯, Id(id), x, y, width, height, "", flags, 0u);
        element.inputHandler = control;
        control.ownerElement = element;
        return manager.AddElement(element);
    }

    /// <summary>Puts the pointer at a point of the UI (its y runs down from the top). A UI point is UiScale pixels: 2
    /// on the scene's 1280x720 screen, which the UI camera takes as high density (see UiTests).</summary>
    static void Point(float x, float y)
    {
        Vector2 origin = UiCamera.帬勭挋隠噅糛跡吙(Vector2.zero);
        Input.mousePosition = new Vector3(x, origin.y - y, 0f) * UiCamera.UiScale;
        Assert.Equal(new Vector2(x, y), UiCamera.GetMousePosition(false));
    }

    [Fact]
    public void SliderMapsThePointerToAPercentSnapsToFiftyAndReportsPressChangeRelease()
    {
        UiManager manager = Scene();
        PercentSlider slider = new PercentSlider();
        UiControl element = Add(manager, 4501, 100, 50, 220, 20, slider, 34359738368uL);
        element.knobWidth = 20;
        Listener listener = new Listener();
        element.eventListener = listener;
        // The knob's centre runs from x 110 to 310: 160 is a quarter of the way.
        Point(160f, 60f);
        Assert.True(slider.BeginDrag());
        Assert.Equal(25f, element.sliderPercent);
        Point(212f, 60f);
        slider.懑癓糅煺膥检喙溊(Vector2.zero);
        Assert.Equal(50f, element.sliderPercent);
        Point(400f, 60f);
        slider.懑癓糅煺膥检喙溊(Vector2.zero);
        Assert.Equal(100f, element.sliderPercent);
        Assert.Equal(50f, PercentSlider.LastChange);
        slider.EndDrag();
        Assert.Equal(new[] { GameEvent.鏔嬘抮義扡鉷踑忾, GameEvent.汳魊屆莃跔潪橀垆, GameEvent.汳魊屆莃跔潪橀垆, GameEvent.汳魊屆莃跔潪橀垆, GameEvent.庚浺螲醤覨碀讍蒁 }, listener.Events);
        Assert.Equal(new[] { 0f, 25f, 50f, 100f, 100f }, listener.Values);
    }

    [Fact]
    public void ColourPickerTakesThePalettePixelUnderThePointerAndSkipsTransparentOnes()
    {
        UiManager manager = Scene();
        UiAtlas palette = new UiAtlas();
        Texture2D texture = new Texture2D(512, 512);
        // The picker reads row 511 - y: pointer (30, 40) in a 320 px high picker is pixel (30, 471).
        texture.SetPixel(30, 471, new Color(1f, 0.5f, 0.25f, 0.5f));
        palette.火蒡謉激猣騍肏茭 = new Texture2D[] { texture };
        manager.入撫墓灾帆陃垦餻 = palette;
        UiControl target = manager.CreateBox(Id(4602), 0, 0, 10, 10, Color.black, 0uL, 0u);
        NameColorPicker picker = new NameColorPicker { target = target };
        Add(manager, 4601, 0, 0, 337, 320, picker);
        Point(30f, 40f);
        Assert.True(picker.HandleClick());
        Assert.Equal(new Color(1f, 0.5f, 0.25f, 1f), target.GetNormalColor());
        Assert.Equal(1f, manager.匓觲繓寙繊根薣逞.r);
        Assert.Contains(new Vector2(30f, 40f), manager.腢魾虾錸攗醋浱譆.Values);
        // A transparent pixel leaves the colour as it was.
        Point(31f, 40f);
        picker.懑癓糅煺膥检喙溊(Vector2.zero);
        Assert.Equal(31, picker.pickX);
        Assert.Equal(new Color(1f, 0.5f, 0.25f, 1f), target.GetNormalColor());
    }

    /// <summary>A list of rows 20 px high.</summary>
    class Rows : ScrollListWindow
    {
        public int Holds;

        public override int GetCellHeight(int index)
        {
            return 20;
        }

        public override void OnHold(int value)
        {
            Holds++;
        }
    }

    [Fact]
    public void ListSelectsTheRowUnderAClickCentresASelectionAndReportsADoubleClick()
    {
        UiManager manager = Scene();
        // The short-press distance is a definition nothing in the first commit sets; a scene sets it as the
        // definitions' loader would.
        GameDefinitions.鎦籠鰌砆釐栒崂豃 = 10f;
        Rows list = new Rows { ItemCount = 30 };
        UiControl element = Add(manager, 4701, 0, 0, 100, 106, list);
        Listener listener = new Listener();
        element.eventListener = listener;
        // The view starts 3 px in: y 50 is in row 2 (43 to 63). Half a second on, a release is not a second click.
        EngineHost.Frames(30);
        Point(50f, 50f);
        list.BeginDrag();
        list.EndDrag();
        Assert.Equal(2, list.SelectedItem);
        Assert.Equal(new[] { GameEvent.迋硓鳎茊鷵靆窎暁 }, listener.Events);
        Assert.Equal(0, list.Holds);
        // A second release at once is a double click.
        list.BeginDrag();
        list.EndDrag();
        Assert.Equal(1, list.Holds);
        // Selecting row 10 centres it: its top (200) less half the view without the row ((100 - 20) / 2).
        list.Select(10);
        Assert.Equal(160f, list.ScrollPosition);
        list.MoveSelection(-20);
        Assert.Equal(0, list.SelectedItem);
        Assert.Equal(0f, list.ScrollPosition);
    }

    /// <summary>The pieces of the UI camera's Awake that the draw pass needs: its default material and unit quads
    /// (its Awake also registers console commands, which throw while their names are blank).</summary>
    static void CameraQuads()
    {
        UiCamera.defaultMaterial = new Material(Shader.Find(""));
        Object.FindObjectOfType<UiCamera>().谧羼笯紒羫阇揉槶();
    }

    [Fact]
    public void SkinsDrawTheirElementNormalHoveredAndPressed()
    {
        UiManager manager = Scene();
        CameraQuads();
        // The hovered and pressed backgrounds of the two gradient skins get one and two more colour stops: two and four
        // more triangles show which background is drawn. The last fill with the UI camera's material is the cloth
        // row's text and the state style's outline.
        HighlightItemRenderer highlight = new HighlightItemRenderer();
        ShadowButtonSkin shadow = new ShadowButtonSkin();
        Theme[] shadowBackgrounds = (Theme[])typeof(ShadowButtonSkin).GetField("backgrounds", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(shadow);
        foreach (Theme[] backgrounds in new[] { highlight.StateColors, shadowBackgrounds })
        {
            backgrounds[1].InsertColorAt(50f);
            backgrounds[2].InsertColorAt(30f);
            backgrounds[2].InsertColorAt(60f);
        }
        Color[] outlines = { Color.red, Color.green, Color.blue };
        ElementStyle[] skins = { new ClothRowDrawer(), highlight, shadow, new StateColorStyle(outlines, outlines, outlines) };
        // What each skin adds to a frame: gl quads (its plain texts), meshes and their triangles (fills, lines, text
        // layouts), normal, hovered and pressed.
        int[][][] drawn =
        {
            new[] { new[] { 0, 8, 16 }, new[] { 0, 8, 16 }, new[] { 0, 8, 16 } },
            new[] { new[] { 2, 6, 12 }, new[] { 2, 6, 14 }, new[] { 2, 6, 16 } },
            new[] { new[] { 0, 7, 14 }, new[] { 0, 7, 16 }, new[] { 0, 7, 18 } },
            new[] { new[] { 1, 5, 10 }, new[] { 1, 5, 10 }, new[] { 1, 5, 10 } },
        };
        Color rowHovered = Util.UIntToColor(4278231295u);
        Color[][] lastFill =
        {
            new[] { GameDefinitions.Defs.玊嬠墺靔识堝錙豨, rowHovered, rowHovered },
            null,
            null,
            outlines,
        };
        // The UI camera draws nothing meanwhile (not the scene, nor the console that other tests leave showing): each
        // frame holds the skin's draw alone.
        Object.FindObjectOfType<UiCamera>().enabled = false;
        for (int i = 0; i < skins.Length; i++)
        {
            UiControl element = manager.CreateBox(Id(4801 + i), 10, 10 + 30 * i, 80, 20, Color.red, 0uL, 0u);
            element.SetText(i == 1 ? "top|bottom" : "label");
            for (int state = 0; state < 3; state++)
            {
                StringWriter log = new StringWriter();
                EngineHost.Out = log;
                skins[i].DrawControl((UiManager.ControlVisualState)state, element);
                Color last = UiCamera.defaultMaterial.color;
                EngineHost.Frame();
                EngineHost.Out = System.Console.Out;
                Assert.Equal(drawn[i][state], Drawn(log.ToString()));
                if (lastFill[i] != null)
                {
                    Assert.Equal(lastFill[i][state], last);
                }
            }
        }
        // A stop added after a background's first draw shows in its next draw: two more triangles.
        shadowBackgrounds[0].InsertColorAt(50f);
        UiControl redrawn = manager.CreateBox(Id(4805), 10, 130, 80, 20, Color.red, 0uL, 0u);
        redrawn.SetText("label");
        StringWriter again = new StringWriter();
        EngineHost.Out = again;
        skins[2].DrawControl((UiManager.ControlVisualState)0, redrawn);
        EngineHost.Frame();
        EngineHost.Out = System.Console.Out;
        Assert.Equal(new[] { 0, 7, 16 }, Drawn(again.ToString()));
    }

    [Fact]
    public void ReleaseFocusesTheElementWhileItIsEnabledAndRefusesDrag()
    {
        UiManager manager = Scene();
        PlayerAction action = new PlayerAction();
        UiControl element = Add(manager, 4901, 0, 0, 50, 20, action);
        Assert.False(action.BeginDrag());
        Assert.True(action.HandleClick());
        action.EndDrag();
        List<UiControl> focusable = manager.娣岸卉堷鵾瓎迟澹(out int focused);
        Assert.Same(element, focusable[focused]);
    }

    /// <summary>Records what the owner of a dragged item is told.</summary>
    class Owner : ItemActionBase
    {
        public List<ClickSource> Told = new List<ClickSource>();

        public override void 塹屑褞軈各臬驹眓(GameDefinitions.UiElementId slot, ClickSource item, bool value = false)
        {
            Told.Add(item);
        }
    }

    [Fact]
    public void DraggedItemTellsItsOwnerOfThePickAndHandsItToTheDropHandler()
    {
        UiManager manager = Scene();
        FlaggedOwnershipItem item = new FlaggedOwnershipItem();
        UiControl element = Add(manager, 5001, 0, 0, 40, 40, item, 0x10000000uL | 0x200000uL);
        Owner owner = new Owner();
        element.eventListener = owner;
        Assert.False(item.BeginDrag());
        item.EndDrag();
        Assert.Equal(new[] { ClickSource.凕笾瑉鸼醱澗倁產, ClickSource.鴉墺嬖譭阓哺閷殨 }, owner.Told);
    }

    [Fact]
    public void ScrollViewScrollsByWheelAndDragAndSpringsBackAtTheEdge()
    {
        UiManager manager = Scene();
        Rows list = new Rows { ItemCount = 30 };
        Add(manager, 5101, 0, 0, 100, 106, list);
        // One wheel step down sets a speed of 50 and moves half of it at once.
        list.漖濹驛委杯邿児聬(-1f);
        Assert.Equal(25f, list.ScrollPosition);
        list.UpdateInertia();
        Assert.Equal(25f + 0.5f * 50f, list.ScrollPosition);
        Assert.Equal(50f * 0.95f, list.ScrollVelocity);
        // Dragging up moves the content on; dragged past the top, it springs back towards 0 without overshooting.
        float before = list.ScrollPosition;
        list.懑癓糅煺膥检喙溊(new Vector2(0f, -10f));
        Assert.True(list.ScrollPosition > before);
        list.ScrollPosition = -30f;
        list.ScrollVelocity = 0f;
        for (int i = 0; i < 100; i++)
        {
            list.UpdateInertia();
            Assert.True(list.ScrollPosition <= 0f);
        }
        Assert.True(list.ScrollPosition > -0.1f);
    }

    [Fact]
    public void TabStripPicksTheTabUnderAClick()
    {
        UiManager manager = Scene();
        GameDefinitions.鎦籠鰌砆釐栒崂豃 = 10f;
        UiAtlas picture = new UiAtlas();
        picture.AddSpriteRegion(0f, 0f, 40f, 20f, "tab", 1f);
        ScrollingTabBar bar = new ScrollingTabBar();
        UiControl element = Add(manager, 5201, 0, 0, 100, 30, bar);
        List<int> picked = new List<int>();
        element.eventListener = new TabListener { Picked = picked };
        bar.SetTabs(new[] { new 兎衽噾麸爝璔厶狾 { 頕腽鈰鰙宂傛騔蟚 = picture }, new 兎衽噾麸爝璔厶狾 { 頕腽鈰鰙宂傛騔蟚 = picture } });
        // Two 40 px tabs in a 100 px strip: the strip narrows to 80 and is centred.
        Assert.Equal(new Rect(10f, 0f, 80f, 30f), element.controlRect);
        Point(60f, 10f);
        bar.BeginDrag();
        bar.EndDrag();
        Assert.Equal(new[] { 1 }, picked);
    }

    class TabListener : ItemActionBase
    {
        public List<int> Picked;

        public override int HandleEvent(GameEvent target, GameDefinitions.EventChannel mode = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, 觃柮飴鲦愞濃崎擗 source = null, int amount = 0, 霸目嚔轤焀騋彜门 context = null)
        {
            Picked.Add(((機傩羼糳觢踉掌蘮)context).index);
            return 0;
        }
    }

    [Fact]
    public void GlyphRowSelectsTheGlyphUnderAClick()
    {
        UiManager manager = Scene();
        CameraQuads();
        GameDefinitions.鎦籠鰌砆釐栒崂豃 = 10f;
        UiAtlas glyphs = new UiAtlas();
        glyphs.AddSpriteRegion(0f, 0f, 10f, 10f, "a", 1f);
        glyphs.AddSpriteRegion(0f, 0f, 10f, 10f, "b", 1f);
        glyphs.AddSpriteRegion(0f, 0f, 30f, 10f, "c", 1f);
        RowListWindow list = new RowListWindow();
        Add(manager, 5301, 0, 0, 200, 106, list).eventListener = new Listener();
        list.瘝璆肸笚慦瞞懊媎(new GlyphPaletteRow(glyphs, new[] { 0, 2 }, 0));
        list.Paint();
        // Glyph 0 is drawn at x 6 (3 px list frame, 3 px row margin), glyph 2 at 20 and 30 px wide: x 45 is on it.
        EngineHost.Frames(30);
        Point(45f, 10f);
        list.BeginDrag();
        list.EndDrag();
        Assert.Equal(2, list.SelectedId);
    }

    [Fact]
    public void TitleListSizesItsIconColumnAndShowsTheTooltipOfTheNameUnderThePointer()
    {
        UiManager manager = Scene();
        CameraQuads();
        AppController app = new GameObject("App").AddComponent<AppController>();
        app.TitleIcons = new UiAtlas();
        app.TitleIcons.AddSpriteRegion(0f, 0f, 16f, 16f, "a", 1f);
        app.TitleIcons.AddSpriteRegion(0f, 0f, 24f, 16f, "b", 1f);
        app.GlyphAtlas = new UiAtlas();
        app.titles.Add(new TitleData { Name = "first", Condition = "", Description = "", Effect = "", Label = "", IconIndex = 1, Tooltip = "tip", HasPrimaryMark = true });
        app.titles.Add(new TitleData { Name = "second", Condition = "", Description = "", Effect = "", Label = "", IsActive = true });
        TitleListBox list = new TitleListBox(true, false);
        Assert.Equal(2, list.ItemCount);
        list.LineHeight = 20;
        Add(manager, 5401, 0, 0, 300, 206, list);
        // The name starts 20 px and the icon column (widest icon + 1 = 25 px) into the row: row 0 at x 5 (3 px frame,
        // 2 px inset), so x 60 is on "first" (40 px at 8 px a letter).
        Point(60f, 10f);
        list.Paint();
        Assert.Equal("tip", list.TooltipText);
        Assert.Equal(40f, app.titles[0].NameText.measuredWidth);
    }

    [Fact]
    public void RichTextViewLaysOutItsMarkupAndTakesItsHeight()
    {
        UiManager manager = Scene();
        CameraQuads();
        RichTextView view = new RichTextView();
        UiControl element = Add(manager, 5501, 10, 20, 200, 0, view);
        // Tag names are hidden strings (blank), so only plain words and line breaks lay out as such; the link tag
        // cannot be told from the others.
        view.SetMarkup("aaa\nbbb", null);
        Assert.Equal(32, view.ContentHeight);
        Assert.Equal(32f, element.controlRect.height);
        Assert.Contains(view.TextRuns, token => token.tokenText == "bbb" && token.LineY == 16);
        // A click asks the next paint to open the link under the pointer and keeps the listener out of it.
        Assert.False(view.HandleClick());
        view.Paint();
    }

    [Fact]
    public void StoreEntryParsesItsRecordIntoAPriceOrAReleaseDate()
    {
        Scene();
        new GameObject("App").AddComponent<AppController>();
        // id | key | dated | price | title | description | link | date | screenshots
        StoreEntry priced = new StoreEntry(new[] { "7", "key", "0", "250", "Title", "text", "link", "", "0" });
        Assert.Equal(7, priced.癡燏蹃瑪縀曌鐪糓);
        Assert.Equal(250, priced.Price);
        Assert.Equal("Title", priced.TitleText.layoutText);
        Assert.StartsWith("250", priced.PriceText.layoutText);
        // A dated entry shows its month and year; its price stays 0.
        StoreEntry dated = new StoreEntry(new[] { "8", "key", "1", "250", "Title", "text", "link", "2031-05", "2" });
        Assert.Equal(0, dated.Price);
        Assert.Equal(2, dated.ScreenshotCount);
        Assert.EndsWith("2031", dated.PriceText.layoutText);
        Assert.Contains("05", dated.PriceText.layoutText);
    }

    [Fact]
    public void OptionListDrawsACheckMarkOnMarkedRows()
    {
        StringWriter output = new StringWriter();
        UiManager manager = Scene();
        EngineHost.Out = output;
        try
        {
            CameraQuads();
            AppController app = new GameObject("App").AddComponent<AppController>();
            // The check mark's glyph name is a hidden string, blank: the atlas holds a glyph of that name.
            app.GlyphAtlas = new UiAtlas();
            app.GlyphAtlas.AddSpriteRegion(0f, 0f, 12f, 12f, "", 1f);
            // OptionListMenu is internal to the game assembly.
            UIItemsBox list = (UIItemsBox)System.Activator.CreateInstance(typeof(UIItemsBox).Assembly.GetType("OptionListMenu"), new List<string> { "a", "b", "c" }, 0uL);
            Add(manager, 5601, 0, 0, 100, 80, list);
            Assert.Equal(2, list.SelectedItem);
            EngineHost.Frame();
            list.ListItems[0].UserValue = 1;
            list.ListItems[1].UserValue = 1;
            EngineHost.Frame();
        }
        finally { EngineHost.Out = System.Console.Out; }
        string[] draws = System.Array.FindAll(output.ToString().Split('\n'), line => line.Contains(" draw "));
        Assert.Equal(2, draws.Length);
        // Two more quads in the second frame: one check mark a marked row.
        Assert.Equal(Quads(draws[0]) + 2, Quads(draws[1]));
    }

    static int Quads(string drawLine)
    {
        System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(drawLine, @"gl quads (\d+)");
        return match.Success ? int.Parse(match.Groups[1].Value) : 0;
    }

    // A frame's gl quads, meshes and mesh triangles.
    static int[] Drawn(string frame)
    {
        System.Text.RegularExpressions.Match meshes = System.Text.RegularExpressions.Regex.Match(frame, @"meshes (\d+) \((\d+)\)");
        return new[] { Quads(frame), int.Parse(meshes.Groups[1].Value), int.Parse(meshes.Groups[2].Value) };
    }

    [Fact]
    public void TabButtonOpensItsContainerShowsItsStoreItemOrSaysItIsUnavailableAndDrawsItsIcon()
    {
        AppController app = AppTests.AppSceneTests.StartGame(1);
        UiManager manager = UiManager.Instance;
        // The bag: the main tab, a container the player owns and an item of the store.
        app.Bag.Tabs.Add(new RegisteredTab { IconName = "box", ContainerId = 5, OwnedIndex = 0, Kind = 2 });
        app.Bag.Tabs.Add(new RegisteredTab { ShopItemId = 9 });
        TabButton tab = new TabButton(0);
        Add(manager, 4990, 10, 10, 40, 60, tab);
        StringWriter log = new StringWriter();
        EngineHost.Out = log;
        try
        {
            app.SelectedTab = 1;
            EngineHost.Frame();
            Assert.True(tab.HandleClick());
            // The request's keys are blank.
            Assert.Contains("OpenContainer =5 =2", log.ToString());
            Assert.Equal(GameDefinitions.Messages.OpeningContainer, app.ShownMessage);
            Assert.Equal("box", app.Bag.Tabs[0].Icon.layoutText);
            app.SelectedTab = 2;
            tab.HandleClick();
            Assert.Equal(9, Features.Store.ShownItem);
            app.SelectedTab = 3;
            tab.HandleClick();
            Assert.Equal(GameDefinitions.Messages.TabUnavailable, app.ShownMessage);
            // The main tab closes the container open; with the action blocked a click does nothing.
            app.OpenContainerId = 5;
            app.SelectedTab = 0;
            app.BlockedActions.Add(ActionNames.BagTab());
            tab.HandleClick();
            Assert.Equal(5, app.OpenContainerId);
            app.BlockedActions.Clear();
            tab.HandleClick();
            Assert.Equal(-1, app.OpenContainerId);
            // The container of id 0 too.
            app.OpenContainerId = 0;
            tab.HandleClick();
            Assert.Equal(-1, app.OpenContainerId);
        }
        finally
        {
            EngineHost.Out = System.Console.Out;
        }
    }
}
