// Stand-in for the platform's entity classes (not in this repository): the namespace ObvaRen.Entities.Series.Two.PrimaryEntities.User.Individual, which files import without using any of its types.
namespace ObvaRen.Entities.Series.Two.PrimaryEntities.User.Individual
{
    // A namespace of a referenced assembly exists for the compiler only through a type in it.
    internal static class NamespaceMarker
    {
    }
}
