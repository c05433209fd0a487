// Stand-in for the Unity engine: the 3D viewer's rendering types (shadow and probe switches on renderers, mesh
// filters, lights' colour and intensity, render textures, drawing a mesh, touches, screen capture to a file).
// Nothing is drawn; what the game sets is kept so it can be read back.
namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode { Off = 0, On = 1, TwoSided = 2, ShadowsOnly = 3 }

    public enum ReflectionProbeUsage { Off = 0, BlendProbes = 1, BlendProbesAndSkybox = 2, Simple = 3 }

    public enum LightProbeUsage { Off = 0, BlendProbes = 1, UseProxyVolume = 2, CustomProvided = 4 }
}

namespace UnityEngine
{
    using UnityEngine.Rendering;

    /// <summary>An axis-aligned box.</summary>
    public partial struct Bounds
    {
        public Vector3 extents { get { return size * 0.5f; } }
        public Vector3 min { get { return center - extents; } }
        public Vector3 max { get { return center + extents; } }

        public void Encapsulate(Vector3 point)
        {
            Vector3 lo = new Vector3(Mathf.Min(min.x, point.x), Mathf.Min(min.y, point.y), Mathf.Min(min.z, point.z));
            Vector3 hi = new Vector3(Mathf.Max(max.x, point.x), Mathf.Max(max.y, point.y), Mathf.Max(max.z, point.z));
            center = (lo + hi) * 0.5f;
            size = hi - lo;
        }
    }

    public partial class MeshFilter
    {
        public Mesh sharedMesh { get { return mesh; } set { mesh = value; } }
    }

    public partial class Renderer
    {
        /// <summary>The stand-in's renderers draw a unit cube under their transform: the box is that cube's.</summary>
        public Bounds bounds { get { return new Bounds(transform.position, transform.lossyScale); } }

        /// <summary>The renderer's materials: one blank material until the game sets them.</summary>
        public Material[] materials
        {
            get { if (sharedMaterials.Length == 0) sharedMaterials = new Material[] { new Material((Shader)null) }; return sharedMaterials; }
            set { sharedMaterials = value; }
        }
        public Material sharedMaterial { get { return materials[0]; } set { materials[0] = value; } }
        public Material material { get { return sharedMaterial; } set { sharedMaterial = value; } }
        public ShadowCastingMode shadowCastingMode = ShadowCastingMode.On;
        public bool receiveShadows = true;
        public ReflectionProbeUsage reflectionProbeUsage = ReflectionProbeUsage.BlendProbes;
        public LightProbeUsage lightProbeUsage = LightProbeUsage.BlendProbes;
    }

    public partial class Light
    {
        public Color color = Color.white;
        public float intensity = 1f;
    }
}

namespace UnityEngine
{
    [System.Flags]
    public enum HideFlags { None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSaveInEditor = 4, NotEditable = 8, DontSave = 52, HideAndDontSave = 61 }

