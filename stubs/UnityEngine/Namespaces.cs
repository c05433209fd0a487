// Stand-in for the Unity engine: namespaces that src/ only names in using directives (UnityEngine.Networking in
// TextTableA.cs and TextTableB.cs) and whose types it does not use.
namespace UnityEngine.Networking
{
    internal static class Namespace
    {
    }
}

// UnityEngine.UI: src/AppController.OpenEntry.cs names it in a using directive and uses none of its types.
namespace UnityEngine.UI
{
    internal static class Namespace
    {
    }
}
