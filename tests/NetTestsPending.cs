using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using SimpleJSON;
using UnityEngine;
using Xunit;
using Channel = 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝;
using Id = 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠;
using Action_ = 蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫;
using Mode = 屣閍眵茿垩冾醘蜼.竒緉隬堄麦寥鹉娼;

// Tests of the HTTP queue's events and of the tab panel's jobs that go through the console, out of the build (see
// Tests.csproj): every request reads the settings' request switch, a console variable (src/WebRequestHandle.cs:81),
// the queue's done trace and timeout print go through the console (src/HttpUtil.cs:130, :142), the builder's pages
// past the message trace at step 555 (src/________.12.cs:89, src/GameLog.cs:23), every list window traces
// (src/GUIManager.cs:319) and the lesson-action setter prints (src/凶淬捄尥檞偑襱臈.Members.cs:141); the console's type
// initialiser throws while its command names are blank. They come in when a console can be created.
[Collection("engine")]
public class NetPendingTests
{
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

    class Owner : 滬陟趁魨磄賳祐鴃
    {
        public readonly List<(播坫匟栚晷雷瘁夵 kind, 撑烔厇蹟摛溩媯殓 reply)> Events = new List<(播坫匟栚晷雷瘁夵, 撑烔厇蹟摛溩媯殓)>();

        public override int 潠殧閾箦缉颽睖鰗(播坫匟栚晷雷瘁夵 eventType, Channel kind = Channel.輢湄砅終島蛑饻詖, 觃柮飴鲦愞濃崎擗 source = null, int code = 0, 霸目嚔轤焀騋彜门 data = null)
        {
            Events.Add((eventType, (撑烔厇蹟摛溩媯殓)data));
            return 0;
        }
    }

    // Runs frames, the queue once a frame, until done says so (or 5 s pass).
    static void RunUntil(Func<bool> done)
    {
        for (int i = 0; i < 500 && !done(); i++)
        {
            EngineHost.Frame();
            拪鰡榤烂珫谂酎剠.糿绌嫡鄙芈灐呗樼.粬蟐砩聨餢嶁懊矝();
            System.Threading.Thread.Sleep(10);
        }
        Assert.True(done());
    }

    [Fact]
    public void HttpQueueGetPostPutAndDoneEvents()
    {
        EngineHost.Reset(1, System.IO.Path.GetTempPath());
        using (var server = new Server())
        {
            var owner = new Owner();
            var queue = 拪鰡榤烂珫谂酎剠.糿绌嫡鄙芈灐呗樼;
            var form = new WWWForm();
            form.AddField("id", "7");
            form.AddField("token", "a b");
            int get = queue.Send(owner, server.Url + "get", Channel.努箛渄驅我蟬偗覽);
            int post = queue.Send(owner, server.Url + "post", Channel.單踺齼紐缁祅隑耡, form, null);
            int put = queue.Send(owner, server.Url + "put", Channel.洘柊捃西痌卄莀愫, new byte[] { 65, 66 }, null);
            RunUntil(() => owner.Events.Count == 3);
            var replies = new Dictionary<int, string>();
            foreach (var (kind, bean) in owner.Events)
            {
                Assert.Equal(播坫匟栚晷雷瘁夵.鶵審憨钑鉸谟阊獱, kind);
                Assert.Null(bean.秷蟖绣諂閺魓軲獹.璥窭戜羞鲘槩鏔殿());
                replies[bean.秷蟖绣諂閺魓軲獹.Id] = bean.秷蟖绣諂閺魓軲獹.哇蹐纵落錆軨瓴靑();
            }
            Assert.Equal("GET  ", replies[get]);
            Assert.Equal("POST application/x-www-form-urlencoded id=7&token=a%20b", replies[post]);
            Assert.Equal("PUT application/octet-stream AB", replies[put]);
            Assert.Empty(queue.requests);
        }
    }

    [Fact]
    public void HttpQueueTimesOutAndBlankUrlFails()
    {
        EngineHost.Reset(1, System.IO.Path.GetTempPath());
        using (var server = new Server())
        {
            var owner = new Owner();
            拪鰡榤烂珫谂酎剠.糿绌嫡鄙芈灐呗樼.Send(owner, server.Url + "slow", Channel.努箛渄驅我蟬偗覽, new WWWForm(), null, 0.1f);
            RunUntil(() => owner.Events.Count == 1);
            Assert.Equal(播坫匟栚晷雷瘁夵.潥廵鍩橮馲諈悷磈, owner.Events[0].kind);

            拪鰡榤烂珫谂酎剠.糿绌嫡鄙芈灐呗樼.Send(owner, "", Channel.努箛渄驅我蟬偗覽);
            RunUntil(() => owner.Events.Count == 2);
            Assert.Equal(播坫匟栚晷雷瘁夵.鶵審憨钑鉸谟阊獱, owner.Events[1].kind);
            Assert.NotNull(owner.Events[1].reply.秷蟖绣諂閺魓軲獹.璥窭戜羞鲘槩鏔殿());
        }
    }

