// Stand-in for the platform's entity classes (not in this repository): generic entities.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.Generic
{
    public class GenericCategory : EntityBase
    {
    }
}
