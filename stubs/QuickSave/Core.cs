// Stand-in for the asset-store package CI.QuickSave: src/ only names the namespace CI.QuickSave.Core (`using`), no members.
namespace CI.QuickSave.Core
{
    internal static class NamespaceMarker
    {
    }
}
