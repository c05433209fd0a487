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
