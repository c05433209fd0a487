// The UI's part of the game scene: the UI camera (皤衹禁嘙蛌埔逭栽 on a Camera object), the UI manager (繂瞁夎躖粢閁昃鳳)
// and the WOG object, built as the scene file would hold them.
using UnityEngine;

namespace Start
{
    public static class GameUi
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            GameScene.Parts.Add((10, args => Build()));
        }

        /// <summary>The UI manager of the scene last built.</summary>
        public static 繂瞁夎躖粢閁昃鳳 Manager;

        public static void Build()
        {
            // WOG finds its camera, light root and two lights by hidden names, all blank: one blank-named object with a
            // light stands for all four.
            GameObject rig = new GameObject("");
            rig.AddComponent<Light>();
            GameObject wog = new GameObject("WOG");
            wog.AddComponent<WOG>();
            GameObject cameraObject = new GameObject("UICamera");
            Camera camera = cameraObject.AddComponent<Camera>();
            camera.orthographic = true;
            cameraObject.AddComponent<皤衹禁嘙蛌埔逭栽>();
            GameObject ui = new GameObject("UI");
            Manager = ui.AddComponent<繂瞁夎躖粢閁昃鳳>();
        }
    }
}
