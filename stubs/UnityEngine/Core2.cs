// Stand-in for the Unity engine: the scene manager namespace (the active scene, its root objects, scene loading) and
// freeing unused assets.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get { return SceneManager.activeSceneName; } }

        /// <summary>The live objects that have no parent, in the order they were made.</summary>
        public GameObject[] GetRootGameObjects()
        {
            List<GameObject> roots = new List<GameObject>();
            foreach (GameObject g in EngineHost.Objects)
            {
                if (g && g.transform.parent == null) roots.Add(g);
            }
            return roots.ToArray();
        }
    }

    public static class SceneManager
    {
        internal static string activeSceneName = "";

        /// <summary>The scenes asked for, in order; there is no scene data, so loading only records and prints the name.</summary>
        public static readonly List<string> LoadedScenes = new List<string>();

        public static Scene GetActiveScene()
        {
            return new Scene();
        }

        public static void LoadScene(string sceneName)
        {
            LoadedScenes.Add(sceneName);
            activeSceneName = sceneName;
            EngineHost.Print("scene", sceneName);
        }
    }
}

namespace UnityEngine
{
    public static partial class Resources
    {
        public static void UnloadUnusedAssets() { EngineHost.Print("assets", "unload unused"); }
    }
}
