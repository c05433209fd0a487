using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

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
}
