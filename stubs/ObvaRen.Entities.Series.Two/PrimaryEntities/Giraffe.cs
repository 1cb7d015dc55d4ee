// Stand-in for the platform's entity classes (not in this repository): Giraffe mandates, processes, persons and organisations.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.Giraffe
{
    public class GiAddress
    {
        public string City { get; set; }

        public string Country { get; set; }

        public string Region { get; set; }

        public string Street { get; set; }

        public string Zip { get; set; }
    }

    public class GiMandateChange : EntityBase
    {
    }

    public class GiOrganization
    {
    }

    public class GiOrganizationCreationApproval : EntityBase
    {
        public bool Approved { get; set; }

        public GiOrganization Organization { get; set; }

        public string RequestedUserDisplayName { get; set; }

        public string Status { get; set; }
    }

    public class GiProcess : EntityBase
    {
    }

    public class GiProcessFile : EntityBase
    {
    }

    public class GiraffePerson : EntityBase
    {
        public DateTime? DateOfBirth { get; set; }

        public string Designation { get; set; }

        public string FinmaId { get; set; }

        public string FirstName { get; set; }

        public string Gender { get; set; }

        public List<GiOrganization> GiPersonOrganizations { get; set; }

        public DateTime? LastLogInTime { get; set; }

        public string LastName { get; set; }

        public GiAddress MailingAddress { get; set; }

        public string OfficialEmail { get; set; }

        public string OfficialPhoneNumber { get; set; }

        public string PhoneNumber { get; set; }

        public GiAddress PrimaryAddress { get; set; }

        public string[] Roles { get; set; }

        public string Salutation { get; set; }

        public string UserIdentifier { get; set; }
    }
}
