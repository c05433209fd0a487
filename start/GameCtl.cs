// The game scene's controller part: the viewer camera (Bullet2Particle, with its two lights) and the game
// controller MainGameController on its object, holding a model of a few parts (a body with a door and its hinge, a wheel) and
// the texture-scroll effect's renderer. The viewer camera's Update runs the controller's tick each frame. When the
// input ends, the camera's place, its main light and the controller's time, clicks and selected part are printed.
using UnityEngine;

namespace Start
{
    public static class GameCtl
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            GameScene.Parts.Add((30, Build));
        }

        /// <summary>The controller of the scene last built.</summary>
        public static MainGameController Controller;

        public static void Build(string[] args)
        {
            GameObject viewer = new GameObject("ViewerCamera");
            viewer.tag = "MainCamera";
            viewer.AddComponent<Camera>();
            viewer.transform.position = new Vector3(0f, 3f, -10f);
            Bullet2Particle view = viewer.AddComponent<Bullet2Particle>();
            view.mainLight = new GameObject("MainLight").AddComponent<Light>();
            view.摵衤邈鎰莮怑絈灃 = new GameObject("FillLight").AddComponent<Light>();

            GameObject model = new GameObject("Controller");
            MainGameController controller = model.AddComponent<MainGameController>();
            Controller = controller;
            GameObject body = Part("Body", model.transform, 1, new Vector3(0f, 0.5f, 0f), new Vector3(4f, 1f, 2f));
            GameObject door = Part("Door", body.transform, 2, new Vector3(1f, 0.5f, 1f), new Vector3(1f, 1f, 0.1f));
            Part("Hinge", door.transform, 3, new Vector3(1.5f, 0.5f, 1f), new Vector3(0.1f, 1f, 0.1f));
            Part("Wheel", model.transform, 4, new Vector3(-1.5f, 0f, 1f), new Vector3(0.8f, 0.8f, 0.3f));
            controller.mainRenderer = body.GetComponent<MeshRenderer>();
            GameObject water = new GameObject("Water");
            water.transform.SetParent(model.transform);
            controller.顩覔厌姲蒺栖冈泛 = water.AddComponent<MeshRenderer>();
            water.SetActive(false);
            Program.SceneEnd += () =>
            {
                EngineHost.Print("view", string.Format("camera {0} looking {1}, main light {2} {3} x{4}", viewer.transform.position,
                    viewer.transform.rotation.eulerAngles, view.mainLight.transform.position, view.mainLight.color, view.mainLight.intensity));
                EngineHost.Print("ctl", string.Format("time {0:0.00} s, clicks {1}, selected {2}", controller.playTime,
                    controller.桦禽凌筬篫莌爓旺.GetIntValue(), controller.selectedObject != null ? controller.selectedObject.name : "none"));
            };
        }

        static GameObject Part(string name, Transform parent, int id, Vector3 position, Vector3 size)
        {
            GameObject g = new GameObject(name);
            g.transform.SetParent(parent);
            g.transform.position = position;
            g.transform.localScale = size;
            g.AddComponent<MeshRenderer>();
            g.AddComponent<BoxCollider>();
            MeshPart meshPart = g.AddComponent<MeshPart>();
            meshPart.驚陔操笮襓蒢邚腧 = name;
            PartInfo part = g.AddComponent<PartInfo>();
            part.烺怃赞翡砗韵茉郧 = id;
            part.驚陔操笮襓蒢邚腧 = name;
            return g;
        }
    }
}