    /// <summary>A camera's sky: the stand-in draws none; the material is kept.</summary>
    public class Skybox : Behaviour
    {
        public Material material;
    }

    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1 }

    /// <summary>A render target: cameras that render into it leave it blank (nothing is drawn).</summary>
    public class RenderTexture : Texture
    {
        public static RenderTexture active;

        public int depth;
        public RenderTextureFormat format;
        public bool autoGenerateMips;
        public bool isPowerOfTwo;
        public bool useMipMap;
        public HideFlags hideFlags;

        public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
        {
            base.width = width;
            base.height = height;
            this.depth = depth;
            this.format = format;
        }
    }

    public partial class Camera
    {
        public RenderTexture targetTexture;

        /// <summary>Renders now: with a target texture it stays blank; the frame's draw line counts the render.</summary>
        public void Render() { DrawLog.Add("renders", 1); }
    }

    public partial class Texture2D
    {
        /// <summary>Reads the active render target into the texture at (x, y): the stand-in's targets are blank, so the
        /// area reads as the camera's clear colour (black).</summary>
        public void ReadPixels(Rect source, int destX, int destY)
        {
            for (int y = 0; y < (int)source.height; y++)
                for (int x = 0; x < (int)source.width; x++)
                    SetPixel(destX + x, destY + y, Color.black);
        }

        public Color32[] GetPixels32()
        {
            Color[] colors = GetPixels();
            Color32[] result = new Color32[colors.Length];
            for (int i = 0; i < colors.Length; i++) result[i] = colors[i];
            return result;
        }

        public void SetPixels32(Color32[] colors)
        {
            for (int i = 0; i < colors.Length && i < width * height; i++) SetPixel(i % width, i / width, colors[i]);
        }
    }

    public static partial class ImageConversion
    {
        /// <summary>A PNG file of the texture's pixels (8-bit RGBA, rows top first).</summary>
        public static byte[] EncodeToPNG(this Texture2D tex)
        {
            System.IO.MemoryStream raw = new System.IO.MemoryStream();
            for (int y = tex.height - 1; y >= 0; y--)
            {
                raw.WriteByte(0);
                for (int x = 0; x < tex.width; x++)
                {
                    Color32 c = tex.GetPixel(x, y);
                    raw.WriteByte(c.r); raw.WriteByte(c.g); raw.WriteByte(c.b); raw.WriteByte(c.a);
                }
            }
            System.IO.MemoryStream packed = new System.IO.MemoryStream();
            using (System.IO.Compression.ZLibStream z = new System.IO.Compression.ZLibStream(packed, System.IO.Compression.CompressionLevel.Optimal, true))
                raw.WriteTo(z);
            System.IO.MemoryStream png = new System.IO.MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            byte[] header = new byte[13];
            BigEndian(header, 0, (uint)tex.width);
            BigEndian(header, 4, (uint)tex.height);
            header[8] = 8;
            header[9] = 6;
            Chunk(png, "IHDR", header);
            Chunk(png, "IDAT", packed.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static void Chunk(System.IO.Stream s, string type, byte[] data)
        {
            byte[] head = new byte[8];
            BigEndian(head, 0, (uint)data.Length);
            for (int i = 0; i < 4; i++) head[4 + i] = (byte)type[i];
            s.Write(head, 0, 8);
            s.Write(data, 0, data.Length);
            uint crc = 0xFFFFFFFFu;
            for (int i = 4; i < 8 + data.Length; i++)
            {
                crc ^= i < 8 ? head[i] : data[i - 8];
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320u ^ (crc >> 1) : crc >> 1;
            }
            byte[] tail = new byte[4];
            BigEndian(tail, 0, crc ^ 0xFFFFFFFFu);
            s.Write(tail, 0, 4);
        }

        static void BigEndian(byte[] b, int at, uint v)
        {
            b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v;
        }
    }
}

namespace UnityEngine
{
    public struct Ray
    {
        public Vector3 origin;
        public Vector3 direction;

        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }

        public Vector3 GetPoint(float distance) { return origin + direction * distance; }
    }

    public enum PrimitiveType { Sphere = 0, Capsule = 1, Cylinder = 2, Cube = 3, Plane = 4, Quad = 5 }

    public partial class GameObject
    {
        /// <summary>An object with a renderer and a box collider of unit size (every primitive is a cube here).</summary>
        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            GameObject g = new GameObject(type.ToString());
            g.AddComponent<MeshFilter>();
            g.AddComponent<MeshRenderer>();
            g.AddComponent<BoxCollider>();
            return g;
        }
    }

    public static partial class Physics
    {
        /// <summary>The stand-in's objects have no layers: the mask is not applied.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            return Raycast(ray.origin, ray.direction, out hitInfo, maxDistance);
        }
    }

    public partial class Camera
    {
        public HideFlags hideFlags;

        /// <summary>A world point in pixels from the bottom left, z its distance in front of the camera.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float half = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            float z = local.z != 0f ? local.z : 1e-6f;
            float x = (local.x / (z * half * aspect) + 1f) * 0.5f * Screen.width;
            float y = (local.y / (z * half) + 1f) * 0.5f * Screen.height;
            return new Vector3(x, y, local.z);
        }

        /// <summary>The ray from the camera through a pixel (from the bottom left).</summary>
        public Ray ScreenPointToRay(Vector3 position)
        {
            float half = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            float x = (position.x / Screen.width * 2f - 1f) * half * aspect;
            float y = (position.y / Screen.height * 2f - 1f) * half;
            return new Ray(transform.position, transform.rotation * new Vector3(x, y, 1f));
        }
    }

    public static partial class GL
    {
        public static void MultMatrix(Matrix4x4 m) { current = current * m; }
    }

    public partial class Mesh
    {
        public int vertexCount { get { return vertices.Length; } }
    }

    public partial class Material
    {
        readonly System.Collections.Generic.Dictionary<string, Color> colors = new System.Collections.Generic.Dictionary<string, Color>();

        public void SetColor(string name, Color value) { colors[name] = value; }
        public Color GetColor(string name) { return colors.TryGetValue(name, out Color c) ? c : Color.clear; }
    }

    public partial class Texture2D
    {
        public Color32[] GetPixels32(int miplevel) { return GetPixels32(); }
    }
}
