// Stand-in for the platform's entity classes (not in this repository): the namespace ObvaRen.Entities.Series.Two.PrimaryEntities.User.Individual, which files import without using anything from it.
namespace ObvaRen.Entities.Series.Two.PrimaryEntities.User.Individual
{
    // Gives the namespace a type so that the files' using directive resolves; nothing reads it.
    internal static class NamespaceMarker
    {
    }
}
