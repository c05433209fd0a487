using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// The game controller's jobs as the game scene joins them (start/GameCtl.cs): the viewer camera, its gestures and
// the controller's tick. Each goes through the console or the settings (whose variables register with the console),
// so this file waits, out of the test build, until the console can be created (see README: its command names are
// blank).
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
    public void GesturesOrbitPanAndZoomWithInertiaAndTheGridBuilds()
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
        Assert.Equal(8u, view.斄悷嬴龘洛螼挈鳾(2, Touches(50, 130, 250, 130)));
        view.淑歟地憇痃颪瞮昨();
        Assert.True(view.抋葿倐藍債寓購藹() < 10f);

        // The ground grid: a line pair per cell edge each way and a shaded quad; clearing drops them.
        view.缙黱嵉睎羾嚯粅虉(1f, 4f, 2f, Color.white);
        Assert.Equal(16, view.憆旾煿媟鏚耾痭紗);
        Assert.Equal(new Vector3(2f, -0.01f, 1f), view.縪籪假蝢釡慴偒閏[2]);
        view.庬茬瘆翷釈荽裷妴();
        Assert.Null(view.徖鉛紏愥嬜籋烆鋫);
    }
}
