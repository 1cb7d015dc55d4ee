// Stand-in for the Genesis framework (not in this repository): the namespace ObvaRen.Genesis.Framework.PDS.DataManager, which files import without using anything from it.
namespace ObvaRen.Genesis.Framework.PDS.DataManager
{
    // Gives the namespace a type so that the files' using directive resolves; nothing calls it.
    internal static class NamespaceMarker
    {
    }
}
