using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using SimpleJSON;
using UnityEngine;
using Xunit;
using Id = GameDefinitions.UiElementId;
using Channel = GameDefinitions.EventChannel;
using Action_ = GameDefinitions.GameplayState;
using Mode = TabPanel.PageMode;

// The tab panel, the HTTP queue and its replies, and the remote plot config.
public class NetTests
{
    static object Call(object target, string method, params object[] args)
    {
        return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
    }

    [Fact]
    public void PlotVisibilityResetSharesOneColourAndFlagSet()
    {
        var manager = new PlotRemoteConfigManager();
        var items = PlotVisiblityManager.instance.items;
        Call(manager, "ResetVisibilityTable", true);
        Assert.Equal(1573376u, items[(uint)PlotDefine.ChangeVisiblity.NavigationTop].flags);
        Assert.Equal(1f, items[(uint)PlotDefine.ChangeVisiblity.WorkspaceContainer].color.a);
        Assert.Equal(546u, items[1035].flags);
        Assert.Equal(1573378u, items[1037].flags); // the development build's extra bit
        Assert.False(items.ContainsKey(200)); // the tree item only when shown

        Call(manager, "ResetVisibilityTable", false);
        Assert.Equal(2101760u, items[(uint)PlotDefine.ChangeVisiblity.DeveloperWatermarkTrip].flags);
        Assert.Equal(0f, items[(uint)PlotDefine.ChangeVisiblity.NavigationLeft].color.a);
        Assert.Equal(530u, items[1035].flags);
        Assert.Equal(546u, items[1007].flags);
    }

    [Collection("engine")]
    public class Engine
    {
        [Fact]
        public void PlotChildNamesListDepthFirstIndented()
        {
            EngineHost.Reset(1, System.IO.Path.GetTempPath());
            var root = new GameObject("root");
            var a = new GameObject("a");
            a.transform.SetParent(root.transform);
            new GameObject("a1").transform.SetParent(a.transform);
            new GameObject("b").transform.SetParent(root.transform);
            var names = new List<string>();
            Call(new PlotRemoteConfigManager(), "FindAllChildrenNames", root, names, 0);
            Assert.Equal(new[] { "root", "  a", "    a1", "  b" }, names);
        }
    }

    // A server on this machine: echoes method, content type and body; /img answers an image; /slow never answers.
    sealed class Server : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly string Url;

        public Server()
        {
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            Task.Run(Serve);
        }

