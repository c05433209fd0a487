// Stand-in for the Unity engine: meshes, immediate drawing (GL and the mesh draws of Graphics), the clipboard and the
// screen density, written for the UI's calls. Nothing is drawn: the stand-in counts what it was asked to draw and,
// at the end of each frame in which something was drawn, prints one compact "draw" line (a quad over the whole screen
// counts as a "shade", with its alpha in percent).
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    public partial class Mesh : Object
    {
        public Vector3[] vertices = new Vector3[0];
        public Vector2[] uv = new Vector2[0];
        public Color[] colors = new Color[0];
        public int[] triangles = new int[0];

        public void Clear()
        {
            vertices = new Vector3[0];
            uv = new Vector2[0];
            colors = new Color[0];
            triangles = new int[0];
        }

        public void RecalculateNormals() { }

        public void UploadMeshData(bool markNoLongerReadable) { }

        /// <summary>The box around the vertices.</summary>
        public Bounds bounds
        {
            get
            {
                if (vertices.Length == 0) return new Bounds(Vector3.zero, Vector3.zero);
                Vector3 min = vertices[0], max = vertices[0];
                foreach (Vector3 v in vertices)
                {
                    min = new Vector3(Mathf.Min(min.x, v.x), Mathf.Min(min.y, v.y), Mathf.Min(min.z, v.z));
                    max = new Vector3(Mathf.Max(max.x, v.x), Mathf.Max(max.y, v.y), Mathf.Max(max.z, v.z));
                }
                return new Bounds((min + max) * 0.5f, max - min);
            }
        }
    }

    public static partial class GL
    {
        public const int LINES = 1;
        public const int LINE_STRIP = 2;
        public const int TRIANGLES = 4;
        public const int TRIANGLE_STRIP = 5;
        public const int QUADS = 7;

        static int mode = -1;
        static int vertexCount;

        public static void Begin(int mode)
        {
            GL.mode = mode;
            vertexCount = 0;
        }

        public static void Vertex3(float x, float y, float z) { vertexCount++; }
        public static void Vertex(Vector3 v) { vertexCount++; }
        public static void TexCoord2(float x, float y) { }
        public static void Color(Color c) { }

        public static void End()
        {
            string name;
            switch (mode)
            {
                case LINES: name = "lines"; break;
                case LINE_STRIP: name = "line strips"; break;
                case TRIANGLES: name = "triangles"; break;
                case TRIANGLE_STRIP: name = "triangle strips"; break;
                case QUADS: name = "quads"; break;
                default: name = "gl"; break;
            }
            DrawLog.Add("gl " + name, vertexCount);
            mode = -1;
        }
    }

    public static partial class Graphics
    {
        /// <summary>A mesh over the whole screen is a shade (a dim or a fade): counted apart, with the alpha of the
        /// material last set, in percent.</summary>
        public static void DrawMeshNow(Mesh mesh, Matrix4x4 matrix)
        {
            if (mesh != null && Material.active != null && mesh.vertices.Length > 0)
            {
                Bounds b = mesh.bounds;
                Vector3 size = matrix.MultiplyPoint(b.center + b.size * 0.5f) - matrix.MultiplyPoint(b.center - b.size * 0.5f);
                if (Mathf.Abs(size.x) >= Screen.width && Mathf.Abs(size.y) >= Screen.height)
                {
                    DrawLog.Add("shade", Mathf.RoundToInt(Material.active.color.a * 100f));
                    return;
                }
            }
            DrawLog.Add("meshes", mesh != null ? mesh.triangles.Length / 3 : 0);
        }
    }

    public static class GUIUtility
    {
        /// <summary>The clipboard; the host may set it to stand for text the user copied elsewhere.</summary>
        public static string systemCopyBuffer = "";
    }

    public static partial class Screen
    {
        /// <summary>The host has no display: 0 is what the engine reports when the density is unknown.</summary>
        public static float dpi;
    }

    /// <summary>What was asked to be drawn this frame: kind to (calls, vertices or triangles).</summary>
    internal static class DrawLog
    {
        static readonly SortedDictionary<string, int[]> counts = new SortedDictionary<string, int[]>();

        internal static void Add(string kind, int amount)
        {
            if (!counts.TryGetValue(kind, out int[] c))
            {
                c = new int[2];
                counts[kind] = c;
            }
            c[0]++;
            c[1] += amount;
        }

        internal static void Flush()
        {
            if (counts.Count == 0) return;
            StringBuilder line = new StringBuilder();
            foreach (KeyValuePair<string, int[]> entry in counts)
            {
                if (line.Length > 0) line.Append(", ");
                line.Append(entry.Key).Append(' ').Append(entry.Value[0]).Append(" (").Append(entry.Value[1]).Append(')');
            }
            counts.Clear();
            EngineHost.Print("draw", line.ToString());
        }

        internal static void Reset() { counts.Clear(); }
    }
}

namespace UnityEngine
{
    /// <summary>Marks a field the editor shows and saves; the host sets such fields in code.</summary>
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class SerializeField : System.Attribute
    {
    }

    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class HideInInspector : System.Attribute
    {
    }

    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, LinuxPlayer = 13, LinuxEditor = 16 }

    public class AudioListener : Behaviour
    {
        /// <summary>The master volume of every sound, 0 to 1.</summary>
        public static float volume = 1f;
    }

    public class FlareLayer : Behaviour
    {
    }
}
