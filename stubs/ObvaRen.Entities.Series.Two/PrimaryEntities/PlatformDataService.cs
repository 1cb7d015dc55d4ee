// Stand-in for the platform's entity classes (not in this repository): platform data service entities.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService
{
    public class Person : EntityBase
    {
    }
}
