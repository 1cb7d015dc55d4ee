// Stand-in for the platform's entity classes (not in this repository): stored files, with the members their validators read.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.StorageService
{
    public class File : EntityBase
    {
    }
}
