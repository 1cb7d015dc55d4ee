// Stand-in for the Genesis framework (not in this repository): the namespace ObvaRen.Genesis.Framework.Extensions, which files import without using anything from it.
namespace ObvaRen.Genesis.Framework.Extensions
{
    // Gives the namespace a type so that the files' using directive resolves; nothing calls it.
    internal static class NamespaceMarker
    {
    }
}
