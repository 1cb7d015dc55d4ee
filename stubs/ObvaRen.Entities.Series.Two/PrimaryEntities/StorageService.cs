// Stand-in for the platform's entity classes (not in this repository): stored files.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService
{
    public class File : EntityBase
    {
    }
}
