/*
 * Validates a job application. The constructor registers rules for the job, candidate, status,
 * consultants, user and person references, and IsSatisfiedby runs them and returns the combined
 * result. Each reference check is an existence query through IValidationRepository for the
 * matching entity type. The rules on CandidatePartial members are guarded by a null check, so an
 * absent candidate is reported as CANDIDATEID_REQUIRED.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.JobPortal;
using ObvaRen.Entities.Series.Two.PrimaryEntities.JobPortal;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Security;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Collections.Generic;
using System.Linq;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAJobApplicationTagValidator : ITagSpecificValidator<JobApplication>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsAJobApplicationTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            RuleFor(m => m.JobId).NotEmpty().WithMessage("JOBID_REQUIRED").Must(IsValidJob).WithMessage("INVALID_JOB");
            RuleFor(m => m.CandidatePartial).NotNull().WithMessage("CANDIDATEID_REQUIRED");
            // The When covers both NotEmpty and Must here. A null CandidatePartial therefore skips
            // this rule rather than dereferencing it.
            RuleFor(m => m.CandidatePartial._id).NotEmpty().WithMessage("CANDIDATEID_REQUIRED").Must(IsValidCandidate).WithMessage("INVALID_CANDIDATE").When(m => m.CandidatePartial != null); ;
            RuleFor(m => m.Status).Must(IsValidStatus).WithMessage("STATUS_NOT_VALID");
            // There are two IsAValidPerson overloads. Overload resolution picks the list version
            // here because Consultants is a list of partials, and it picks the string version for
            // PersonId below.
            RuleFor(m => m.CandidatePartial.Consultants).Must(IsAValidPerson).WithMessage("INVALID_CONSULTANTS").When(m => m.CandidatePartial != null);
            RuleFor(m => m.CandidatePartial.UserId).Must(IsAValidUser).WithMessage("INVALID_USER").When(m => m.CandidatePartial != null);
            RuleFor(m => m.CandidatePartial.PersonId).Must(IsAValidPerson).WithMessage("INVALID_USER").When(m => m.CandidatePartial != null);

        }

        bool IsAValidPerson(string arg)
        {
            return validationRepository.GetItems<ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService.Person>(x => x.ItemId == arg).Any();
        }
        bool IsAValidUser(string arg)
        {
            return validationRepository.GetItems<User>(x => x.ItemId == arg).Any();
        }


        /// <summary>
        /// Passes only when the repository returns as many Person items as there are consultant
        /// ids. For example, three ids with two matching Persons fail with INVALID_CONSULTANTS.
        /// </summary>
        bool IsAValidPerson(List<PersonPartial> arg)
        {
            // A null consultant list is treated as empty, so it passes: zero ids are compared with
            // zero found items.
            var consultantsIds = (arg ?? new List<PersonPartial>()).Select(i => i._id).ToList();
            var items = validationRepository.GetItems<ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService.Person>(x => consultantsIds.Contains(x.ItemId)).ToList();
            return consultantsIds.Count == items.Count;
        }

        bool IsValidCandidate(string arg)
        {
            return validationRepository.GetItems<Candidate>(x => x.ItemId == arg).Any();
        }
        bool IsValidJob(string arg)
        {
            return validationRepository.GetItems<Job>(x => x.ItemId == arg).Any();
        }
        bool IsValidStatus(int arg)
        {
            // Only the values 1 through 11 are accepted, so 0 or 12 yield STATUS_NOT_VALID.
            var statusList = new List<int>() { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 };
            return statusList.Contains(arg);
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(JobApplication entity)
        {
            return base.Validate(entity);
        }
    }

}
