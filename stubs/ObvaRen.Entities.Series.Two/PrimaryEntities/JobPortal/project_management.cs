// Stand-in for the platform's entity classes (not in this repository): job portal document requests, with the members their validators read.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.JobPortal.project_management
{
    public class DocumentRequest : EntityBase
    {
        public string CandidateId { get; set; }

        public bool? IsDone { get; set; }

        public string Language { get; set; }

        public string MailSubject { get; set; }

        public DateTime? TimeOfRequest { get; set; }
    }
}
