// Stand-in for the platform's entity classes (not in this repository): generic categories.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.Generic
{
    public class GenericCategory : EntityBase
    {
        public string CategoryName { get; set; }
    }
}
