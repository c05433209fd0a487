// Stand-in for the asset-store package EasyTouch: src/OpenPanelCommand.cs only names its namespace in a using
// directive and uses none of its types, so this file declares the namespace and nothing else.
namespace HedgehogTeam.EasyTouch
{
    internal static class Namespace
    {
    }
}
