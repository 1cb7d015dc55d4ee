// Stand-in for the platform's entity classes (not in this repository): SAA products.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.SAA
{
    public class Product : EntityBase
    {
    }
}
