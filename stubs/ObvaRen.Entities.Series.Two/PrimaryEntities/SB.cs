// Stand-in for the platform's entity classes (not in this repository): SB company, contact person, premium and beneficiary entities, with the members their validators read.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.SB
{
    public class Beneficiary : EntityBase
    {
    }

    public class CompanyBasicInfo : EntityBase
    {
    }

    public class CompanyInformation : EntityBase
    {
    }

    public class ContactDetail : EntityBase
    {
    }

    public class ContactPerson : EntityBase
    {
        public string Email { get; set; }

        public string FirstName { get; set; }
    }

    public class Employee : EntityBase
    {
    }

    public class Premium : EntityBase
    {
    }

    public class UploadLegalDocument : EntityBase
    {
    }
}
