// Stand-in for the Genesis framework (not in this repository): the system reserved entities namespace, which the files import but use nothing in.
namespace ObvaRen.Genesis.Framework.PDS.SystemReservedEntities
{
    // A namespace exists for the compiler only through a type in it.
    internal static class NamespaceMarker
    {
    }
}