        async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); } catch (Exception) { return; }
                if (context.Request.Url.AbsolutePath == "/slow") continue;
                byte[] reply = context.Request.Url.AbsolutePath == "/img"
                    ? ImageConversion.EncodeToJPG(new Texture2D(4, 2), 90)
                    : Encoding.UTF8.GetBytes(context.Request.HttpMethod + " " + context.Request.ContentType + " " + new System.IO.StreamReader(context.Request.InputStream).ReadToEnd());
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }

        public void Dispose() { listener.Close(); }
    }

    // The game scene as the start builds it with the given options, one frame run: the panel's Start has laid the
    // frame and the tab strip and built the first page.
    static TabPanel Scene(params string[] options)
    {
        EngineHost.Reset(1, System.IO.Path.GetTempPath());
        Start.GameScene.Build(options);
        EngineHost.Frame();
        return UnityEngine.Object.FindObjectOfType<TabPanel>();
    }

    // The server address of the settings, which the start's option "server URL" sets.
    static string Address { get { return GameDefinitions.Defs.囏贴埸観銿宝邫姧; } }

    // Runs the scene's frames (the controller's tick runs the queue's update) until done says so (or 5 s pass).
    static void RunUntil(Func<bool> done)
    {
        for (int i = 0; i < 500 && !done(); i++)
        {
            EngineHost.Frame();
            System.Threading.Thread.Sleep(10);
        }
        Assert.True(done());
    }

    // The HTTP queue in the game scene, its requests sent to the settings' address, pointed at a server here.
    [Collection("engine")]
    public class Queue
    {
        class Owner : ItemActionBase
        {
            public readonly List<(GameEvent kind, WebRequestEventData reply)> Events = new List<(GameEvent, WebRequestEventData)>();

            public override int HandleEvent(GameEvent eventType, Channel kind = Channel.輢湄砅終島蛑饻詖, 觃柮飴鲦愞濃崎擗 source = null, int code = 0, 霸目嚔轤焀騋彜门 data = null)
            {
                Events.Add((eventType, (WebRequestEventData)data));
                return 0;
            }
        }

        // The settings' request switch picks the request kind: the web request and the older WWW both send a byte body
        // as a POST. The switch is a console variable, and every console variable has the blank name, so it reads
        // the one value stored under that name (the console's start stores its log-file switch there, 0): a run takes
        // the WWW.
        [Fact]
        public void GetPostPutAndDoneEventsThroughEitherRequestKind()
        {
            using (var server = new Server())
            {
                Scene("server", server.Url);
                var queue = HttpUtil.SharedQueue;
                var requestSwitch = GameSettings.SettingsInstance.醆镪単溘辋梿屃昧;
                string stored = requestSwitch.GetValueText();
                try
                {
                    foreach (string on in new[] { "1", "0" })
                    {
                        requestSwitch.SetValue(on, false);
                        var owner = new Owner();
                        var form = new WWWForm();
                        form.AddField("id", "7");
                        form.AddField("token", "a b");
                        int get = queue.Send(owner, Address + "get", Channel.努箛渄驅我蟬偗覽);
                        int post = queue.Send(owner, Address + "post", Channel.單踺齼紐缁祅隑耡, form, null);
                        int put = queue.Send(owner, Address + "put", Channel.洘柊捃西痌卄莀愫, new byte[] { 65, 66 }, null);
                        RunUntil(() => owner.Events.Count == 3);
                        var replies = new Dictionary<int, string>();
                        foreach (var (kind, bean) in owner.Events)
                        {
                            Assert.Equal(GameEvent.鶵審憨钑鉸谟阊獱, kind);
                            Assert.Null(bean.RequestHandle.GetError());
                            replies[bean.RequestHandle.Id] = bean.RequestHandle.GetResponseText();
                        }
                        Assert.Equal("GET  ", replies[get]);
                        Assert.Equal("POST application/x-www-form-urlencoded id=7&token=a%20b", replies[post]);
                        Assert.Equal("POST application/octet-stream AB", replies[put]);
                        Assert.Empty(queue.requests);
                    }
                }
                finally
                {
                    requestSwitch.SetValue(stored, false);
                }
            }
        }

        [Fact]
        public void TimesOutAndBlankUrlFails()
        {
            using (var server = new Server())
            {
                Scene("server", server.Url);
                var owner = new Owner();
                HttpUtil.SharedQueue.Send(owner, Address + "slow", Channel.努箛渄驅我蟬偗覽, new WWWForm(), null, 0.1f);
                RunUntil(() => owner.Events.Count == 1);
                Assert.Equal(GameEvent.潥廵鍩橮馲諈悷磈, owner.Events[0].kind);

                HttpUtil.SharedQueue.Send(owner, "", Channel.努箛渄驅我蟬偗覽);
                RunUntil(() => owner.Events.Count == 2);
                Assert.Equal(GameEvent.鶵審憨钑鉸谟阊獱, owner.Events[1].kind);
                Assert.Equal("Malformed URL", owner.Events[1].reply.RequestHandle.GetError());
            }
        }

        [Fact]
        public void RemoteImageDownloadsThroughTheQueue()
        {
            using (var server = new Server())
            {
                Scene("server", server.Url);
                var cache = 郁轋惗軅肭儾粶厺.队挿譬堵鬝溬鰚贱;
                Assert.Null(cache.桜藎担墆驥祠富崿(Address + "img"));
                RunUntil(() => cache.桜藎担墆驥祠富崿(Address + "img") != null);
                Assert.Equal(4, cache.桜藎担墆驥祠富崿(Address + "img").width);
            }
        }
    }

    // The tab panel as the game scene holds it (start/GameNet.cs).
    [Collection("engine")]
    public class Panel
    {
        static LessonSettings Lesson { get { return MainGameController.ActiveController.LessonSettings; } }
        static Action_ LessonAction { get { return MainGameController.ActiveController.gameState; } }
        static UiControl Find(Id id) { return UiManager.Instance.FindElement(id); }

        [Fact]
        public void BuilderMarksTheSelectedTab()
        {
            var panel = Scene();
            Assert.Same(panel, MainGameController.ActiveController.群凰灗踼朱鞲枫瑢);
            Assert.Equal(Color.green, Find(Id.琂钤緊鴔僇緷娟瘹).hoverTint); // no option chosen: the page is the message
            panel.SetCurrentTab(Id.鬵鏛撹萃翬鄦頝鵽);
            panel.RebuildPanel();
            Assert.Equal(Color.green, Find(Id.鬵鏛撹萃翬鄦頝鵽).hoverTint);
            Assert.NotEqual(Color.green, Find(Id.琂钤緊鴔僇緷娟瘹).hoverTint);
        }

        [Fact]
        public void LevelActivationSwitchesTabAndAppliesTheScript()
        {
            var panel = Scene();
            var levels = new UIItemsBox(new List<string> { "first", "second" }, 1, 0ul);
            levels.ListItems[1].UserValue = 5;
            var script = new LevelScript(瓽嬖脏鈤鞑淜樝詟.蘼鏱蠃鶑薼婗熾蒫, 5);
            Lesson.scripts[5] = script;
            panel.HandlePanelEvent(GameEvent.烯諢玿楕恟噬皕裹, Channel.輢湄砅終島蛑饻詖, null, 370, levels);
            Assert.Null(Lesson.珪姰爹朗蠷訢策虹); // no level detail loaded yet
            Lesson.detail = JSON.Parse("[\"a\"]");
            panel.HandlePanelEvent(GameEvent.烯諢玿楕恟噬皕裹, Channel.輢湄砅終島蛑饻詖, null, 371, levels);
            Assert.Null(Lesson.珪姰爹朗蠷訢策虹); // another control
            panel.HandlePanelEvent(GameEvent.烯諢玿楕恟噬皕裹, Channel.輢湄砅終島蛑饻詖, null, 370, levels);
            Assert.Equal(Id.鬵鏛撹萃翬鄦頝鵽, panel.CurrentTab);
            Assert.Equal(Mode.蒪膏思辥馍呮蠤鬖, panel.CurrentPageMode);
            Assert.True(script.started);
            Assert.Same(script, Lesson.珪姰爹朗蠷訢策虹);
        }

        [Fact]
        public void SliderFeedbackSetsAlphaSpeedAndAngle()
        {
            var panel = Scene();
            panel.CurrentTab = Id.鬵鏛撹萃翬鄦頝鵽;
            panel.HandlePanelEvent(GameEvent.庚浺螲醤覨碀讍蒁, Channel.輢湄砅終島蛑饻詖, null, (int)Id.鱫牱題獸哵厱槢魆, new SliderEventData(50f));
            Assert.Equal(0.5f, Lesson.colors[1].a);
            panel.HandlePanelEvent(GameEvent.庚浺螲醤覨碀讍蒁, Channel.輢湄砅終島蛑饻詖, null, (int)Id.煜验橉痕杙咽黪罱, new SliderEventData(50f));
            Assert.Equal(5.1f, Lesson.speed, 3);
            panel.HandlePanelEvent(GameEvent.汳魊屆莃跔潪橀垆, Channel.輢湄砅終島蛑饻詖, null, (int)Id.钆餶全駘燓娛脴寨, new SliderEventData(75f));
            Assert.Equal(90f, Lesson.angle, 3);
            Assert.True(Lesson.angleFinal);
            panel.HandlePanelEvent(GameEvent.庚浺螲醤覨碀讍蒁, Channel.輢湄砅終島蛑饻詖, null, (int)Id.钆餶全駘燓娛脴寨, new SliderEventData(25f));
            Assert.Equal(-90f, Lesson.angle, 3);
            Assert.False(Lesson.angleFinal);
        }

        [Fact]
        public void LessonActionAnswers()
        {
            var panel = Scene();
            var controller = MainGameController.ActiveController;
            var levels = new UIItemsBox(new List<string> { "Mode" }, 0, 0ul);
            panel.襹咓裾饁富阮澳玮 = levels;
            panel.嶩賫輫噀砃綣潫鴭.SelectedId = 2;
            panel.CurrentTab = Id.葿粒暮讽絚蠳鱱鎙;
            // start a level: the local game action found by order, mode and the scene game type the page stored
            Lesson.actions["/mode/2"] = new GameActionEntry("act");
            controller.SetGameState(Action_.妮釋咷鍑禝揉因嵹);
            panel.HandlePanelEvent(GameEvent.珸冔啅踜澽傿轉璸);
            Assert.Equal("act", Lesson.startedAction);

            controller.SetGameState(Action_.挭訩嫣迿啯滂晉咧); // the yes/no query: 1 only for yes with a user signed in
            Assert.Equal(0, panel.HandlePanelEvent(GameEvent.願霌朗娓畯馰薡胰, Channel.輢湄砅終島蛑饻詖, null, 1));
            UserSession.ActiveSession = new UserSession();
            Assert.Equal(1, panel.HandlePanelEvent(GameEvent.願霌朗娓畯馰薡胰, Channel.輢湄砅終島蛑饻詖, null, 1));

            // start a level from a remote resource: its key by the level id; the user holds the (blank) right, so the
            // resource goes to the app
            var remote = new GameDefinitions.茏歉狔夷嚩偰浌秝 { key = "k" };
            GameDefinitions.Defs.鱦鑢閯蔰裈觜凟軨 = new Dictionary<int, string> { { 5, "k" } };
            GameDefinitions.Defs.瞱瞪繠墯沲让捖鶡 = new List<GameDefinitions.茏歉狔夷嚩偰浌秝> { remote };
            levels.ListItems[0].UserValue = 5;
            UserSession.ActiveSession.緁鬰珖陖彙顫轶鯞("");
            controller.SetGameState(Action_.妮釋咷鍑禝揉因嵹);
            panel.HandlePanelEvent(GameEvent.珸冔啅踜澽傿轉璸);
            Assert.Same(remote, AppController.AppInstance.馝嵖闕懺瑹匞犧蓱);
            GameDefinitions.Defs.鱦鑢閯蔰裈觜凟軨 = null;
            GameDefinitions.Defs.瞱瞪繠墯沲让捖鶡 = null;

            // confirm asked again (code 1) with a user signed in: the chosen item becomes the user's, its index kept
            panel.焆呉殐誀韱郈纨蚕.Add(new OptionItem(6, Mode.嘓皽據拝嚼兌枎瓾));
            panel.焆呉殐誀韱郈纨蚕.Add(new OptionItem(7, Mode.嘓皽據拝嚼兌枎瓾));
            panel.雷草羇鄼柺鋖牴稻.SelectedId = 1;
            controller.SetGameState(Action_.挭訩嫣迿啯滂晉咧);
            panel.HandlePanelEvent(GameEvent.珸冔啅踜澽傿轉璸, Channel.輢湄砅終島蛑饻詖, null, 1);
            Assert.Equal(7, UserSession.ActiveSession.item);
            Assert.Equal(1, panel.萺飭镚罎娺瑃泼曄);
            UserSession.ActiveSession = null;

            panel.CurrentTab = Id.鬵鏛撹萃翬鄦頝鵽; // reset colour: the UI manager's default goes to slot 1
            Lesson.colors[1] = Color.red;
            controller.SetGameState(Action_.筗纃覜催嬾梡鏉怿);
            panel.HandlePanelEvent(GameEvent.珸冔啅踜澽傿轉璸);
            Assert.Equal(UiManager.Instance.匓觲繓寙繊根薣逞, Lesson.colors[1]);

            panel.焆呉殐誀韱郈纨蚕.Clear(); // confirm with nothing to confirm: the answer only ends the action
            controller.SetGameState(Action_.挭訩嫣迿啯滂晉咧);
            panel.HandlePanelEvent(GameEvent.珸冔啅踜澽傿轉璸);
            Assert.NotEqual(Action_.萟沗猕漒靈楏蛣睶, LessonAction);
        }

        // The scene with the lesson settings loaded, so the settings pages show.
        static TabPanel LessonScene(params string[] options)
        {
            var panel = Scene(options);
            Lesson.detail = JSON.Parse("[\"a\",\"b\"]");
            Lesson.currentOption = 1;
            return panel;
        }

        static void Build(TabPanel panel, Id tab, Mode mode)
        {
            panel.CurrentTab = tab;
            panel.CurrentPageMode = mode;
            panel.RebuildPanel();
        }

        [Fact]
        public void BuildsSettingsPages()
        {
            var panel = LessonScene();
            Build(panel, Id.鬵鏛撹萃翬鄦頝鵽, Mode.嘓皽據拝嚼兌枎瓾);
            Assert.Equal(Color.green, Find(Id.衩篿珐潭膶砘焇蹬).GetNormalColor()); // info page: two buttons at the bottom
            Assert.NotNull(Find(Id.瘪節镏赺锍媰餺玿));

            Build(panel, Id.琂钤緊鴔僇緷娟瘹, Mode.摅蝿辘矦最妣階芸);
            Assert.NotNull(Find(Id.頪靂缿臓檿毓緂鲦)); // notice page
            Assert.NotNull(Find(Id.斀烙鄆諽捛瞾蟵狻));

            Lesson.colors[0] = new Color(1f, 0f, 0f, 0.35f);
            Build(panel, Id.琂钤緊鴔僇緷娟瘹, Mode.寊鵎湦鎲櫍鱇籌洵);
            Assert.Equal(new Color(1f, 0f, 0f, 1f), Find(Id.娑踜曮剏浦瓴嫧豰).GetNormalColor()); // the swatch, opaque
            Assert.NotNull(Find(Id.鱫牱題獸哵厱槢魆)); // the alpha slider
            Assert.NotNull(Find(Id.穊镪瘎欧澾繖簨倓)); // one button on the last row

            Lesson.currentOption = 0; // nothing chosen: only the message
            Build(panel, Id.琂钤緊鴔僇緷娟瘹, Mode.寊鵎湦鎲櫍鱇籌洵);
            Assert.Null(Find(Id.鱫牱題獸哵厱槢魆));
        }

        [Fact]
        public void BuildsTextListPageAndOptionPicker()
        {
            var panel = LessonScene();
            Lesson.lessonNames.AddRange(new[] { "one", "two", "three" });
            Lesson.selectedLesson = 2;
            Build(panel, Id.鏜煠清麹挢糔剌袚, Mode.嘓皽據拝嚼兌枎瓾);
            var list = (UIItemsBox)Find(Id.咵沍嗤鋋囔墎疍刼).inputHandler;
            Assert.Equal(3, list.ListItems.Length);
            Assert.Equal(2, list.SelectedItem);

            Lesson.currentOption = 2;
            AppController.AppInstance.GlyphAtlas.AddSpriteRegion(0, 0, 18, 18, "", 1f); // the icons' sprite (its name is blank)
            Build(panel, Id.娬可磓冿暋榽茾陳, Mode.裉賆禪搫岪驇嚠戃);
            Assert.NotNull(Find((Id)374)); // four options, 371-374
            Assert.Null(Find((Id)375));
            Assert.Equal(Color.green, Find((Id)373).GetNormalColor()); // the current option
            Assert.Equal(Color.yellow, Find(Id.蛄纭舫泔鰱劎鉒姂).GetNormalColor());

            for (int i = 0; i < 5; i++) panel.焆呉殐誀韱郈纨蚕.Add(new OptionItem(i, Mode.嘓皽據拝嚼兌枎瓾));
            Build(panel, Id.娬可磓冿暋榽茾陳, Mode.裉賆禪搫岪驇嚠戃);
            Assert.NotNull(Find((Id)377)); // seven options
            Assert.Null(Find(Id.蛄纭舫泔鰱劎鉒姂));
        }

        [Fact]
        public void HandlesRepliesByRequestKind()
        {
            using (var server = new Server())
            {
                var panel = LessonScene("server", server.Url);
                var queue = HttpUtil.SharedQueue;
                queue.Send(panel.PanelListener, Address + "text", Channel.努箛渄驅我蟬偗覽);
                RunUntil(() => LessonAction == Action_.鯓秅滧玩兯蔑斞兆); // a text reply is shown
                Assert.Equal("GET  ", panel.MessageText);

                queue.Send(panel.PanelListener, "", Channel.努箛渄驅我蟬偗覽);
                RunUntil(() => LessonAction == Action_.啋賸蘩郎纐駲憪杨); // a failed request shows its error
                Assert.Equal("Malformed URL", panel.MessageText);

                queue.Send(panel.PanelListener, Address + "slow", Channel.洘柊捃西痌卄莀愫, new WWWForm(), null, 0.1f);
                panel.MessageText = "old";
                RunUntil(() => panel.MessageText != "old"); // the start request timed out: its message is rebuilt
            }
        }

        [Fact]
        public void ShowsLevelDetail()
        {
            var panel = LessonScene();
            var levels = new UIItemsBox(new List<string> { "first", "second" }, 1, 0ul);
            levels.ListItems[1].UserValue = 5;
            panel.襹咓裾饁富阮澳玮 = levels;
            UiManager.Instance.CreateWindowControl(Id.穆縺鰢頯篨謤痥孧, 10, 60, 200, 300, levels, 0ul, 1027u);
            Lesson.atlases["/second"] = new KeyValuePair<UiAtlas, int>(new UiAtlas(), 3);
            panel.HandlePanelEvent(GameEvent.迋硓鳎茊鷵靆窎暁, Channel.輢湄砅終島蛑饻詖, null, (int)Id.瞳鐩笪襖蘱齶鈮鼦, null);
            Assert.Equal(60, panel.逨鶾蘙旲黦鴅训暒);
            Assert.NotNull(Find(Id.脑旆瘼簍鯥繦淺薫)); // the image header strip
            Assert.Equal(3, panel.嶩賫輫噀砃綣潫鴭.SelectedId);
        }

        // The confirm answer sends the chosen item and the token as a form to the settings' address: without the
        // start's server option it is blank and the request fails at once; with it the server gets the form.
        [Fact]
        public void ConfirmPostsTheChosenItemToTheServerAddress()
        {
            void Confirm(TabPanel panel)
            {
                panel.焆呉殐誀韱郈纨蚕.Add(new OptionItem(7, Mode.嘓皽據拝嚼兌枎瓾));
                panel.雷草羇鄼柺鋖牴稻.SelectedId = 0;
                MainGameController.ActiveController.SetGameState(Action_.挭訩嫣迿啯滂晉咧);
                panel.HandlePanelEvent(GameEvent.珸冔啅踜澽傿轉璸);
                Assert.Equal(7, panel.懋染鐰枪該讍玬膘.扫廚脜晘釚優忺玻);
                RunUntil(() => LessonAction == Action_.啋賸蘩郎纐駲憪杨);
            }

            var blank = Scene();
            Confirm(blank);
            Assert.Equal("Malformed URL", blank.MessageText);
            using (var server = new Server())
            {
                var panel = Scene("server", server.Url);
                Confirm(panel);
                // the reply's marker is a hidden string, blank, so every reply reads as an error and is shown as one
                Assert.Equal("POST application/x-www-form-urlencoded =7&=", panel.MessageText);
            }
        }
    }
}
