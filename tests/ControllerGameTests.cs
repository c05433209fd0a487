using System.IO;
using UnityEngine;
using Xunit;

// The game controller's jobs as the game scene joins them (start/GameCtl.cs): the viewer camera, its gestures and
// the controller's tick. Each goes through the console or the settings (whose variables register with the console),
// so this file waits, out of the test build, until the console can be created (see README: its command names are
// blank). The tick, Alt+click and screenshot tests fail on an assertion, not an exception: the viewer camera's Start
// and the controller's Awake and Start stop at the console, so the tick never runs.
[Collection("engine")]
public class ControllerGameTests
{
    static 卆鼝宨馬绱鉃廧粳[] Touches(params float[] xy)
    {
        var t = new 卆鼝宨馬绱鉃廧粳[xy.Length / 2];
        for (int i = 0; i < t.Length; i++) t[i] = new 卆鼝宨馬绱鉃廧粳(new Vector2(xy[2 * i], xy[2 * i + 1]));
        return t;
    }

    [Fact]
    public void GesturesOrbitPanAndZoomWithInertia()
    {
        EngineHost.Reset(1, Path.GetTempPath());
        Start.GameUi.Build();
        for (int i = 0; i < 3; i++)
        {
            System.Threading.Thread.Sleep(40); // the UI camera measures the frame time on the wall clock
            EngineHost.Frame();
        }
        // Every setting shares the blank name, so each may hold what another stored: the drag speed is set here.
        繛壉賿嗷霓蹈孆厃.趰閼赁擜挅榿歿鎫.DragSpeed.SetValue("1", false);
        鹼莑稝猘倒錻藆紽 view = new 鹼莑稝猘倒錻藆紽();

        // One finger drags: the view turns, and keeps turning more slowly after the drag, until it stops.
        view.睊鶪嬻漙礗斸詣菰(1, Touches(100, 100));
        Assert.Equal(2u, view.斄悷嬴龘洛螼挈鳾(1, Touches(130, 100)));
        view.淑歟地憇痃颪瞮昨();
        float first = view.yaw;
        view.淑歟地憇痃颪瞮昨();
        Assert.True(first > 0f && view.yaw - first < first);
        for (int i = 0; i < 200; i++) view.淑歟地憇痃颪瞮昨();
        float settled = view.yaw;
        view.淑歟地憇痃颪瞮昨();
        Assert.Equal(settled, view.yaw);

        // Two fingers moving together pan the view; apart, they zoom in a pulse.
        view.睊鶪嬻漙礗斸詣菰(2, Touches(100, 100, 200, 100));
        Assert.Equal(4u, view.斄悷嬴龘洛螼挈鳾(2, Touches(100, 130, 200, 130)));
        view.淑歟地憇痃颪瞮昨();
        Assert.NotEqual(0f, view.pivot.y);
        Assert.Equal(0u, view.斄悷嬴龘洛螼挈鳾(2, Touches(50, 130, 250, 130))); // too soon after the swipe
        EngineHost.Frames(30);
        Assert.Equal(8u, view.斄悷嬴龘洛螼挈鳾(2, Touches(25, 130, 275, 130)));
        view.淑歟地憇痃颪瞮昨();
        Assert.True(view.抋葿倐藍債寓購藹() < 10f);
    }

    static 凶淬捄尥檞偑襱臈 Game(int frames = 2)
    {
        EngineHost.Reset(1, Path.Combine(Path.GetTempPath(), "ctl-game-tests"));
        Start.GameScene.Build(new string[0]);
        EngineHost.Frames(frames);
        return Start.GameCtl.Controller;
    }

    static 簍缁杵徱諷皓矁餠 Part(凶淬捄尥檞偑襱臈 controller, string name)
    {
        return controller.GetObjectWithName(name).GetComponent<簍缁杵徱諷皓矁餠>();
    }

