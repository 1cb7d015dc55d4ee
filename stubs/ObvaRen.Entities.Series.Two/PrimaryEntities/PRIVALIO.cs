// Stand-in for the platform's entity classes (not in this repository): PRIVALIO entities.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO
{
    public class PRIVALIOCalendarEvent : EntityBase
    {
        public string Category { get; set; }

        public DateTime EndDate { get; set; }

        public string[] MarketNames { get; set; }

        public string PartnerId { get; set; }

        public DateTime StartDate { get; set; }

        public string SubsidiaryId { get; set; }

        public string Title { get; set; }
    }

    public class PRIVALIOLead : EntityBase
    {
        public string Email { get; set; }

        public string FirstName { get; set; }

        public bool IsOrgIdPRIVALIOLeadPartnerProposedId { get; set; }

        public string LastName { get; set; }

        public string PartnerOrganizationOrgID { get; set; }

        public string PhoneNumber { get; set; }

        public string PhoneNumberCountryCode { get; set; }
    }

    public class PRIVALIOOrganization : EntityBase
    {
        public string OrgID { get; set; }
    }

    public class PRIVALIOWorkflow : EntityBase
    {

    }
}
