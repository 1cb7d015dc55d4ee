// Stand-in for the platform's entity classes (not in this repository): PRIVALIO entities.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO
{
    public class PRIVALIOAnnouncement : EntityBase
    {
        public string Category { get; set; }

        public DateTime StartDateTime { get; set; }

        public string Title { get; set; }
    }

    public class PRIVALIOCalendarEvent : EntityBase
    {
        public string Category { get; set; }

        public DateTime EndDate { get; set; }

        public string[] IdsAllowedToRead { get; set; }

        public string[] MarketNames { get; set; }

        public string PartnerId { get; set; }

        public DateTime StartDate { get; set; }

        public string SubsidiaryId { get; set; }

        public string Title { get; set; }
    }

    public class PRIVALIOClientNews : EntityBase
    {
        public string Description { get; set; }

        public string DescriptionWithCkEditorTags { get; set; }

        public bool IsPublished { get; set; }

        public string Title { get; set; }
    }

    public class PRIVALIOComment : EntityBase
    {
        public string EntityItemId { get; set; }
    }

    public class PRIVALIOEvent : EntityBase
    {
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
        public string Address { get; set; }

        public string City { get; set; }

        public string[] CompetencyCenterList { get; set; }

        public string Country { get; set; }

        public string Email { get; set; }

        public string Name { get; set; }

        public string OrgID { get; set; }

        public string Phone { get; set; }

        public string PostalCode { get; set; }
    }

    public class PRIVALIOSalesCase : EntityBase
    {
        public string AssetDetails { get; set; }

        public string CaseId { get; set; }

        public string CaseName { get; set; }

        public string Country { get; set; }

        public string Currency { get; set; }

        public string CurrentCaseStage { get; set; }

        public DateTime? FinishedDate { get; set; }

        public string InternalSalesPersonId { get; set; }

        public string InternalSalesPersonName { get; set; }

        public bool IsCaseCompleted { get; set; }

        public bool IsSpecialAsset { get; set; }

        public string LeadItemId { get; set; }

        public string PartnerId { get; set; }

        public double PremiumAmount { get; set; }

        public string ProductId { get; set; }

        public string ProductName { get; set; }
    }

    public class PRIVALIOSalesCaseStage : EntityBase
    {
        public string ProductName { get; set; }

        public string StageName { get; set; }
    }

    public class PRIVALIOSalesCaseStageDetail : EntityBase
    {
        public DateTime? EndDate { get; set; }

        public string StageName { get; set; }

        public DateTime? StartDate { get; set; }
    }

    public class PRIVALIOWorkflow : EntityBase
    {

    }
}
