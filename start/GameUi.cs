// The UI's part of the game scene: the UI camera (UiCamera on a Camera object), the UI manager (UiManager)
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
        public static UiManager Manager;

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
            cameraObject.AddComponent<UiCamera>();
            GameObject ui = new GameObject("UI");
            Manager = ui.AddComponent<UiManager>();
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
            UiControl field = GameUi.Manager.focusElement;
            string now = field == null ? "" : (int)field.uiElementId + " '" + field.controlText + "'";
            if (now != shown) EngineHost.Print("focus", now == "" ? "none" : now);
            shown = now;
        }
    }
}
