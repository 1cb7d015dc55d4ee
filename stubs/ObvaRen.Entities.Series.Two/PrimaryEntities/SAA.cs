// Stand-in for the platform's entity classes (not in this repository): SAA entities, with the members their validators read.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.SAA
{
    public class Company : EntityBase
    {
    }

    public class Course : EntityBase
    {
        public string CourseCategory { get; set; }
    }

    public class CourseRating : EntityBase
    {
        public int RatingCount { get; set; }

        public string UserCount { get; set; }
    }

    public class MessageThread : EntityBase
    {
    }

    public class NetworkPartner : EntityBase
    {
    }

    public class Product : EntityBase
    {
        public string Title { get; set; }
    }

    public class ProjectBenifit : EntityBase
    {
    }

    public class SupportTicket : EntityBase
    {
        public string NetworkPartnerId { get; set; }
    }
}
