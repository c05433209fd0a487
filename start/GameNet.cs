// The net part of the game scene: the tab panel TabPanel on its own object. Its Awake hands its listener to the
// UI manager and itself to the game controller; its Start lays the frame and the tab strip and builds the selected
// page with the panel builder RebuildPanel. The HTTP queue needs no object: the controller's tick runs it each frame.
// The option "server URL" sets the server address of the definitions 囏贴埸観銿宝邫姧, which the panel's confirm
// request goes to; without it the address is blank.
using System;
using UnityEngine;

namespace Start
{
    static class GameNet
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            GameScene.Parts.Add((50, args =>
            {
                int at = Array.IndexOf(args, "server");
                GameDefinitions.Defs.囏贴埸観銿宝邫姧 = at >= 0 && at + 1 < args.Length ? args[at + 1] : "";
                new GameObject("tab panel").AddComponent<TabPanel>();
            }));
        }
    }
}
