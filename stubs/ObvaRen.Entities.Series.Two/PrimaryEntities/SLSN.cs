// Stand-in for the platform's entity classes (not in this repository): SLSN product entities.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN
{
    public class ProductCard : EntityBase
    {
    }
}
