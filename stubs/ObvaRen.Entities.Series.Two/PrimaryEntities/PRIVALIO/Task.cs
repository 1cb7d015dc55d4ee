// Stand-in for the platform's entity classes (not in this repository): PRIVALIO tasks and task columns, with the members their validators read.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO.Task
{
    public class PRIVALIOTask : EntityBase
    {
        public string[] CompetenceCenterList { get; set; }

        public string Description { get; set; }

        public DateTime? EndDate { get; set; }

        public string[] IdsAllowedToUpdate { get; set; }

        public string Organizer { get; set; }

        public string Partner { get; set; }

        public string Priority { get; set; }

        public string RelatedToCategory { get; set; }

        public string ResponsiblePerson { get; set; }

        public string ResponsiblePersonName { get; set; }

        public DateTime? StartDate { get; set; }

        public string Status { get; set; }

        public string[] TaskTags { get; set; }

        public string[] Team { get; set; }

        public string Title { get; set; }
    }

    public class PRIVALIOTaskColumn : EntityBase
    {
        public string Title { get; set; }
    }
}
