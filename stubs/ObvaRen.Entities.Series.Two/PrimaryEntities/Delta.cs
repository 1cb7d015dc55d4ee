// Stand-in for the platform's entity classes (not in this repository): item masters.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.Delta
{
    public class ItemMaster : EntityBase
    {
        public string ArticleId { get; set; }
    }
}
