// Stand-in for the platform's entity classes (not in this repository): smart city sites.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity
{
    public class ClientSite : EntityBase
    {
    }
}
