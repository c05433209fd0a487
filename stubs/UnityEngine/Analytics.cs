// Stand-in for the Unity engine: the analytics service. A custom event is printed as the line a player's device
// would send.
namespace UnityEngine.Analytics
{
    public static class Analytics
    {
        public static void CustomEvent(string customEventName)
        {
            EngineHost.Print("analytics", customEventName);
        }
    }
}
