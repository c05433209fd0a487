// Stand-in for the Unity engine: the device (SystemInfo) and the screen. The host has no display: the screen is a
// size that resolution changes set and print.
using System;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
    public static partial class SystemInfo
    {
        /// <summary>A hex id that stays the same on one machine and user, as the engine's does on one device.</summary>
        public static string deviceUniqueIdentifier
        {
            get
            {
                byte[] hash = SHA1.HashData(Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
                return Convert.ToHexString(hash).ToLowerInvariant();
            }
        }

        /// <summary>Memory the process may use, in megabytes.</summary>
        public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); } }

        public static string deviceModel { get { return System.Runtime.InteropServices.RuntimeInformation.OSDescription; } }
    }

    public static partial class Screen
    {
        public static int width = 1280;
        public static int height = 720;
        public static bool fullScreen;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
            EngineHost.Print("screen", width + "x" + height + (fullscreen ? " fullscreen" : " windowed"));
        }
    }
}
