using System;
using System.Collections.Generic;
using System.Reflection;
using SimpleJSON;
using UnityEngine;
using Xunit;
using Id = 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠;
using Channel = 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝;
using Action_ = 蓀蕂煜沪驆疱闬繨.吾鵘勛璼傱櫒矇聫;
using Mode = 屣閍眵茿垩冾醘蜼.竒緉隬堄麦寥鹉娼;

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

    // The tab panel as the game scene holds it (start/GameNet.cs): after one frame its Start has laid the frame and
    // the tab strip and built the first page. The lesson-action state is set directly: the controller's setter
    // prints through the console, which cannot be created while its command names are blank.
    [Collection("engine")]
    public class Panel
    {
        static 屣閍眵茿垩冾醘蜼 Scene()
        {
            EngineHost.Reset(1, System.IO.Path.GetTempPath());
            Start.GameScene.Build(new string[0]);
            EngineHost.Frame();
            return UnityEngine.Object.FindObjectOfType<屣閍眵茿垩冾醘蜼>();
        }

        static 荄枨图縭餑敹论喒 Lesson { get { return 凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.荄枨图縭餑敹论喒; } }
        static Action_ LessonAction { get { return 凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.鼵嘊織喫羠閨畘讴; } }
        static 嘡趟辋钩紐臫蔓蓙 Find(Id id) { return 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.涵軎煡糀杷擉槊穊(id); }

        [Fact]
        public void BuilderMarksTheSelectedTab()
        {
            var panel = Scene();
            Assert.Same(panel, 凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.群凰灗踼朱鞲枫瑢);
            Assert.Equal(Color.green, Find(Id.琂钤緊鴔僇緷娟瘹).忍露柉厹濽剢騿腼); // no option chosen: the page is the message
            panel.甹昌泘鴭揕毜袾嫸(Id.鬵鏛撹萃翬鄦頝鵽);
            panel.凑噕蛌鰙贅嵴犢葚();
            Assert.Equal(Color.green, Find(Id.鬵鏛撹萃翬鄦頝鵽).忍露柉厹濽剢騿腼);
            Assert.NotEqual(Color.green, Find(Id.琂钤緊鴔僇緷娟瘹).忍露柉厹濽剢騿腼);
        }

        [Fact]
        public void LevelActivationSwitchesTabAndAppliesTheScript()
        {
            var panel = Scene();
            var levels = new 鋐掴泥桪嶗原珻蒳(new List<string> { "first", "second" }, 1, 0ul);
            levels.歧刓裋柖猧炅慞啱[1].镧揀黠腹媙惮辘柅 = 5;
            var script = new 澿菲卻晠噭泮缝炘(瓽嬖脏鈤鞑淜樝詟.蘼鏱蠃鶑薼婗熾蒫, 5);
            Lesson.scripts[5] = script;
            panel.鸯涟倠柖鱸塥牕绉(播坫匟栚晷雷瘁夵.烯諢玿楕恟噬皕裹, Channel.輢湄砅終島蛑饻詖, null, 370, levels);
            Assert.Null(Lesson.珪姰爹朗蠷訢策虹); // no level detail loaded yet
            Lesson.detail = JSON.Parse("[\"a\"]");
            panel.鸯涟倠柖鱸塥牕绉(播坫匟栚晷雷瘁夵.烯諢玿楕恟噬皕裹, Channel.輢湄砅終島蛑饻詖, null, 371, levels);
            Assert.Null(Lesson.珪姰爹朗蠷訢策虹); // another control
            panel.鸯涟倠柖鱸塥牕绉(播坫匟栚晷雷瘁夵.烯諢玿楕恟噬皕裹, Channel.輢湄砅終島蛑饻詖, null, 370, levels);
            Assert.Equal(Id.鬵鏛撹萃翬鄦頝鵽, panel.鍲橏儯螂怊鐨箼熔);
            Assert.Equal(Mode.蒪膏思辥馍呮蠤鬖, panel.慥姥簉毛鈟瀔勵鐉);
            Assert.True(script.started);
            Assert.Same(script, Lesson.珪姰爹朗蠷訢策虹);
        }

        [Fact]
        public void SliderFeedbackSetsAlphaSpeedAndAngle()
        {
            var panel = Scene();
            panel.鍲橏儯螂怊鐨箼熔 = Id.鬵鏛撹萃翬鄦頝鵽;
            panel.鸯涟倠柖鱸塥牕绉(播坫匟栚晷雷瘁夵.庚浺螲醤覨碀讍蒁, Channel.輢湄砅終島蛑饻詖, null, (int)Id.鱫牱題獸哵厱槢魆, new 憎夲葪畮吓镠场跉(50f));
            Assert.Equal(0.5f, Lesson.colors[1].a);
            panel.鸯涟倠柖鱸塥牕绉(播坫匟栚晷雷瘁夵.庚浺螲醤覨碀讍蒁, Channel.輢湄砅終島蛑饻詖, null, (int)Id.煜验橉痕杙咽黪罱, new 憎夲葪畮吓镠场跉(50f));
            Assert.Equal(5.1f, Lesson.speed, 3);
            panel.鸯涟倠柖鱸塥牕绉(播坫匟栚晷雷瘁夵.汳魊屆莃跔潪橀垆, Channel.輢湄砅終島蛑饻詖, null, (int)Id.钆餶全駘燓娛脴寨, new 憎夲葪畮吓镠场跉(75f));
            Assert.Equal(90f, Lesson.angle, 3);
            Assert.True(Lesson.angleFinal);
            panel.鸯涟倠柖鱸塥牕绉(播坫匟栚晷雷瘁夵.庚浺螲醤覨碀讍蒁, Channel.輢湄砅終島蛑饻詖, null, (int)Id.钆餶全駘燓娛脴寨, new 憎夲葪畮吓镠场跉(25f));
            Assert.Equal(-90f, Lesson.angle, 3);
            Assert.False(Lesson.angleFinal);
        }

        [Fact]
        public void LessonActionAnswers()
        {
            var panel = Scene();
            var controller = 凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁;
            var levels = new 鋐掴泥桪嶗原珻蒳(new List<string> { "Mode" }, 0, 0ul);
            panel.襹咓裾饁富阮澳玮 = levels;
            panel.嶩賫輫噀砃綣潫鴭.妫楑针裃芶轛慚它 = 2;
            panel.鍲橏儯螂怊鐨箼熔 = Id.葿粒暮讽絚蠳鱱鎙;
            // start a level: the local game action found by order, mode and the scene game type the page stored
            Lesson.actions["/mode/2"] = new 頊炖銒协掩欇肨晃("act");
            controller.鼵嘊織喫羠閨畘讴 = Action_.妮釋咷鍑禝揉因嵹;
            panel.鸯涟倠柖鱸塥牕绉(播坫匟栚晷雷瘁夵.珸冔啅踜澽傿轉璸);
            Assert.Equal("act", Lesson.startedAction);

            controller.鼵嘊織喫羠閨畘讴 = Action_.挭訩嫣迿啯滂晉咧; // the yes/no query: 1 only for yes with a user signed in
            Assert.Equal(0, panel.鸯涟倠柖鱸塥牕绉(播坫匟栚晷雷瘁夵.願霌朗娓畯馰薡胰, Channel.輢湄砅終島蛑饻詖, null, 1));
            鏵郞閔筚峱岍泬褱.髃嘃綒浨駊轰喖抎 = new 鏵郞閔筚峱岍泬褱();
            Assert.Equal(1, panel.鸯涟倠柖鱸塥牕绉(播坫匟栚晷雷瘁夵.願霌朗娓畯馰薡胰, Channel.輢湄砅終島蛑饻詖, null, 1));

            // start a level from a remote resource: its key by the level id; the user holds the (blank) right, so the
            // resource goes to the app
            var remote = new 蓀蕂煜沪驆疱闬繨.茏歉狔夷嚩偰浌秝 { key = "k" };
            蓀蕂煜沪驆疱闬繨.嶝壃慆訷鶞铃谊鈜.鱦鑢閯蔰裈觜凟軨 = new Dictionary<int, string> { { 5, "k" } };
            蓀蕂煜沪驆疱闬繨.嶝壃慆訷鶞铃谊鈜.瞱瞪繠墯沲让捖鶡 = new List<蓀蕂煜沪驆疱闬繨.茏歉狔夷嚩偰浌秝> { remote };
            levels.歧刓裋柖猧炅慞啱[0].镧揀黠腹媙惮辘柅 = 5;
            鏵郞閔筚峱岍泬褱.髃嘃綒浨駊轰喖抎.緁鬰珖陖彙顫轶鯞("");
            controller.鼵嘊織喫羠閨畘讴 = Action_.妮釋咷鍑禝揉因嵹;
            panel.鸯涟倠柖鱸塥牕绉(播坫匟栚晷雷瘁夵.珸冔啅踜澽傿轉璸);
            Assert.Same(remote, 簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.馝嵖闕懺瑹匞犧蓱);
            蓀蕂煜沪驆疱闬繨.嶝壃慆訷鶞铃谊鈜.鱦鑢閯蔰裈觜凟軨 = null;
            蓀蕂煜沪驆疱闬繨.嶝壃慆訷鶞铃谊鈜.瞱瞪繠墯沲让捖鶡 = null;

            // confirm asked again (code 1) with a user signed in: the chosen item becomes the user's, its index kept
            panel.焆呉殐誀韱郈纨蚕.Add(new 厜柀歛翊圙蠷軟颽(6, Mode.嘓皽據拝嚼兌枎瓾));
            panel.焆呉殐誀韱郈纨蚕.Add(new 厜柀歛翊圙蠷軟颽(7, Mode.嘓皽據拝嚼兌枎瓾));
            panel.雷草羇鄼柺鋖牴稻.妫楑针裃芶轛慚它 = 1;
            controller.鼵嘊織喫羠閨畘讴 = Action_.挭訩嫣迿啯滂晉咧;
            panel.鸯涟倠柖鱸塥牕绉(播坫匟栚晷雷瘁夵.珸冔啅踜澽傿轉璸, Channel.輢湄砅終島蛑饻詖, null, 1);
            Assert.Equal(7, 鏵郞閔筚峱岍泬褱.髃嘃綒浨駊轰喖抎.item);
            Assert.Equal(1, panel.萺飭镚罎娺瑃泼曄);
            鏵郞閔筚峱岍泬褱.髃嘃綒浨駊轰喖抎 = null;

            panel.鍲橏儯螂怊鐨箼熔 = Id.鬵鏛撹萃翬鄦頝鵽; // reset colour: the UI manager's default goes to slot 1
            Lesson.colors[1] = Color.red;
            controller.鼵嘊織喫羠閨畘讴 = Action_.筗纃覜催嬾梡鏉怿;
            panel.鸯涟倠柖鱸塥牕绉(播坫匟栚晷雷瘁夵.珸冔啅踜澽傿轉璸);
            Assert.Equal(繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.匓觲繓寙繊根薣逞, Lesson.colors[1]);

            panel.焆呉殐誀韱郈纨蚕.Clear(); // confirm with nothing to confirm: the answer only ends the action
            controller.鼵嘊織喫羠閨畘讴 = Action_.挭訩嫣迿啯滂晉咧;
            panel.鸯涟倠柖鱸塥牕绉(播坫匟栚晷雷瘁夵.珸冔啅踜澽傿轉璸);
            Assert.NotEqual(Action_.萟沗猕漒靈楏蛣睶, LessonAction);
        }
    }
}
