// Stand-in for the platform's entity classes (not in this repository): storage service entities.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService
{
    public class File : EntityBase
    {
    }
}
