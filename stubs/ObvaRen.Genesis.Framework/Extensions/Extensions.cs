// Stand-in for the Genesis framework (not in this repository): the extensions namespace, which the files import but call nothing in.
namespace ObvaRen.Genesis.Framework.Extensions
{
    // A namespace exists for the compiler only through a type in it.
    internal static class NamespaceMarker
    {
    }
}
