/*
 * Validates a ProjectAction. The constructor registers FluentValidation rules that first require
 * fields to be present and then confirm, through repository lookups, that the referenced job
 * applications, candidates, person and project exist. IsSatisfiedby runs the whole rule set
 * through Validate. The checks on PerformedBy's members are guarded by When, so a null PerformedBy
 * yields PERFORMEDBY_ID_REQUIRED from the NotNull rule rather than a null dereference.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.JobPortal;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two.TagBasedValidators.JobPortal
{
    public class IsAProjectActionTagValidator : ITagSpecificValidator<ProjectAction>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsAProjectActionTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // If Must still runs after NotEmpty fails, a null list passes IsApplicationsValid, and
            // an empty list yields two empty id lists whose counts match, so only
            // TARGETAPPLICATIONS_REQUIRED is reported.
            RuleFor(m => m.TargetApplications).NotEmpty().WithMessage("TARGETAPPLICATIONS_REQUIRED").Must(IsApplicationsValid).WithMessage("ALL_APPLICAIONSID_ARE_NOT_VALID");
            RuleFor(m => m.PerformedBy).NotNull().WithMessage("PERFORMEDBY_ID_REQUIRED");
            // The trailing When covers both NotEmpty and Must, so Email is read only when
            // PerformedBy is set.
            RuleFor(m => m.PerformedBy.Email).NotEmpty().WithMessage("PERFORMEDBY_EMAIL_REQUIRED").Must(IsPersonValid).WithMessage("PERSONEMAIL_NOT_VALID").When(m => m.PerformedBy != null);
            RuleFor(m => m.PerformedBy._id).NotEmpty().WithMessage("PERFORMEDBY_ID_REQUIRED").Must(IsPersonIDValid).WithMessage("ID_NOT_VALID").When(m => m.PerformedBy != null);
            RuleFor(m => m.PerformedBy.Name).NotEmpty().WithMessage("PERFORMEDBY_NAME_REQUIRED").When(m => m.PerformedBy != null);
            RuleFor(m => m.ProjectId).NotEmpty().WithMessage("PROJECTID_REQUIRED").Must(IsProjectIdValid).WithMessage("PROJECTID_NOT_VALID");
        }
        /// <summary>
        /// Passes only when every listed id is found: the number of stored job applications and
        /// candidates must equal the number of ids sent. Each element needs a non-null
        /// CandidatePartial. Duplicates fail the check; for example, two applications sharing
        /// candidate c1 give candidateIds [c1, c1], but the query returns one candidate, so 1 != 2
        /// and the result is false.
        /// </summary>
        private bool IsApplicationsValid(List<JobApplicationPartial> arg)
        {

            if (arg == null)
            {
                return true;
            }
            List<string> candidateIds = arg.Select(i => i.CandidatePartial._id).ToList();
            List<string> jobApplicationsIDs = arg.Select(i => i._id).ToList();

            List<Entities.Series.Two.PrimaryEntities.JobPortal.JobApplication> jobApplications = validationRepository.GetItems<Entities.Series.Two.PrimaryEntities.JobPortal.JobApplication>(x => jobApplicationsIDs.Contains(x.ItemId)).ToList();
            var jobapplication_Length = jobApplications.Count;

            List<Entities.Series.Two.PrimaryEntities.JobPortal.Candidate> candidates = validationRepository.GetItems<Entities.Series.Two.PrimaryEntities.JobPortal.Candidate>(x => candidateIds.Contains(x.ItemId)).ToList();
            var candidate_Length = candidates.Count;

            return candidate_Length == candidateIds.Count && jobapplication_Length == jobApplicationsIDs.Count;
        }

        private bool IsProjectIdValid(string arg)
        {
            return validationRepository.GetItems<JobProject>(x => x.ItemId == arg).Any();
        }
        private bool IsPersonIDValid(string arg)
        {
            return validationRepository.GetItems<Person>(x => x.ItemId == arg).Any();
        }
        private bool IsPersonValid(string arg)
        {
            // Matches on the Email field, so it succeeds when at least one Person has this email,
            // even if that Person's ItemId differs from PerformedBy._id.
            return validationRepository.GetItems<Person>(x => x.Email == arg).Any();
        }
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(ProjectAction entity)
        {
            return Validate(entity);
        }
    }
}
