// Stand-in for the Unity engine: the frame loop the host drives, and Time, Input, Debug, Application, Random and PlayerPrefs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    /// <summary>
    /// The host's side of the stand-in: the start program (or a test) builds objects, feeds input and runs frames.
    /// It prints what a player would see or hear, one line each, on <see cref="Out"/>.
    /// </summary>
    public static class EngineHost
    {
        public static TextWriter Out = Console.Out;
        /// <summary>
        /// Every frame stands for this same span of time, whereas in Unity deltaTime follows the
        /// real time each frame took.
        /// </summary>
        public static float FrameTime = 0.02f;

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Invocation> invokes = new List<Invocation>();
        static readonly List<Coroutine> routines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();

        class Invocation
        {
            public MonoBehaviour target;
            public string method;
            public float due;
            public float repeat;
        }

        internal static IEnumerable<GameObject> Objects { get { return objects.ToArray(); } }

        /// <summary>Empties the scene and starts time, input and random numbers afresh.</summary>
        public static void Reset(int seed, string dataPath)
        {
            objects.Clear();
            behaviours.Clear();
            invokes.Clear();
            routines.Clear();
            destroys.Clear();
            Time.Reset();
            Input.Reset();
            Random.InitState(seed);
            Application.persistentDataPath = dataPath;
            PlayerPrefs.Reload();
            Physics.Reset();
            Resources.Reset();
            DrawLog.Reset();
            GUIUtility.systemCopyBuffer = "";
        }

        public static void Print(string kind, string text)
        {
            Out.WriteLine(string.Format("{0,5} {1,-6} {2}", Time.frameCount, kind, text));
        }

        internal static void Register(GameObject g) { objects.Add(g); }
        internal static void Unregister(GameObject g) { objects.Remove(g); }
        internal static void Track(MonoBehaviour b) { if (!behaviours.Contains(b)) behaviours.Add(b); }

        /// <summary>Runs one frame: Start, FixedUpdate, Update, timers and coroutines, LateUpdate, end of frame, destroys.</summary>
        public static void Frame()
        {
            Time.Advance(FrameTime);
            foreach (MonoBehaviour b in Live())
                if (!b.started)
                {
                    b.started = true;
                    b.Call("Start");
                }
            Time.inFixedStep = true;
            // FixedUpdate and the physics step run exactly once per frame here, whereas Unity runs
            // them zero or more times per frame so that fixed steps keep pace with fixedDeltaTime.
            foreach (MonoBehaviour b in Live()) b.Call("FixedUpdate");
            Physics.Step(Time.fixedDeltaTime);
            Time.inFixedStep = false;
            foreach (MonoBehaviour b in Live()) b.Call("Update");
            RunInvokes();
            RunCoroutines(false);
            foreach (MonoBehaviour b in Live()) b.Call("LateUpdate");
            RenderCameras();
            RunCoroutines(true);
            RunDestroys();
            Input.EndFrame();
        }

        /// <summary>Runs frames until the given number have passed.</summary>
        public static void Frames(int count)
        {
            for (int i = 0; i < count; i++) Frame();
        }

        /// <summary>Each enabled camera renders, lowest depth first: the behaviours on its object get OnPreRender, then
        /// OnPostRender, with Camera.current set; then the frame's draw line is printed.</summary>
        static void RenderCameras()
        {
            List<Camera> cameras = new List<Camera>();
            foreach (Camera c in Object.FindObjectsOfType<Camera>())
                if (c.enabled && c.gameObject.activeInHierarchy) cameras.Add(c);
            cameras.Sort((a, b) => a.depth.CompareTo(b.depth));
            foreach (Camera camera in cameras)
            {
                Camera.current = camera;
                foreach (MonoBehaviour b in Live()) if (b.gameObject == camera.gameObject) b.Call("OnPreRender");
                foreach (MonoBehaviour b in Live()) if (b.gameObject == camera.gameObject) b.Call("OnPostRender");
            }
            Camera.current = null;
            DrawLog.Flush();
        }

        static List<MonoBehaviour> Live()
        {
            List<MonoBehaviour> live = new List<MonoBehaviour>();
            behaviours.RemoveAll(b => b.destroyed);
            foreach (MonoBehaviour b in behaviours)
                if (b.enabled && b.gameObject.activeInHierarchy) live.Add(b);
            return live;
        }

        internal static void AddInvoke(MonoBehaviour target, string method, float time, float repeat)
        {
            invokes.Add(new Invocation { target = target, method = method, due = Time.time + time, repeat = repeat });
        }

        internal static void CancelInvokes(MonoBehaviour target, string method)
        {
            invokes.RemoveAll(i => i.target == target && (method == null || i.method == method));
        }

        internal static bool IsInvoking(MonoBehaviour target, string method)
        {
            return invokes.Exists(i => i.target == target && i.method == method);
        }

        static void RunInvokes()
        {
            List<Invocation> due = invokes.FindAll(i => i.due <= Time.time + 1E-05f);
            due.Sort((a, b) => a.due.CompareTo(b.due));
            foreach (Invocation i in due)
            {
                if (!invokes.Contains(i)) continue;
                if (i.repeat > 0f) i.due += i.repeat;
                else invokes.Remove(i);
                if (i.target.destroyed) { invokes.Remove(i); continue; }
                if (i.target.gameObject.activeInHierarchy) i.target.Call(i.method);
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine c = new Coroutine { owner = owner };
            c.stack.Push(routine);
            Step(c);
            if (!c.done) routines.Add(c);
            return c;
        }

        internal static void StopCoroutine(Coroutine c)
        {
            if (c == null) return;
            c.done = true;
            routines.Remove(c);
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine c in routines.FindAll(r => r.owner == owner)) StopCoroutine(c);
        }

        static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in routines.ToArray())
            {
                if (c.done) continue;
                if (c.owner.destroyed || !c.owner.gameObject.activeInHierarchy) { StopCoroutine(c); continue; }
                if ((c.waitingOn is WaitForEndOfFrame) != endOfFrame) continue;
                if (c.waitingOn is YieldInstruction y && !(y is WaitForEndOfFrame) && y.KeepWaiting) continue;
                Step(c);
                if (c.done) routines.Remove(c);
            }
        }

        static void Step(Coroutine c)
        {
            while (c.stack.Count > 0)
            {
                IEnumerator top = c.stack.Peek();
                if (!top.MoveNext())
                {
                    c.stack.Pop();
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested)
                {
                    c.stack.Push(nested);
                    continue;
                }
                c.waitingOn = y;
                return;
            }
            c.done = true;
        }

        internal static void ScheduleDestroy(Object obj, float when)
        {
            destroys.Add(new KeyValuePair<Object, float>(obj, when));
        }

        static void RunDestroys()
        {
            foreach (KeyValuePair<Object, float> d in destroys.ToArray())
            {
                if (d.Value > Time.time + 1E-05f) continue;
                destroys.Remove(d);
                if (d.Key.destroyed) continue;
                if (d.Key is GameObject g) Print("gone", g.name);
                d.Key.DestroyNow();
            }
        }
    }

    public static class Time
    {
        static float t;
        static float dt;
        static int frames;
        internal static bool inFixedStep;

        public static float fixedDeltaTime = 0.02f;
        public static float timeScale = 1f;

        public static float time { get { return t; } }
        public static float deltaTime { get { return inFixedStep ? fixedDeltaTime : dt; } }
        public static float unscaledDeltaTime { get { return dt; } }
        public static int frameCount { get { return frames; } }
        /// <summary>The host's clock: frames run as fast as they can, so real time is the time the frames stand for.</summary>
        public static float realtimeSinceStartup { get { return t; } }

        internal static void Reset()
        {
            t = 0f;
            dt = 0f;
            frames = 0;
        }

        internal static void Advance(float frameTime)
        {
            frames++;
            dt = frameTime;
            // The fixed step is overwritten with the frame time on every frame. A value a script
            // sets on fixedDeltaTime therefore lasts only until the next frame, unlike Unity,
            // where it is a setting kept until changed.
            fixedDeltaTime = frameTime;
            // timeScale is never read, so time and deltaTime advance by the full frame time even
            // at timeScale 0, whereas Unity scales them by it.
            t += frameTime;
        }
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        BackQuote = 96,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Delete = 127,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276, Insert = 277, Home = 278, End = 279,
        PageUp = 280, PageDown = 281,
        F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
        RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306, RightAlt = 307, LeftAlt = 308,
        Mouse0 = 323, Mouse1 = 324, Mouse2 = 325
    }

    /// <summary>Keys, mouse buttons, axes and buttons, fed frame by frame by the host through <see cref="Hold"/>.</summary>
    public static class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> before = new HashSet<KeyCode>();

        public static Vector3 mousePosition;

        internal static void Reset()
        {
            held.Clear();
            before.Clear();
            mousePosition = Vector3.zero;
        }

        /// <summary>Host side: the keys and mouse buttons held in the coming frame (names of KeyCode, or mouse0-mouse2).</summary>
        public static void Hold(IEnumerable<string> names)
        {
            held.Clear();
            foreach (string n in names)
            {
                if (n.StartsWith("mouse", StringComparison.OrdinalIgnoreCase) && n.Length == 6 && char.IsDigit(n[5]))
                    held.Add(KeyCode.Mouse0 + (n[5] - '0'));
                else if (Enum.TryParse(n, true, out KeyCode k))
                    held.Add(k);
                else
                    throw new ArgumentException("unknown key: " + n);
            }
        }

        internal static void EndFrame()
        {
            before.Clear();
            before.UnionWith(held);
        }

        public static bool GetKey(KeyCode key) { return held.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return held.Contains(key) && !before.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return !held.Contains(key) && before.Contains(key); }
        public static bool GetMouseButton(int button) { return GetKey(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonDown(int button) { return GetKeyDown(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonUp(int button) { return GetKeyUp(KeyCode.Mouse0 + button); }
        public static bool anyKey { get { return held.Count > 0; } }
        public static bool anyKeyDown { get { foreach (KeyCode k in held) if (!before.Contains(k)) return true; return false; } }

        /// <summary>The default input manager's axis "Vertical" (W or up arrow minus S or down arrow), unsmoothed.</summary>
        public static float GetAxis(string axisName)
        {
            if (axisName != "Vertical") throw new ArgumentException("Input Axis " + axisName + " is not setup.");
            return (GetKey(KeyCode.W) || GetKey(KeyCode.UpArrow) ? 1f : 0f) - (GetKey(KeyCode.S) || GetKey(KeyCode.DownArrow) ? 1f : 0f);
        }
        /// <summary>The default input manager's button "Jump" (space).</summary>
        public static bool GetButtonDown(string buttonName)
        {
            if (buttonName != "Jump") throw new ArgumentException("Input Button " + buttonName + " is not setup.");
            return GetKeyDown(KeyCode.Space);
        }
        /// <summary>Host side: the text typed in the coming frame, and the text an input method is composing. As in the
        /// engine, Backspace going down adds "\b" to the typed text.</summary>
        public static string inputString
        {
            get { return GetKeyDown(KeyCode.Backspace) ? typed + "\b" : typed; }
            set { typed = value; }
        }
        static string typed = "";
        public static string compositionString = "";
        public static Vector2 mouseScrollDelta;
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }
    public enum StackTraceLogType { None, ScriptOnly, Full }

    public static class Debug
    {
        public static void Log(object message) { EngineHost.Print("log", Convert.ToString(message)); }
        public static void LogWarning(object message) { EngineHost.Print("warn", Convert.ToString(message)); }
        public static void LogError(object message) { EngineHost.Print("error", Convert.ToString(message)); }
        public static void LogException(Exception exception) { EngineHost.Print("error", exception.GetType().Name + ": " + exception.Message); }
        /// <summary>
        /// Draws and prints nothing, whereas Unity shows the line in the Scene view.
        /// </summary>
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
        /// <summary>
        /// The context object is dropped, whereas Unity uses it to highlight that object in the
        /// Editor when the message is selected.
        /// </summary>
        public static void Log(object message, Object context) { Log(message); }
        public static void LogWarning(object message, Object context) { LogWarning(message); }
        public static void LogError(object message, Object context) { LogError(message); }
        /// <summary>The host runs the scripts as a development build.</summary>
        public static bool isDebugBuild { get { return true; } }
    }

    public static class Application
    {
        static string dataPathRoot;

        public static bool runInBackground;
        public static int targetFrameRate = -1;
        public static bool isEditor { get { return false; } }
        public static string unityVersion { get { return "stand-in"; } }

        /// <summary>Set by the host; defaults to a folder under the system's temporary folder.</summary>
        public static string persistentDataPath
        {
            get
            {
                if (string.IsNullOrEmpty(dataPathRoot)) dataPathRoot = Path.Combine(Path.GetTempPath(), "game-standin");
                Directory.CreateDirectory(dataPathRoot);
                return dataPathRoot;
            }
            internal set { dataPathRoot = value; }
        }
        public static string temporaryCachePath { get { return Path.Combine(persistentDataPath, "cache"); } }

        /// <summary>
        /// Does nothing, whereas Unity changes how much stack trace is logged for that log type.
        /// </summary>
        public static void SetStackTraceLogType(LogType logType, StackTraceLogType stackTraceType) { }
        public static void OpenURL(string url) { EngineHost.Print("url", url); }
        /// <summary>The page the player runs in; a desktop player has none.</summary>
        public static string absoluteURL { get { return ""; } }

        /// <summary>The platform the host runs on.</summary>
        public static RuntimePlatform platform
        {
            get
            {
                if (OperatingSystem.IsMacOS()) return RuntimePlatform.OSXPlayer;
                if (OperatingSystem.IsWindows()) return RuntimePlatform.WindowsPlayer;
                return RuntimePlatform.LinuxPlayer;
            }
        }
        /// <summary>
        /// Only prints a line, and frames go on running afterwards, whereas a built Unity player
        /// closes.
        /// </summary>
        public static void Quit() { EngineHost.Print("quit", ""); }

        /// <summary>The version the host gives the build.</summary>
        public static string version = "1.0";
        /// <summary>The game's data folder: the host keeps it beside the persistent one.</summary>
        public static string dataPath { get { return Path.Combine(persistentDataPath, "data"); } }
        public static string streamingAssetsPath { get { return Path.Combine(dataPath, "StreamingAssets"); } }
        /// <summary>No store build: nothing checks the player's copy.</summary>
        public static bool genuine { get { return true; } }
        public static bool genuineCheckAvailable { get { return false; } }
        /// <summary>
        /// Always English, whereas Unity reports the language of the operating system.
        /// </summary>
        public static SystemLanguage systemLanguage { get { return SystemLanguage.English; } }
    }

    public static class Random
    {
        /// <summary>
        /// Uses a fixed start seed and System.Random, so the sequence repeats on every run and
        /// differs from Unity's, which seeds itself at start-up and uses its own generator.
        /// </summary>
        static System.Random rng = new System.Random(0);

        public static void InitState(int seed) { rng = new System.Random(seed); }
        public static float value { get { return (float)rng.NextDouble(); } }
        /// <summary>A whole number from min up to, not including, max.</summary>
        public static int Range(int min, int max) { return max <= min ? min : rng.Next(min, max); }
        /// <summary>A number from min to max, both included.</summary>
        public static float Range(float min, float max) { return min + (max - min) * (float)rng.NextDouble(); }
    }

    /// <summary>Preferences kept in a file under Application.persistentDataPath.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values;

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "playerprefs.txt"); } }

        internal static void Reload() { values = null; }

        static Dictionary<string, object> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, object>();
                if (!File.Exists(FilePath)) return values;
                foreach (string line in File.ReadAllLines(FilePath))
                {
                    string[] p = line.Split('\t');
                    if (p.Length != 3) continue;
                    string key = Uri.UnescapeDataString(p[1]);
                    string v = Uri.UnescapeDataString(p[2]);
                    if (p[0] == "i") values[key] = int.Parse(v, System.Globalization.CultureInfo.InvariantCulture);
                    else if (p[0] == "f") values[key] = float.Parse(v, System.Globalization.CultureInfo.InvariantCulture);
                    else values[key] = v;
                }
                return values;
            }
        }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void DeleteKey(string key) { Values.Remove(key); }
        public static void DeleteAll() { Values.Clear(); }

        public static void SetInt(string key, int value) { Values[key] = value; }
        public static void SetFloat(string key, float value) { Values[key] = value; }
        public static void SetString(string key, string value) { Values[key] = value; }

        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { return Values.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { return Values.TryGetValue(key, out object v) && v is float f ? f : defaultValue; }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { return Values.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }

        /// <summary>
        /// Only an explicit Save writes the file here, whereas Unity also writes preferences to
        /// disk on its own when the application quits.
        /// </summary>
        public static void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, object> kv in Values)
            {
                string type = kv.Value is int ? "i" : (kv.Value is float ? "f" : "s");
                string v = Convert.ToString(kv.Value, System.Globalization.CultureInfo.InvariantCulture);
                lines.Add(type + "\t" + Uri.EscapeDataString(kv.Key) + "\t" + Uri.EscapeDataString(v));
            }
            File.WriteAllLines(FilePath, lines);
        }
    }
}
