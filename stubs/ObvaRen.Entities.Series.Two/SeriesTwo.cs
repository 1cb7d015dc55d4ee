// Stand-in for the platform's entity classes (not in this repository): entities in the Series Two root namespace.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two
{
    public class News : EntityBase
    {
    }
}