    [Fact]
    public void RemoteImageDownloadsThroughTheQueue()
    {
        EngineHost.Reset(1, System.IO.Path.GetTempPath());
        using (var server = new Server())
        {
            var cache = 郁轋惗軅肭儾粶厺.队挿譬堵鬝溬鰚贱;
            Assert.Null(cache.桜藎担墆驥祠富崿(server.Url + "img"));
            RunUntil(() => cache.桜藎担墆驥祠富崿(server.Url + "img") != null);
            Assert.Equal(4, cache.桜藎担墆驥祠富崿(server.Url + "img").width);
        }
    }

    // The game scene as the start builds it, one frame run (the panel's Start has built its first page), and the
    // lesson settings loaded so the settings pages show.
    static 屣閍眵茿垩冾醘蜼 Scene()
    {
        EngineHost.Reset(1, System.IO.Path.GetTempPath());
        Start.GameScene.Build(new string[0]);
        EngineHost.Frame();
        Lesson.detail = JSON.Parse("[\"a\",\"b\"]");
        Lesson.currentOption = 1;
        return UnityEngine.Object.FindObjectOfType<屣閍眵茿垩冾醘蜼>();
    }

    static 繂瞁夎躖粢閁昃鳳 Ui { get { return 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭; } }
    static 荄枨图縭餑敹论喒 Lesson { get { return 凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.荄枨图縭餑敹论喒; } }
    static Action_ LessonAction { get { return 凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.鼵嘊織喫羠閨畘讴; } }
    static 嘡趟辋钩紐臫蔓蓙 Find(Id id) { return Ui.涵軎煡糀杷擉槊穊(id); }

    static void Build(屣閍眵茿垩冾醘蜼 panel, Id tab, Mode mode)
    {
        panel.鍲橏儯螂怊鐨箼熔 = tab;
        panel.慥姥簉毛鈟瀔勵鐉 = mode;
        panel.凑噕蛌鰙贅嵴犢葚();
    }

    [Fact]
    public void PanelBuildsSettingsPages()
    {
        var panel = Scene();
        Build(panel, Id.鬵鏛撹萃翬鄦頝鵽, Mode.嘓皽據拝嚼兌枎瓾);
        Assert.Equal(Color.green, Find(Id.衩篿珐潭膶砘焇蹬).黊縩矔画蟾徚跮锒()); // info page: two buttons at the bottom
        Assert.NotNull(Find(Id.瘪節镏赺锍媰餺玿));

        Build(panel, Id.琂钤緊鴔僇緷娟瘹, Mode.摅蝿辘矦最妣階芸);
        Assert.NotNull(Find(Id.頪靂缿臓檿毓緂鲦)); // notice page
        Assert.NotNull(Find(Id.斀烙鄆諽捛瞾蟵狻));

        Lesson.colors[0] = new Color(1f, 0f, 0f, 0.35f);
        Build(panel, Id.琂钤緊鴔僇緷娟瘹, Mode.寊鵎湦鎲櫍鱇籌洵);
        Assert.Equal(new Color(1f, 0f, 0f, 1f), Find(Id.娑踜曮剏浦瓴嫧豰).黊縩矔画蟾徚跮锒()); // the swatch, opaque
        Assert.NotNull(Find(Id.鱫牱題獸哵厱槢魆)); // the alpha slider
        Assert.NotNull(Find(Id.穊镪瘎欧澾繖簨倓)); // one button on the last row

        Lesson.currentOption = 0; // nothing chosen: only the message
        Build(panel, Id.琂钤緊鴔僇緷娟瘹, Mode.寊鵎湦鎲櫍鱇籌洵);
        Assert.Null(Find(Id.鱫牱題獸哵厱槢魆));
    }

    [Fact]
    public void PanelBuildsTextListPageAndOptionPicker()
    {
        var panel = Scene();
        Lesson.lessonNames.AddRange(new[] { "one", "two", "three" });
        Lesson.selectedLesson = 2;
        Build(panel, Id.鏜煠清麹挢糔剌袚, Mode.嘓皽據拝嚼兌枎瓾);
        var list = (鋐掴泥桪嶗原珻蒳)Find(Id.咵沍嗤鋋囔墎疍刼).芤駂猛泗賤峲惎葤;
        Assert.Equal(3, list.歧刓裋柖猧炅慞啱.Length);
        Assert.Equal(2, list.SelectedItem);

        Lesson.currentOption = 2;
        簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.矈朸铠褡队帜圕娺.浍闇蚷鮶巅棿筷鏺(0, 0, 18, 18, "", 1f); // the icons' sprite (its name is blank)
        Build(panel, Id.娬可磓冿暋榽茾陳, Mode.裉賆禪搫岪驇嚠戃);
        Assert.NotNull(Find((Id)374)); // four options, 371-374
        Assert.Null(Find((Id)375));
        Assert.Equal(Color.green, Find((Id)373).黊縩矔画蟾徚跮锒()); // the current option
        Assert.Equal(Color.yellow, Find(Id.蛄纭舫泔鰱劎鉒姂).黊縩矔画蟾徚跮锒());

        for (int i = 0; i < 5; i++) panel.焆呉殐誀韱郈纨蚕.Add(new 厜柀歛翊圙蠷軟颽(i, Mode.嘓皽據拝嚼兌枎瓾));
        Build(panel, Id.娬可磓冿暋榽茾陳, Mode.裉賆禪搫岪驇嚠戃);
        Assert.NotNull(Find((Id)377)); // seven options
        Assert.Null(Find(Id.蛄纭舫泔鰱劎鉒姂));
    }

