// Stand-in for the platform's entity classes (not in this repository): the AdministratorService namespace, which validators import without using its classes.
namespace ObvaRen.Entities.Series.Two.PrimaryEntities.AdministratorService
{
    // The files import this namespace but use none of its types; an internal type makes the namespace exist.
    internal static class ImportedNamespace
    {
    }
}
