// The game scene, built in code as the scene file would hold it. Each part of the game adds what it puts in the scene
// through Parts, from its own file (start/Game<Part>.cs), in the order the scene needs them.
using System;
using System.Collections.Generic;

namespace Start
{
    public static class GameScene
    {
        /// <summary>What each part puts in the scene, built in order (lower first).</summary>
        public static readonly List<(int order, Action<string[]> build)> Parts = new List<(int, Action<string[]>)>();

        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            Program.Scenes["game"] = Build;
        }

        /// <summary>The UI's tweens and fades and the view's drags run on the wall clock, so the game runs in real time.</summary>
        public static void Build(string[] args)
        {
            Program.RealTime = true;
            Parts.Sort((a, b) => a.order.CompareTo(b.order));
            foreach ((int order, Action<string[]> build) part in Parts) part.build(args);
        }
    }
}
