// Stand-in for the platform's entity classes (not in this repository): Jaldenix concepts, sections and food schedules.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.Jaldenix
{
    public class Concept : EntityBase
    {
        public List<ConceptCrossReference> ConceptCrossReferences { get; set; }

        public bool IsMarkedToDelete { get; set; }

        public List<UIDesign> UIDesignProperties { get; set; }
    }

    public class ConceptCrossReference
    {
        public List<string> ArticleCrossReferences { get; set; }

        public string GroupId { get; set; }

        public bool IsMarkedForDelete { get; set; }
    }

    public class FoodSchedule
    {
        public FoodSchedule ChildFoodSchedule { get; set; }

        public List<TimeSlot> DateRanges { get; set; }

        public string ItemId { get; set; }

        public DateTime LastModifiedDate { get; set; }

        public List<int> NumericSlots { get; set; }

        public ScheduleTypes ScheduleType { get; set; }

        public List<DateTime> SpecificDateSlots { get; set; }

        public List<TimeSlot> TimeSlots { get; set; }
    }

    public class Media
    {
        public string StorageServiceId { get; set; }
    }

    public enum ScheduleTypes
    {
        Daily,
        Weekly,
        Monthly,
        Yearly,
        Datewise,
        Multipleday,
        ParticularWeekInYear
    }

    public class SectionDescription : EntityBase
    {
        public string ConceptId { get; set; }

        public List<FoodSchedule> FoodSchedules { get; set; }

        public int MaxQuantity { get; set; }

        public List<string> PreselectedItems { get; set; }

        public List<UIDesign> UIDesignProperties { get; set; }
    }

    public class SectionHierarchicalTree : EntityBase
    {
        public List<string> ChildSectionIds { get; set; }

        public string ConceptId { get; set; }

        public string SectionId { get; set; }
    }

    public class TimeSlot
    {
        public DateTime EndTime { get; set; }

        public DateTime StartTime { get; set; }
    }

    public class UIDesign
    {
        public string ItemId { get; set; }

        public DateTime LastModifiedDate { get; set; }

        public List<Media> MediaList { get; set; }
    }
}
