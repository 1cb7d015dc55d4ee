// Stand-in for the platform's entity classes (not in this repository): JALLERIO reported issues.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.JALLERIO
{
    public class Issue : EntityBase
    {
    }
}
