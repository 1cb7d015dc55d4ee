// Stand-in for the platform's entity classes (not in this repository): GalriDor chapters, events, facilities, measures and minutes.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.GalriDor
{
    public class Category : EntityBase
    {
    }

    public class Chapter : EntityBase
    {
        public string ChapterName { get; set; }
    }

    public class Event : EntityBase
    {
        public string FirstCategoryName { get; set; }
    }

    public class EventCategory : EntityBase
    {
        public string CategoryName { get; set; }
    }

    public class Measure : EntityBase
    {
        public string MeasureName { get; set; }
    }

    public class Minute : EntityBase
    {
        public string MinuteTitle { get; set; }
    }

    public class Protocol : EntityBase
    {
    }

    public class TechnicalFacility : EntityBase
    {
        public string FacilityName { get; set; }
    }
}
