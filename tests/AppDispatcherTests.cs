using System.Collections.Generic;
using System.IO;
using Start;
using UnityEngine;
using Xunit;

namespace AppTests;

[Collection("engine")]
public class DispatcherTests
{
    static 簖袪偠粿遖壞哥県 StartGame()
    {
        EngineHost.Reset(0, Path.Combine(Path.GetTempPath(), "app-tests"));
        Program.Scenes["game"](new string[0]);
        EngineHost.Frames(1);
        return 簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻;
    }

    static 磵熎柢鉜蘋冋耱鏨 AddEntry(簖袪偠粿遖壞哥県 app, string name, int id)
    {
        磵熎柢鉜蘋冋耱鏨 entry = new 磵熎柢鉜蘋冋耱鏨();
        entry.哩懩峁檿羣拕襴鸐 = name;
        entry.稛忲蚐唒蒓蝮瀌絽 = id;
        if (app.驒贶餠垙緘喞巍泀 == null) app.驒贶餠垙緘喞巍泀 = new Dictionary<string, 磵熎柢鉜蘋冋耱鏨>();
        app.驒贶餠垙緘喞巍泀[name] = entry;
        return entry;
    }

    [Fact]
    public void RewardScreenOpensOnlyOnce()
    {
        簖袪偠粿遖壞哥県 app = StartGame();
        app.穗妀僒鱶墣揑烇瑀(蓀蕂煜沪驆疱闬繨.皰雃帿蹱嵊婿奭曨.挺柙诬碣妕蘈辅襲, "");
        骢隘蝍涺鴒悥汪闯[] shown = app.桻諈髮匘皅秔漌掭;
        Assert.NotNull(shown);
        // The second form installs its answer handler each time, but the screen stays the first one.
        app.穗妀僒鱶墣揑烇瑀(蓀蕂煜沪驆疱闬繨.皰雃帿蹱嵊婿奭曨.鬣撏凹闙湗鏺誂硧, "");
        Assert.Same(shown, app.桻諈髮匘皅秔漌掭);
        Assert.IsType<簖袪偠粿遖壞哥県.澢堎荌碢娎眭镑莻>(繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.袟頺財狏铋鋩鍡苙);
    }

    [Fact]
    public void EntryRewardPopupGoesToThePopupService()
    {
        簖袪偠粿遖壞哥県 app = StartGame();
        AddEntry(app, "w", 7).讛嵺匯悜盢頃縿鴬.拼袳劶錁郤倻匉弸 = 4000f;
        app.遮羜鸯櫮斛鴊嘲徯 = 7;
        蓀蕂煜沪驆疱闬繨.嶝壃慆訷鶞铃谊鈜.浘鼴粞軧廀監憾矀 = 5;
        鐐摄轠艒噥獅骚詾.溶篳瘈鱓鑦縯鲺遪 = null;
        app.穗妀僒鱶墣揑烇瑀(蓀蕂煜沪驆疱闬繨.皰雃帿蹱嵊婿奭曨.躤搻峁齋榶铅讻銳, "");
        Assert.Same(app.酋厂韕縜褰懻勛飨, 鐐摄轠艒噥獅骚詾.溶篳瘈鱓鑦縯鲺遪);
    }

    [Fact]
    public void QueuedActionsOfEachKind()
    {
        簖袪偠粿遖壞哥県 app = StartGame();
        磵熎柢鉜蘋冋耱鏨 entry = AddEntry(app, "w", 1);
        蓀蕂煜沪驆疱闬繨.嶝壃慆訷鶞铃谊鈜.瞱瞪繠墯沲让捖鶡 = new List<蓀蕂煜沪驆疱闬繨.茏歉狔夷嚩偰浌秝> { new 蓀蕂煜沪驆疱闬繨.茏歉狔夷嚩偰浌秝 { key = "r" } };
        List<魤箓魩躪吓僈淧繊> queue = 鐐摄轠艒噥獅骚詾.紿嵭檪鯜蝞钚縉媢;
        queue.Clear();
        // Select: the entry of the action's id becomes the one the player works on.
        queue.Add(new 魤箓魩躪吓僈淧繊(魤箓魩躪吓僈淧繊.鰻绩敭锾攮鑆駿易.恼匈橤煐秬陑媛部, "w"));
        app.穗妀僒鱶墣揑烇瑀(蓀蕂煜沪驆疱闬繨.皰雃帿蹱嵊婿奭曨.麃艞罫缠糶躌摐蜋, "");
        Assert.Same(entry, app.扩腱步褮苛綧醠宩());
        // Assign: the resource of the action's id goes to the job as a one-worker list.
        queue[0] = new 魤箓魩躪吓僈淧繊(魤箓魩躪吓僈淧繊.鰻绩敭锾攮鑆駿易.釧宺僖楮壅鸛蝙謿, "r");
        StringWriter log = new StringWriter();
        EngineHost.Out = log;
        app.穗妀僒鱶墣揑烇瑀(蓀蕂煜沪驆疱闬繨.皰雃帿蹱嵊婿奭曨.麃艞罫缠糶躌摐蜋, "");
        Assert.Contains(" 1", log.ToString());
        // Drop: the action leaves the queue.
        queue[0] = new 魤箓魩躪吓僈淧繊(魤箓魩躪吓僈淧繊.鰻绩敭锾攮鑆駿易.脥鯚葦巭珝猎昿咰, "");
        app.穗妀僒鱶墣揑烇瑀(蓀蕂煜沪驆疱闬繨.皰雃帿蹱嵊婿奭曨.麃艞罫缠糶躌摐蜋, "");
        Assert.Empty(queue);
    }

