// Stand-in for the platform's entity classes (not in this repository): the namespace ObvaRen.Entities.Genesis, which files import without using anything from it.
namespace ObvaRen.Entities.Genesis
{
    // Gives the namespace a type so that the files' using directive resolves; nothing reads it.
    internal static class NamespaceMarker
    {
    }
}
