// Stand-in for the platform's entity classes (not in this repository): GalriDor meeting entities (minutes, protocols, events and their parts).
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.GalriDor
{
    public class Category : EntityBase
    {
    }

    public class Chapter : EntityBase
    {
    }

    public class Event : EntityBase
    {
    }

    public class Measure : EntityBase
    {
    }

    public class Minute : EntityBase
    {
    }

    public class Protocol : EntityBase
    {
    }
}
