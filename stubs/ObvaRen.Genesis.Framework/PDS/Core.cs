// Stand-in for the Genesis framework (not in this repository): the PDS.Core namespace, which files import without using any of its types.
namespace ObvaRen.Genesis.Framework.PDS.Core
{
    // A namespace of a referenced assembly exists only through a type in it; nothing outside this assembly sees this one.
    internal static class NamespaceMarker
    {
    }
}
