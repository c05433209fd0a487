// The terminal part of the game scene: the command terminal on its own object. Its Awake registers its commands with
// the console, whose dispatch hands a typed line to the terminal's command handler.
using UnityEngine;

namespace Start
{
    static class GameTerminal
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            GameScene.Parts.Add((60, args => new GameObject("Terminal").AddComponent<Terminal>()));
        }
    }
}
