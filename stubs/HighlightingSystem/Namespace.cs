// Stand-in for the asset-store package HighlightingSystem: src/OpenPanelCommand.cs only names its namespace in a using
// directive and uses none of its types, so this file declares the namespace and nothing else.
namespace HighlightingSystem
{
    internal static class Namespace
    {
    }
}