    [Fact]
    public void TheViewerCameraTicksTheControllerEachFrame()
    {
        凶淬捄尥檞偑襱臈 controller = Game();
        Assert.Same(controller, 凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁);
        Assert.Equal(4, controller.化瞑鎛岣詑刻玓僎.Length);
        float before = controller.弖壨溭鳆鈬毤焒蘨;
        顓妙隶枇恑毈嫠玗.鞷潼龛幆砒蓙遛蒪.禉鐌闝荐襙爖紜馈(new 铩炆叾郇鞊藠唚栔 { 嚕滜眱阺庛踼鞍浆 = "tip", endTime = before + 0.01f });
        EngineHost.Frames(3);
        Assert.True(controller.弖壨溭鳆鈬毤焒蘨 > before);
        Assert.Null(顓妙隶枇恑毈嫠玗.鞷潼龛幆砒蓙遛蒪.釦饲噜蘜曁堌翶逵("tip")); // the tick expires the marker list
        // The viewer camera places itself and its main light on the orbit around the pivot.
        邍賱硥鉪肊铌砥穨 view = 邍賱硥鉪肊铌砥穨.桡嬥縸饰韫聡薁噩;
        Assert.Equal(10f, view.transform.position.magnitude, 3);
        Assert.Equal(10f, view.mainLight.transform.position.magnitude, 3);
    }

    [Fact]
    public void RemovingTheSelectedPartRunsItsBarDownThenQueuesTheAllRemovedEvent()
    {
        凶淬捄尥檞偑襱臈 controller = Game();
        簍缁杵徱諷皓矁餠 door = Part(controller, "Door");
        door.鹗染敭咥釉扔鵛湨 = 5f;
        door.篼嘤庥惫搪襵払敗 = 5f;
        door.榔貃碱嵝羏匪褞泙 = 3u;
        controller.搎夊挹必能輘汶璇.SetValue(1); // the model counts one unit to remove
        controller.狌赑偀挰飚齺槤呞 = door.gameObject;
        controller.煉噣撠托缾蔐耎镆();
        Assert.Equal(2u, door.榔貃碱嵝羏匪褞泙); // bit 0 cleared
        Assert.Contains(door, controller.戚訰弼婌爖婿击煻);
        EngineHost.Frame();
        Assert.InRange(door.篼嘤庥惫搪襵払敗, 4f, 4.9f);
        EngineHost.Frames(30);
        Assert.Equal(0f, door.篼嘤庥惫搪襵払敗);
        Assert.Empty(controller.戚訰弼婌爖婿击煻);
        // Every part is down: the "all removed" event is queued.
        Assert.NotNull(controller.FindBreakObjectByType(蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.嵇愠髶汅鯏櫽腁兝));
        EngineHost.Frames(150); // 2.5 s later the event has fired and left the list
        Assert.Null(controller.FindBreakObjectByType(蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.嵇愠髶汅鯏櫽腁兝));
    }

    static void Click()
    {
        Input.Hold(new[] { "mouse0" });
        EngineHost.Frame();
        Input.Hold(new string[0]);
    }

    [Fact]
    public void AStrikeOutsideTheRingsZoneMissesAndInsideItHits()
    {
        凶淬捄尥檞偑襱臈 controller = Game();
        controller.艦磕衍闞褝臨越愴 = 蓀蕂煜沪驆疱闬繨.婸莌瞥鉝莊抑扜沋.儗鑥淅麾崫霭箺碽;
        controller.姦埌摺閹増绵賱氖 = new 希睕洮摶畈蜮躲睎();
        簍缁杵徱諷皓矁餠 door = Part(controller, "Door");
        door.鹗染敭咥釉扔鵛湨 = 10f;
        door.篼嘤庥惫搪襵払敗 = 10f; // the zone is 5 +- 1
        controller.狌赑偀挰飚齺槤呞 = door.gameObject;
        controller.煉噣撠托缾蔐耎镆();

        Click();
        Assert.Equal(1, controller.裭隮傟壧巓鮎埉袥.钛彈鐁竏莕僘藊緔());
        Assert.Equal(0.9f, controller.嚒吲蹖昮珮枾铔娍.帯焏緼鼏癑酉畋噿(), 3);
        float frozen = door.篼嘤庥惫搪襵払敗;
        EngineHost.Frame();
        Assert.Equal(frozen, door.篼嘤庥惫搪襵払敗); // the miss penalty holds the bar

        for (int i = 0; i < 300 && door.篼嘤庥惫搪襵払敗 > 5.5f; i++) EngineHost.Frame();
        Click();
        Assert.Equal(1, controller.湿磗謿懻眛鎍鶪刧.钛彈鐁竏莕僘藊緔());
        Assert.Equal(3f, controller.嚒吲蹖昮珮枾铔娍.帯焏緼鼏癑酉畋噿(), 3);
    }

