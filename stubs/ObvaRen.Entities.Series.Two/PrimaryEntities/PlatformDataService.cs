// Stand-in for the platform's entity classes (not in this repository): persons and countries of the platform data service, with the members their validators read.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService
{
    public class CountryInfo : EntityBase
    {
        public string Code { get; set; }

        public string DialingCode { get; set; }

        public string Name { get; set; }
    }

    public class Person : EntityBase
    {
        public string CompanyId { get; set; }

        public string CompanyName { get; set; }

        public string Country { get; set; }

        public DateTime DateOfBirth { get; set; }

        public string Department { get; set; }

        public string DisplayName { get; set; }

        public string Email { get; set; }

        public Guid EpwCompanyId { get; set; }

        public string FirstName { get; set; }

        public bool IsPrimaryContact { get; set; }

        public string LastName { get; set; }

        public string MobileCountryCode { get; set; }

        public string Organization { get; set; }

        public string OrganizationId { get; set; }

        public string PhoneNumber { get; set; }

        public string Salutation { get; set; }

        public string Sex { get; set; }
    }
}
