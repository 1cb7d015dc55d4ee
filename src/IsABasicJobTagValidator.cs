/*
 * Checks a Job before it is accepted. The constructor registers FluentValidation rules for
 * reference number, title, employer, status and consultant, and IsSatisfiedby runs them through
 * Validate, returning message keys for each failure. Three rules query the validation repository:
 * reference number uniqueness, employer existence and consultant existence. The employer sub-field
 * rules are skipped when EmployerPartial is null, so a missing employer is reported only by the
 * EMPLOYER_INFO_REQUIRED rule.
 */
using System.Collections.Generic;
using System.Linq;
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.JobPortal;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Security;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;


namespace ObvaRen.TagValidators.Series.Two
{
    public class IsABasicJobTagValidator: ITagSpecificValidator<Job>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsABasicJobTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The whole Job is passed to the reference check so the uniqueness query can exclude
            // the job's own stored record.
            RuleFor(model => model.ReferenceNumber).NotEmpty().WithMessage("REFERENCENUMBER_REQUIRED").Must((job, arg) => IsValidReferenceNumber(job, arg)).WithMessage("INVALID_REFERENCE_NUMBER");

            RuleFor(model => model.Title).NotEmpty().WithMessage("JOB_TITLE_REQUIRED");
            
            RuleFor(model => model.EmployerPartial).Cascade(CascadeMode.StopOnFirstFailure).NotEmpty().WithMessage("EMPLOYER_INFO_REQUIRED");
            // The When guard keeps a null EmployerPartial from being dereferenced.
            // StopOnFirstFailure means the repository lookup runs only once ItemId is non-empty.
            RuleFor(model => model.EmployerPartial.ItemId).Cascade(CascadeMode.StopOnFirstFailure).NotEmpty().WithMessage("EMPLOYER_ID_REQUIRED").Must((arg) => IsValidEmployer(arg)).WithMessage("INVALID_EMPLOYER").When(model => model.EmployerPartial != null);
            RuleFor(model => model.EmployerPartial.Name).Cascade(CascadeMode.StopOnFirstFailure).NotEmpty().WithMessage("EMPLOYER_NAME_REQUIRED").When(model => model.EmployerPartial != null);

            // Status is a string that must equal one of two JobStatus enum names. See
            // IsValidJobStatus.
            RuleFor(model => model.Status).NotEmpty().WithMessage("STATUS_REQUIRED").Must((arg) => IsValidJobStatus(arg)).WithMessage("INVALID_JOB_STATUS");
            
            // The consultant value is treated as a person id and must load as a stored Person.
            RuleFor(model => model.Consultant).Cascade(CascadeMode.StopOnFirstFailure).NotEmpty().WithMessage("CONSULTANT_REQUIRED").Must((arg) => BeAnExistingPerson(arg)).WithMessage("INVALID_CONSULTANTS");
           
        }
        private bool IsValidReferenceNumber(Job job, string arg)
        {
            // Returning early keeps an empty value from reaching the repository query.
            if (string.IsNullOrEmpty(arg)) 
            {
                return false;
            }
            // Matches with the same ItemId are ignored. For example, job A re-saved with "R1"
            // finds only itself and passes, but if job B already holds "R1", job A fails.
            var result = validationRepository.GetItems<Job>(x => x.ReferenceNumber == arg && job.ItemId != x.ItemId);
            return !result.Any();
        }
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Job entity)
        {
            return Validate(entity);
        }
        private bool IsValidJobStatus(string arg)
        {
            // The comparison uses ==, so it is exact and case-sensitive: "Active" passes and
            // "active" fails.
            if (arg == JobStatus.Active.ToString() || arg == JobStatus.InActive.ToString())
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Accepts one or two entries, and each entry's ItemId must match a stored FieldOfWork.
        /// </summary>
        private bool IsValidFieldOfWorks(List<FieldOfWorkView> fieldOfWorks)
        {
            if (fieldOfWorks == null)
            {
                return false;
            }
            else if (fieldOfWorks.Count < 1 || fieldOfWorks.Count > 2)
            {
                return false;
            }

            var itemIds = fieldOfWorks.Select(x => x.ItemId).ToList();
            // Compares the number of records found with the number of ids given. For example, two
            // ids both stored give 2 == 2, so the check passes. If an id is unknown, 1 != 2, so it
            // fails.
            return validationRepository.GetItems<FieldOfWork>(x => itemIds.Contains(x.ItemId)).ToList().Count == itemIds.Count;
        }
        private bool BeAnExistingPerson(string personId)
        {
            if (string.IsNullOrEmpty(personId))
            {
                return false;
            }

            // The lookup is by id with an explicit type name. The `as` cast yields null when
            // nothing is found or the result is not a Person, and either case fails.
            var person = validationRepository.GetFullItemById(personId, "Person", typeof(Person)) as Person;
            if (person == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        private bool IsValidEmployer(string itemID)
        {
            // Passes when any stored Employer has this ItemId.
            return validationRepository.GetItems<Employer>(x => itemID == x.ItemId).Any();
        }
    }
}
