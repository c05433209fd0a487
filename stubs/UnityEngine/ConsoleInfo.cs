// Stand-in for the Unity engine: what the developer console reads and sets about the device, the screen, the
// cameras, the quality settings and the asset cache. The host has no display or GPU: the values describe the
// machine the host runs on, or the stand-in's one view.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum SystemLanguage { English = 10 }
    public enum DeviceType { Unknown, Handheld, Console, Desktop }
    public enum RenderingPath { UsePlayerSettings = -1, VertexLit, Forward, DeferredLighting, DeferredShading }
    public enum DepthTextureMode { None = 0, Depth = 1, DepthNormals = 2 }
    public enum CameraType { Game = 1, SceneView = 2 }
    public enum TransparencySortMode { Default, Perspective, Orthographic }
    public enum AnisotropicFiltering { Disable, Enable, ForceEnable }

    public struct Resolution
    {
        public int width;
        public int height;
        public override string ToString() { return width + " x " + height; }
    }

    public static partial class SystemInfo
    {
        public static string operatingSystem { get { return System.Runtime.InteropServices.RuntimeInformation.OSDescription; } }
        public static string processorType { get { return System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture.ToString(); } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
        /// <summary>Unknown to the host: 0, as the engine reports then.</summary>
        public static int processorFrequency { get { return 0; } }
        /// <summary>No GPU: no video memory, a null device.</summary>
        public static int graphicsMemorySize { get { return 0; } }
        public static string graphicsDeviceType { get { return "Null"; } }
        public static string graphicsDeviceName { get { return "Null Device"; } }
        public static string graphicsDeviceVendor { get { return ""; } }
        public static bool graphicsMultiThreaded { get { return false; } }
        public static string graphicsDeviceVersion { get { return "NULL 1.0"; } }
        public static int graphicsShaderLevel { get { return 0; } }
        public static bool supportsShadows { get { return false; } }
        public static bool supportsComputeShaders { get { return false; } }
        public static int supportedRenderTargetCount { get { return 1; } }
        public static bool supportsAccelerometer { get { return false; } }
        public static bool supportsGyroscope { get { return false; } }
        public static bool supportsLocationService { get { return false; } }
        public static bool supportsVibration { get { return false; } }
        public static string deviceName { get { return Environment.MachineName; } }
        public static DeviceType deviceType { get { return DeviceType.Desktop; } }
        public static int maxTextureSize { get { return 16384; } }
    }

    public static partial class Screen
    {
        /// <summary>The size the screen has now.</summary>
        public static Resolution currentResolution { get { return new Resolution { width = width, height = height }; } }
        /// <summary>The host's one view offers only its present size.</summary>
        public static Resolution[] resolutions { get { return new Resolution[] { currentResolution }; } }
    }

    public static class QualitySettings
    {
        public static int vSyncCount = 1;
        public static int antiAliasing;
        public static int masterTextureLimit;
        public static AnisotropicFiltering anisotropicFiltering = AnisotropicFiltering.Enable;
        public static int GetQualityLevel() { return 0; }
    }

    public static class StackTraceUtility
    {
        /// <summary>The calls that led here, innermost first, one a line.</summary>
        public static string ExtractStackTrace() { return new System.Diagnostics.StackTrace(1).ToString(); }
    }

    /// <summary>A folder of downloaded asset bundles.</summary>
    public struct Cache
    {
        public string path;
        public long spaceFree { get { return maximumAvailableStorageSpace - spaceOccupied; } }
        public long spaceOccupied
        {
            get
            {
                long total = 0;
                if (Directory.Exists(path)) foreach (string f in Directory.GetFiles(path, "*", SearchOption.AllDirectories)) total += new FileInfo(f).Length;
                return total;
            }
        }
        public long maximumAvailableStorageSpace { get { return 1L << 30; } }
    }

    /// <summary>The asset-bundle cache: one folder under Application.temporaryCachePath.</summary>
    public static class Caching
    {
        public static bool compressionEnabled = true;
        public static int cacheCount { get { return 1; } }
        public static Cache GetCacheAt(int index) { return new Cache { path = Path.Combine(Application.temporaryCachePath, "bundles") }; }
        /// <summary>Empties the cache folder; false when something in it could not be deleted.</summary>
        public static bool ClearCache()
        {
            string path = GetCacheAt(0).path;
            try
            {
                if (Directory.Exists(path)) Directory.Delete(path, true);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }
    }

    public partial class Camera
    {
        public RenderingPath renderingPath = RenderingPath.UsePlayerSettings;
        public RenderingPath actualRenderingPath { get { return RenderingPath.Forward; } }
        public int eventMask = -1;
        public Color backgroundColor = Color.black;
        public Rect rect = new Rect(0f, 0f, 1f, 1f);
        public bool allowHDR;
        public float farClipPlane = 1000f;
        public float nearClipPlane = 0.3f;
        public OpaqueSortMode opaqueSortMode;
        public TransparencySortMode transparencySortMode;
        public int targetDisplay;
        public bool useOcclusionCulling = true;
        public DepthTextureMode depthTextureMode;
        public bool clearStencilAfterLightingPass;
        public CameraType cameraType = CameraType.Game;
    }

    public enum OpaqueSortMode { Default, FrontToBack, NoDistanceSort }
}
