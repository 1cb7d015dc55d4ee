// Stand-in for the platform's entity classes (not in this repository): job portal candidates, jobs, employers and their parts, with the members their validators read.
using ObvaRen.Entities.Series.Two.JobPortal;
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.JobPortal
{
    public class Address
    {
        public string City { get; set; }

        public string Country { get; set; }

        public string FormattedAddress { get; set; }

        public string PostCode { get; set; }

        public string State { get; set; }
    }

    public class AEFile
    {
        public string FileId { get; set; }
    }

    public class AEOrganization : EntityBase
    {
        public string OrganizationName { get; set; }
    }

    public class Candidate : EntityBase
    {
        public List<PersonPartial> Consultants { get; set; }

        public DateTime? DateOfBirth { get; set; }

        public string Email { get; set; }

        public Experience Experience { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Name { get; set; }

        public string Salutation { get; set; }

        public string UserId { get; set; }
    }

    public class CandidateDocument : EntityBase
    {
        public string CandidateId { get; set; }

        public string FileId { get; set; }

        public string Name { get; set; }

        public double SizeInKB { get; set; }

        public string Type { get; set; }

        public PersonPartial UploadBy { get; set; }

        public DateTime UploadDate { get; set; }
    }

    public class Commission : EntityBase
    {
    }

    public class DashboardKPI : EntityBase
    {
    }

    public class Employer : EntityBase
    {
        public string Addition { get; set; }

        public Address Address { get; set; }

        public string[] Consultants { get; set; }

        public string[] ContactPersons { get; set; }

        public List<AEFile> Documents { get; set; }

        public string Email { get; set; }

        public string Logo { get; set; }

        public string Name { get; set; }
    }

    public class Experience
    {
        public FieldOfWorkExperience ExperienceOnFoW1 { get; set; }

        public FieldOfWorkExperience ExperienceOnFoW2 { get; set; }

        public FieldOfWorkExperience ExperienceOnFoW3 { get; set; }
    }

    public class ExperienceActivity
    {
        public FieldOfWorkView Activity { get; set; }
    }

    public class FieldOfWork : EntityBase
    {
        public int Order { get; set; }

        public string Parent { get; set; }

        public string Title { get; set; }

        public string TitleDE { get; set; }

        public string TitleFR { get; set; }
    }

    public class FieldOfWorkExperience
    {
        public FieldOfWorkView FieldOfWork { get; set; }

        public List<string> FunctionIds { get; set; }

        public List<ExperienceActivity> Functions { get; set; }

        public List<ExperienceActivity> Specialities { get; set; }

        public List<string> SpecialityIds { get; set; }
    }

    public class FieldOfWorkView
    {
        public string ItemId { get; set; }
    }

    public class Job : EntityBase
    {
        public string Consultant { get; set; }

        public EmployerPartial EmployerPartial { get; set; }

        public string ReferenceNumber { get; set; }

        public string Status { get; set; }

        public string Title { get; set; }
    }

    public class JobApplication : EntityBase
    {
        public CandidatePartial CandidatePartial { get; set; }

        public string JobId { get; set; }

        public int Status { get; set; }
    }

    public class JobPortalHistory : EntityBase
    {
        public string EntityId { get; set; }

        public string EntityName { get; set; }

        public DateTime EventDate { get; set; }

        public string EventName { get; set; }

        public PersonPartial PerformedBy { get; set; }
    }

    public class LanguageSkill
    {
        public string Name { get; set; }

        public string ProficiencyLevel { get; set; }
    }
}
