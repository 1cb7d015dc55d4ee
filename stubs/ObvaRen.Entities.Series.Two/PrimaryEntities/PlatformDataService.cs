// Stand-in for the platform's entity classes (not in this repository): the PlatformDataService namespace, which forms files alias without using any of its classes.
namespace ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService
{
    // A namespace of a referenced assembly exists only through a type in it; nothing outside this assembly sees this one.
    internal static class NamespaceMarker
    {
    }
}
