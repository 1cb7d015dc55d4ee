// Stand-in for the platform's entity classes (not in this repository): platform data service entities.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService
{
    public class BusinessFile : EntityBase
    {
    }

    public class ChangeOfAddress : EntityBase
    {
    }

    public class Country : EntityBase
    {
    }

    public class CountryInfo : EntityBase
    {
        public string Code { get; set; }

        public string DialingCode { get; set; }

        public string Name { get; set; }
    }

    public class EntitySecurityPermissionsArchive : EntityBase
    {
        public string EntityItemId { get; set; }

        public string EntityName { get; set; }
    }

    public class FinZalvalorBank : EntityBase
    {
    }

    public class Organization : EntityBase
    {
    }

    public class Person : EntityBase
    {
        public string AddressLine1 { get; set; }

        public string CompanyId { get; set; }

        public string CompanyName { get; set; }

        public string Country { get; set; }

        public string CustomerId { get; set; }

        public DateTime DateOfBirth { get; set; }

        public string Department { get; set; }

        public string Designation { get; set; }

        public string DisplayName { get; set; }

        public string Email { get; set; }

        public Guid EpwCompanyId { get; set; }

        public string FirstName { get; set; }

        public bool IsPrimaryContact { get; set; }

        public string LastName { get; set; }

        public string ManagerNr { get; set; }

        public string MarketName { get; set; }

        public string MobileCountryCode { get; set; }

        public string Nationality { get; set; }

        public string Organization { get; set; }

        public string OrganizationId { get; set; }

        public string PhoneNumber { get; set; }

        public string ProposedUserId { get; set; }

        public string[] Roles { get; set; }

        public string Salutation { get; set; }

        public string Sex { get; set; }
    }

    public class Post : EntityBase
    {
    }

    public class ReportInformation : EntityBase
    {
    }

    public class SignatoryInformation : EntityBase
    {
        public string FirstName { get; set; }
    }

    public class WorkflowActivityTemporarySavedData : EntityBase
    {
    }
}