    [Fact]
    public void PartGroupsTakeTheSameRandomColoursOnEveryRunAndFlaggedPartsTheirParents()
    {
        凶淬捄尥檞偑襱臈 controller = Game();
        System.Random shared = 恬竫吭鮋誘籫聥宵.麲癳錘淟踸嵸餟钧.朶哚囹港褤黉憋華;
        朒詽妞埊绖阝帽翘 hinge = controller.GetObjectWithName("Hinge").GetComponent<朒詽妞埊绖阝帽翘>();
        hinge.偂猱叁殟祘姌异擽(1u << 26, true, false, 0);
        controller.InitShinyRainbowWorld();
        Color[] first = System.Array.ConvertAll(controller.meshParts, p => p.娽勩漠葍塃罯籦驿);
        Assert.DoesNotContain(Color.clear, first);
        Assert.Equal(hinge.耨规斘备訮迌捇歐().娽勩漠葍塃罯籦驿, hinge.娽勩漠葍塃罯籦驿);
        Assert.Same(shared, 恬竫吭鮋誘籫聥宵.麲癳錘淟踸嵸餟钧.朶哚囹港褤黉憋華);

        controller.InitShinyRainbowWorld(); // once only
        foreach (朒詽妞埊绖阝帽翘 part in controller.meshParts) part.娽勩漠葍塃罯籦驿 = Color.clear;
        controller.忳淎黚講鰔噐碶刅 = false;
        controller.InitShinyRainbowWorld();
        Assert.Equal(first, System.Array.ConvertAll(controller.meshParts, p => p.娽勩漠葍塃罯籦驿));
    }

    [Fact]
    public void FinishingTheSelectedObjectScoresThirtyUnlessABarRuns()
    {
        凶淬捄尥檞偑襱臈 controller = Game();
        controller.艦磕衍闞褝臨越愴 = 蓀蕂煜沪驆疱闬繨.婸莌瞥鉝莊抑扜沋.獞偢纚馓耡誙样灅;
        簍缁杵徱諷皓矁餠 wheel = Part(controller, "Wheel");
        controller.戚訰弼婌爖婿击煻.Add(wheel);
        controller.狌赑偀挰飚齺槤呞 = wheel.gameObject;
        Assert.False(controller.E_SuccessFishRegister(false));
        controller.戚訰弼婌爖婿击煻.Clear();
        double before = controller.豀郞煖絽綂洣嗨戢.GetValue(); // the tick adds the time played to it
        Assert.True(controller.E_SuccessFishRegister(false));
        Assert.Equal(30.0, controller.豀郞煖絽綂洣嗨戢.GetValue() - before, 3);
        Assert.Equal(1, controller.輮详礽擒榧羘刷關.钛彈鐁竏莕僘藊緔());
        Assert.Null(controller.狌赑偀挰飚齺槤呞); // handed on and deselected
    }

    [Fact]
    public void AltClickPicksThePartUnderTheMouseByItsOwner()
    {
        凶淬捄尥檞偑襱臈 controller = Game();
        GameObject door = controller.GetObjectWithName("Door").gameObject;
        Input.mousePosition = Camera.main.WorldToScreenPoint(door.transform.position);
        Input.Hold(new[] { "mouse0" });
        EngineHost.Frame();
        Input.Hold(new string[0]);
        EngineHost.Frame();
        Assert.Null(controller.狌赑偀挰飚齺槤呞); // without Alt nothing is picked
        Input.Hold(new[] { "mouse0", "LeftAlt" });
        EngineHost.Frame();
        Input.Hold(new[] { "LeftAlt" });
        EngineHost.Frame();
        Assert.Same(door.transform.parent.gameObject, controller.狌赑偀挰飚齺槤呞); // the door belongs to the body
    }

    [Fact]
    public void TheScreenshotIsWrittenUnderTheDataFolderByTheModelsName()
    {
        凶淬捄尥檞偑襱臈 controller = Game();
        // The folder, separator and extension are hidden strings, so blank: the file is the data path and the name.
        string path = Application.persistentDataPath + "Boat";
        File.Delete(path);
        controller.桦秵謧浢碳绦惙媽 = "Boat";
        controller.兖釄竢磩猻駤儲悶 = true;
        EngineHost.Frames(2);
        Assert.True(File.Exists(path));
        Assert.False(controller.兖釄竢磩猻駤儲悶);
    }
}
