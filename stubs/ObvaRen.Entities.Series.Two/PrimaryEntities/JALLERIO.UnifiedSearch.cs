// Stand-in for the platform's entity classes (not in this repository): JALLERIO unified search entries.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.JALLERIO.UnifiedSearch
{
    public class CareProviderAddress : EntityBase
    {
    }

    public class FAQ : EntityBase
    {
    }
}
