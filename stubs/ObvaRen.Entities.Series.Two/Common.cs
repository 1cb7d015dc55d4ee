// Stand-in for the platform's entity classes (not in this repository): the namespace of entity types shared across series, which a file imports but reads nothing from.
namespace ObvaRen.Entities.Common
{
    public static class CommonEntities
    {
    }
}
