// The UI's part of the game scene: the UI camera (皤衹禁嘙蛌埔逭栽 on a Camera object), the UI manager (繂瞁夎躖粢閁昃鳳)
// and the WOG object, built as the scene file would hold them; the UI's display prints the focused element and its text.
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
            ui.AddComponent<UiHud>();
        }
    }

    /// <summary>What the focus shows: the focused element's id and text (a text field's typed text), whenever either
    /// changes.</summary>
    public class UiHud : MonoBehaviour
    {
        string shown = "";

        void LateUpdate()
        {
            嘡趟辋钩紐臫蔓蓙 field = GameUi.Manager.踦墥媣子陝锎揣怪;
            string now = field == null ? "" : (int)field.琥沓摶狧粓鍨犘簠 + " '" + field.缩賂壞哑貏遥藩斍 + "'";
            if (now != shown) EngineHost.Print("focus", now == "" ? "none" : now);
            shown = now;
        }
    }
}
