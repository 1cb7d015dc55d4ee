// Stand-in for the platform's entity classes (not in this repository): the namespace ObvaRen.Entities.Genesis, which files import without using any of its types.
namespace ObvaRen.Entities.Genesis
{
    // A namespace of a referenced assembly exists for the compiler only through a type in it.
    internal static class NamespaceMarker
    {
    }
}
