// Stand-in for the platform's entity classes (not in this repository): PrineRia tune rights.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.PrineRia
{
    public class TuneRight : EntityBase
    {
    }
}
