// Stand-in for the Unity engine: asset bundles, text assets and Resources. There is no art or data here: a load
// gives a blank placeholder of the asked type, named by its path, unless the host has put an asset at that path.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly string content;

        public TextAsset() : this("") { }
        public TextAsset(string text) { content = text; }

        public string text { get { return content; } }
        public byte[] bytes { get { return System.Text.Encoding.UTF8.GetBytes(content); } }
    }

    public static partial class Resources
    {
        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path, Type systemTypeInstance)
        {
            if (!held.TryGetValue(path, out Object asset)) return Placeholder(systemTypeInstance, path);
            return systemTypeInstance.IsInstanceOfType(asset) ? asset : null;
        }

        static readonly Dictionary<string, Object> held = new Dictionary<string, Object>();

        /// <summary>Host side: the asset the game ships with at this path (a bundle, say), or null for none there;
        /// the engine builds them from files.</summary>
        public static void Hold(string path, Object asset) { held[path] = asset; }

        internal static void Reset() { held.Clear(); }

        /// <summary>A blank object of the asked type: a 1x1 texture, an empty text, a material without a shader.</summary>
        internal static Object Placeholder(Type type, string name)
        {
            Object o;
            if (type == typeof(Texture2D) || type == typeof(Texture)) o = new Texture2D(1, 1);
            else if (type == typeof(Material)) o = new Material((Shader)null);
            else if (type == typeof(TextAsset) || type == typeof(Object)) o = new TextAsset("");
            else if (typeof(Object).IsAssignableFrom(type) && type != typeof(GameObject) && type.GetConstructor(Type.EmptyTypes) != null) o = (Object)Activator.CreateInstance(type);
            else return null;
            o.name = name;
            return o;
        }
    }

    /// <summary>A bundle holds named assets; loading one gives a placeholder of the asked type, or null for a name it does not hold.</summary>
    public class AssetBundle : Object
    {
        readonly List<string> assetNames;
        readonly string[] scenePaths;

        /// <summary>Host side: a bundle with these asset names (the engine builds bundles from files).</summary>
        public AssetBundle(string name, string[] assetNames, string[] scenePaths = null)
        {
            this.name = name;
            this.assetNames = new List<string>(assetNames);
            this.scenePaths = scenePaths ?? new string[0];
        }

        readonly Dictionary<string, Object> held = new Dictionary<string, Object>();

        /// <summary>Host side: an asset of its own type in the bundle (others load as placeholders of the asked type).</summary>
        public void Hold(string name, Object asset) { held[name] = asset; assetNames.Add(name); }

        public string[] GetAllAssetNames() { return assetNames.ToArray(); }
        public string[] GetAllScenePaths() { return (string[])scenePaths.Clone(); }
        public bool Contains(string name) { return assetNames.Contains(name.ToLowerInvariant()) || assetNames.Contains(name); }
        public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }
        public Object LoadAsset(string name, Type type)
        {
            if (held.TryGetValue(name, out Object asset)) return type.IsInstanceOfType(asset) ? asset : null;
            return Contains(name) ? Resources.Placeholder(type, name) : null;
        }

        /// <summary>A bundle file of the stand-in lists its asset names, one a line; null when there is no such file.</summary>
        public static AssetBundle LoadFromFile(string path)
        {
            if (!System.IO.File.Exists(path)) return null;
            return new AssetBundle(System.IO.Path.GetFileName(path), System.IO.File.ReadAllLines(path));
        }
        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }
    }
}
