/*
 * Validates a job-portal history record. The constructor registers FluentValidation rules once,
 * and IsSatisfiedby runs all of them against an entity and returns the collected result. The
 * performer must be present and must match a stored Person. The event name, entity name and entity
 * id must be non-empty, and the event date must fall on today's UTC date.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.JobPortal;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;
using System.Linq;
namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAHistoryJobTagValidator : ITagSpecificValidator<JobPortalHistory>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsAHistoryJobTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // A missing performer is reported here. The When on the next rule keeps it from
            // reading _id on a null PerformedBy, so the entity gets INVALID_PERFORMER instead of
            // an exception.
            RuleFor(m => m.PerformedBy).NotNull().WithMessage("INVALID_PERFORMER");
            RuleFor(m => m.PerformedBy._id).Must(BeAnExistingPerson).WithMessage("INVALID_PERFORMER").When(m => m.PerformedBy != null);
            RuleFor(m => m.EventName).NotEmpty().WithMessage("EVENT_NAME_REQUIRED");
            // NotEmpty rejects default(DateTime), and IsValidDate then accepts only today's UTC
            // calendar day.
            RuleFor(m => m.EventDate).NotEmpty().WithMessage("EVENT_DATE_REQUIRED").Must(IsValidDate).WithMessage("INVALID_DATE");
            RuleFor(m => m.EntityName).NotEmpty().WithMessage("ENTITY_NAME_REQUIRED");
            RuleFor(m => m.EntityId).NotEmpty().WithMessage("ENTITY_ID_REQUIRED");

        }

        bool CheckEntity(JobPortalHistory arg)
        {
            if (arg.EntityName == "Job")
            {
                return validationRepository.GetItems<Job>(x => x.ItemId == arg.EntityId).Any();
            }
            else if (arg.EntityName == "Candidate")
            {
                return validationRepository.GetItems<Candidate>(x => x.ItemId == arg.EntityId).Any();
            }
            else if (arg.EntityName == "Employer")
            {
                return validationRepository.GetItems<Employer>(x => x.ItemId == arg.EntityId).Any();
            }
            return false;
        }

        /// <summary>
        /// Only the date parts are compared, so any time on today's UTC day passes. A value one day
        /// earlier or later fails with INVALID_DATE.
        /// </summary>
        bool IsValidDate(DateTime arg)
        {
            if (arg.Date != DateTime.UtcNow.Date)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// A null or empty id fails without a query. Any other id passes when at least one Person
        /// has that ItemId.
        /// </summary>
        bool BeAnExistingPerson(string personId)
        {
            if (string.IsNullOrEmpty(personId))
            {
                return false;
            }
            return validationRepository.GetItems<ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService.Person>(x => personId == x.ItemId).Any();
        }


        public override FluentValidation.Results.ValidationResult IsSatisfiedby(JobPortalHistory entity)
        {
            return base.Validate(entity);
        }
    }
}
