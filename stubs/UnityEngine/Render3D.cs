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
    public struct Bounds
    {
        public Vector3 center;
        public Vector3 size;

        public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }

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

    public class MeshFilter : Component
    {
        public Mesh sharedMesh;
        public Mesh mesh { get { return sharedMesh; } set { sharedMesh = value; } }
    }

    public partial class Renderer
    {
        /// <summary>The stand-in's renderers draw a unit cube under their transform: the box is that cube's.</summary>
        public Bounds bounds { get { return new Bounds(transform.position, transform.lossyScale); } }

        Material[] shared;

        /// <summary>The renderer's materials (one blank material until the game sets them).</summary>
        public Material[] sharedMaterials { get { return shared ?? (shared = new Material[] { new Material(null) }); } set { shared = value; } }
        public Material[] materials { get { return sharedMaterials; } set { sharedMaterials = value; } }
        public Material sharedMaterial { get { return sharedMaterials[0]; } set { sharedMaterials[0] = value; } }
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
