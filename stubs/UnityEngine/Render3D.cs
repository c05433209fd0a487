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

    public partial class Renderer
    {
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