    [Fact]
    public void PanelHandlesRepliesByRequestKind()
    {
        var panel = Scene();
        using (var server = new Server())
        {
            var queue = 拪鰡榤烂珫谂酎剠.糿绌嫡鄙芈灐呗樼;
            queue.Send(panel.抲竟鏠毋頟廳珀媓, server.Url + "text", Channel.努箛渄驅我蟬偗覽);
            RunUntil(() => LessonAction == Action_.鯓秅滧玩兯蔑斞兆); // a text reply is shown
            Assert.Equal("GET  ", panel.頺櫍遬梨笮謗拰错);

            queue.Send(panel.抲竟鏠毋頟廳珀媓, "", Channel.努箛渄驅我蟬偗覽);
            RunUntil(() => LessonAction == Action_.啋賸蘩郎纐駲憪杨); // a failed request shows its error
            Assert.Equal("Malformed URL", panel.頺櫍遬梨笮謗拰错);

            queue.Send(panel.抲竟鏠毋頟廳珀媓, server.Url + "slow", Channel.洘柊捃西痌卄莀愫, new WWWForm(), null, 0.1f);
            panel.頺櫍遬梨笮謗拰错 = "old";
            RunUntil(() => panel.頺櫍遬梨笮謗拰错 != "old"); // the start request timed out: its message is rebuilt
        }
    }

    [Fact]
    public void PanelShowsLevelDetail()
    {
        var panel = Scene();
        var levels = new 鋐掴泥桪嶗原珻蒳(new List<string> { "first", "second" }, 1, 0ul);
        levels.歧刓裋柖猧炅慞啱[1].镧揀黠腹媙惮辘柅 = 5;
        panel.襹咓裾饁富阮澳玮 = levels;
        Ui.硸袞鞤呻轄颣創奖(Id.穆縺鰢頯篨謤痥孧, 10, 60, 200, 300, levels, 0ul, 1027u);
        Lesson.atlases["/second"] = new KeyValuePair<軸渭诟原塤嚙闈脣, int>(new 軸渭诟原塤嚙闈脣(), 3);
        panel.鸯涟倠柖鱸塥牕绉(播坫匟栚晷雷瘁夵.迋硓鳎茊鷵靆窎暁, Channel.輢湄砅終島蛑饻詖, null, (int)Id.瞳鐩笪襖蘱齶鈮鼦, null);
        Assert.Equal(60, panel.逨鶾蘙旲黦鴅训暒);
        Assert.NotNull(Find(Id.脑旆瘼簍鯥繦淺薫)); // the image header strip
        Assert.Equal(3, panel.嶩賫輫噀砃綣潫鴭.妫楑针裃芶轛慚它);
    }

    [Fact]
    public void PanelConfirmPostsTheChosenItem()
    {
        var panel = Scene();
        var controller = 凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁;
        // confirm: the chosen item and the token go to the server as a form
        using (var server = new Server())
        {
            蓀蕂煜沪驆疱闬繨.嶝壃慆訷鶞铃谊鈜.囏贴埸観銿宝邫姧 = server.Url;
            panel.焆呉殐誀韱郈纨蚕.Add(new 厜柀歛翊圙蠷軟颽(7, Mode.嘓皽據拝嚼兌枎瓾));
            panel.雷草羇鄼柺鋖牴稻.妫楑针裃芶轛慚它 = 0;
            controller.趇槁埂鰬埜蚫缢色(Action_.挭訩嫣迿啯滂晉咧, "");
            panel.鸯涟倠柖鱸塥牕绉(播坫匟栚晷雷瘁夵.珸冔啅踜澽傿轉璸);
            Assert.Equal(7, panel.懋染鐰枪該讍玬膘.扫廚脜晘釚優忺玻);
            // the reply's marker is a hidden string, blank, so every reply reads as an error and is shown as one
            RunUntil(() => LessonAction == Action_.啋賸蘩郎纐駲憪杨);
            Assert.Equal("POST application/x-www-form-urlencoded =7&=", panel.頺櫍遬梨笮謗拰错);
        }
    }
}
