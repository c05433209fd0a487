// Stand-in for the localisation package i18n: src/AppController.OpenEntry.cs only names its namespace i18n.Remapper in a using
// directive and uses none of its types, so this file declares the namespace and nothing else.
namespace i18n.Remapper
{
    internal static class Namespace
    {
    }
}