    [Fact]
    public void ResetSequenceSetsItsMarkFirst()
    {
        簖袪偠粿遖壞哥県 app = StartGame();
        app.厚羍懑繩璂緊玦詒 = AddEntry(app, "w", 1);
        // With an entry the first step sets the mark and the app's flag; the second step waits for the entry.
        app.穗妀僒鱶墣揑烇瑀(蓀蕂煜沪驆疱闬繨.皰雃帿蹱嵊婿奭曨.搢敘謠韐烙芣醄黓, "");
        Assert.Equal("1", 恬竫吭鮋誘籫聥宵.抋儅桹款瞩砜逋吮(昢囪菬婭迸霝穞嵒.髗靐饨鎎钅忶媺魼(), "5"));
        Assert.True(app.嘦穠聰凵饅碖蝆鳽);
        Assert.Equal(蓀蕂煜沪驆疱闬繨.皰雃帿蹱嵊婿奭曨.搢敘謠韐烙芣醄黓, app.嗍焠闶粂暥蚒炟毆());
    }

    [Fact]
    public void AnalyticsStatesStartAndStopTheirSubsystems()
    {
        簖袪偠粿遖壞哥県 app = StartGame();
        StringWriter log = new StringWriter();
        EngineHost.Out = log;
        app.穗妀僒鱶墣揑烇瑀(蓀蕂煜沪驆疱闬繨.皰雃帿蹱嵊婿奭曨.儙捽昘槴耧耨煁鈳, "");
        app.穗妀僒鱶墣揑烇瑀(蓀蕂煜沪驆疱闬繨.皰雃帿蹱嵊婿奭曨.罗嗊邌峑衰媍刁訄, "");
        Assert.True(倇毚儀兒呝忻诶拘.鉨媅洳鉔溜梘瘺窹 && 颭儦僚謿攜癟虗嫡.鉨媅洳鉔溜梘瘺窹);
        Assert.Contains("analytics", log.ToString());
        // The stop state stops the subsystem of the state before it only.
        app.穗妀僒鱶墣揑烇瑀(蓀蕂煜沪驆疱闬繨.皰雃帿蹱嵊婿奭曨.珦咰撑僌洎繃滞睶, "");
        Assert.False(颭儦僚謿攜癟虗嫡.鉨媅洳鉔溜梘瘺窹);
        Assert.True(倇毚儀兒呝忻诶拘.鉨媅洳鉔溜梘瘺窹);
    }

    [Fact]
    public void TipRotatesThroughTwoTips()
    {
        簖袪偠粿遖壞哥県 app = StartGame();
        app.厚羍懑繩璂緊玦詒 = AddEntry(app, "w", 1);
        app.葲倘泾絍蔅盕嬱得 = new string[] { "a", "b" };
        app.舠爺腟轳啠圢梺徚 = 0;
        app.穗妀僒鱶墣揑烇瑀(蓀蕂煜沪驆疱闬繨.皰雃帿蹱嵊婿奭曨.弗寛埲鹁墤鼄捽柰, "");
        Assert.Equal(1, app.舠爺腟轳啠圢梺徚);
        app.穗妀僒鱶墣揑烇瑀(蓀蕂煜沪驆疱闬繨.皰雃帿蹱嵊婿奭曨.弗寛埲鹁墤鼄捽柰, "");
        Assert.Equal(0, app.舠爺腟轳啠圢梺徚);
    }

    [Fact]
    public void WaitingStateIsEnteredOnce()
    {
        簖袪偠粿遖壞哥県 app = StartGame();
        app.鹵诰勌薤增颔鄉鍌();
        Assert.Equal(蓀蕂煜沪驆疱闬繨.皰雃帿蹱嵊婿奭曨.胉嚳己料烄岸濍桞, app.嗍焠闶粂暥蚒炟毆());
        蓀蕂煜沪驆疱闬繨.皰雃帿蹱嵊婿奭曨 before = app.燴矔窭怞涪墄譼郜();
        app.鹵诰勌薤增颔鄉鍌();
        Assert.Equal(before, app.燴矔窭怞涪墄譼郜());
    }
}
