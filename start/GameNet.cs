// The net part of the game scene: the tab panel 屣閍眵茿垩冾醘蜼 on its own object. Its Awake hands its listener to the
// UI manager and itself to the game controller; its Start lays the frame and the tab strip and builds the selected
// page with the panel builder 凑噕蛌鰙贅嵴犢葚. The HTTP queue needs no object: the controller's tick runs it each frame.
using UnityEngine;

namespace Start
{
    static class GameNet
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            GameScene.Parts.Add((50, args => new GameObject("tab panel").AddComponent<屣閍眵茿垩冾醘蜼>()));
        }
    }
}
