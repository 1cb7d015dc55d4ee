// Stand-in for the platform's entity classes (not in this repository): job portal projects, actions and the partial views entities hold of each other, with the members their validators read.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.JobPortal
{
    public class CandidatePartial
    {
        public string _id { get; set; }

        public List<PersonPartial> Consultants { get; set; }

        public string PersonId { get; set; }

        public string UserId { get; set; }
    }

    public class EmployerPartial
    {
        public string ItemId { get; set; }

        public string Name { get; set; }
    }

    public class JobApplicationPartial
    {
        public string _id { get; set; }

        public CandidatePartial CandidatePartial { get; set; }
    }

    public class JobPartial
    {
        public string _id { get; set; }

        public EmployerPartial EmployerPartial { get; set; }
    }

    public class JobProject : EntityBase
    {
        public List<string> ApplicationIds { get; set; }

        public JobPartial JobPartial { get; set; }
    }

    public class PersonPartial
    {
        public string _id { get; set; }

        public string Email { get; set; }

        public string Name { get; set; }
    }

    public class ProjectAction : EntityBase
    {
        public PersonPartial PerformedBy { get; set; }

        public string ProjectId { get; set; }

        public List<JobApplicationPartial> TargetApplications { get; set; }
    }
}
