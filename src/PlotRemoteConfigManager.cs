/*
 * Rebuilds PlotVisiblityManager entries for navigation, workspace and watermark UI items,
 * switching them between a shown and a hidden state. It also offers a debug-button filter and a
 * recursive dump of a GameObject hierarchy's names. The methods share no state except _showTree,
 * which ResetVisibilityTable reads to decide whether item 200 is reset.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class PlotRemoteConfigManager : PlotManagerBase
{
    public const uint kInvalidID = 512;

    /// <summary>
    /// Read only by ResetVisibilityTable; while false, item 200 is left untouched.
    /// </summary>
    private bool _showTree = false;

    private void ResetVisibilityTable(bool available)
    {
        // Opaque black when available, fully transparent black otherwise; every item given this
        // color shares the same alpha.
        Color color = new Color(0, 0, 0, available ? 1 : 0);
        uint flags = kInvalidID;
        float layer = 0.5f;
        if (available)
        {
            // 512 | 524288 | 1048576 gives 1573376 here; the other branch gives 512 | 4096 |
            // 2097152 = 2101760.
            flags |= (1 << 19) | (1 << 20);
        }
        else
        {
            flags |= (1 << 12) | (1 << 21);
        }

        PlotDefine.ChangeVisiblity[] visiblityIDs =
        {
            PlotDefine.ChangeVisiblity.NavigationBottom,
            PlotDefine.ChangeVisiblity.NavigationLeft,
            PlotDefine.ChangeVisiblity.NavigationRight,
            PlotDefine.ChangeVisiblity.NavigationTop,
            PlotDefine.ChangeVisiblity.NavigationItemBottom,
            PlotDefine.ChangeVisiblity.NavigationItemLeft,
            PlotDefine.ChangeVisiblity.NavigationItemRight,
            PlotDefine.ChangeVisiblity.NavigationItemTop,
            PlotDefine.ChangeVisiblity.NavigationBackButton,
            PlotDefine.ChangeVisiblity.WorkspaceContainer
        };

        foreach (PlotDefine.ChangeVisiblity visiblityID in visiblityIDs)
        {
            PlotVisiblityManager.instance.ResetItem((uint)visiblityID, color, layer, flags, PlotDefine.Renderer3Type.UI, 0f);
        }

        if (_showTree)
        {
            PlotVisiblityManager.instance.ResetItem(200, color, layer, flags, PlotDefine.Renderer3Type.UI, 0f);
        }

        if (available)
        {
            // These two items swap the flag values 546 and 530 with availability and stay
            // transparent in both states.
            PlotVisiblityManager.instance.ResetItem(1035, new Color(0, 0, 0, 0), layer, 546, PlotDefine.Renderer3Type.UI, 0f);
            PlotVisiblityManager.instance.ResetItem(1007, new Color(0, 0, 0, 0), layer, 530, PlotDefine.Renderer3Type.UI, 0f);
        }
        else
        {
            PlotVisiblityManager.instance.ResetItem(1007, new Color(0, 0, 0, 0), layer, 546, PlotDefine.Renderer3Type.UI, 0f);
            PlotVisiblityManager.instance.ResetItem(1035, new Color(0, 0, 0, 0), layer, 530, PlotDefine.Renderer3Type.UI, 0f);
        }

        if (IsDevelopmentAlphaBuild())
        {
            // Adds bit 1 to the shared flags for this item alone.
            PlotVisiblityManager.instance.ResetItem(1037, color, layer, flags | 2, PlotDefine.Renderer3Type.UI, 0f);

            PlotDefine.ChangeVisiblity[] developmentVisiblityIDs =
            {
                PlotDefine.ChangeVisiblity.DeveloperWatermarkLeft,
                PlotDefine.ChangeVisiblity.DeveloperWatermarkCenter,
                PlotDefine.ChangeVisiblity.DeveloperWatermarkRight,
                PlotDefine.ChangeVisiblity.DeveloperWatermarkTrip
            };

            foreach (PlotDefine.ChangeVisiblity visiblityID in developmentVisiblityIDs)
            {
                PlotVisiblityManager.instance.ResetItem((uint)visiblityID, color, layer, flags, PlotDefine.Renderer3Type.UI, 0f);
            }
        }
    }

    private bool ShowDebugButtonFilter(string debugButtonText, PlotRemoteConfigManager.ShowDebugButtonScene scene, object config)
    {
        // Only the description passed to Assert depends on the scene; the result is true for every
        // input.
        Assert(PlotDefine.LogModule.PlotPreference, scene == ShowDebugButtonScene.Outfit ? DemoConfigManager.GetSeedlingCoresDesc() : PlotTextUtils.GetDefaultDesc(), string.Empty, false);
        return true;
    }

    private void FindAllChildrenNames(GameObject node, List<string> result, int deepSize)
    {
        // Pre-order walk: a node's line comes before its children's lines, each indented by the
        // configured width times its depth, and all lines are appended to the caller's list.
        result.Add(PlotLogUtils.GenWhiteSpace(PlotDebugConfig.GetIndentWidth(), deepSize) + ((Object)node).name);
        foreach (Transform childTransform in node.transform)
        {
            FindAllChildrenNames(childTransform.gameObject, result, deepSize + 1);
        }
    }
}
