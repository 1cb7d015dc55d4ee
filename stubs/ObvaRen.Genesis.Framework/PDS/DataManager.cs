// Stand-in for the Genesis framework (not in this repository): the namespace ObvaRen.Genesis.Framework.PDS.DataManager, which files import without using any of its types.
namespace ObvaRen.Genesis.Framework.PDS.DataManager
{
    // A namespace of a referenced assembly exists for the compiler only through a type in it.
    internal static class NamespaceMarker
    {
    }
}
