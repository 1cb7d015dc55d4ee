// Stand-in for the platform's entity classes (not in this repository): Arc companies and leads, with the members their validators read.
using ObvaRen.Entities.Series.Two.BaseEntity;
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.Arc
{
    public class ArcCompany : EntityBase
    {
        public List<EmailInfo> Emails { get; set; }

        public string Name { get; set; }

        public List<PhoneInfo> PhoneNumbers { get; set; }
    }

    public class ArcLead : EntityBase
    {
        public DateTime? DateOfBirth { get; set; }

        public string DisplayName { get; set; }

        public List<EmailInfo> Emails { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string MiddleName { get; set; }

        public List<PhoneInfo> PhoneNumbers { get; set; }

        public string Salutation { get; set; }

        public string Sex { get; set; }
    }
}
