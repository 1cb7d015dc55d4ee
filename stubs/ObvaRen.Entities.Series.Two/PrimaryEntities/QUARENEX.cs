// Stand-in for the platform's entity classes (not in this repository): QUARENEX candidates, with the members their validators read.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.QUARENEX
{
    public class QuarenexCandidate : EntityBase
    {
        public string Email { get; set; }

        public string FirstName { get; set; }

        public string Language { get; set; }

        public string LastName { get; set; }

        public string Salutation { get; set; }

        public string UserId { get; set; }
    }
}
