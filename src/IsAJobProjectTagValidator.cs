/*
 * Validates a job project. The job partial must be present and must reference stored Job and
 * Employer records, and every listed application id must match a stored JobApplication. The rules
 * are registered once in the constructor, and IsSatisfiedby runs them through FluentValidation's
 * Validate.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.JobPortal;
using ObvaRen.Entities.Series.Two.PrimaryEntities.JobPortal;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Collections.Generic;
using System.Linq;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAJobProjectTagValidator : ITagSpecificValidator<JobProject>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsAJobProjectTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            RuleFor(m => m.JobPartial).NotNull().WithMessage("JOBPARTIAL_ID_REQUIRED");
            // The When applies to the whole chain, so a null JobPartial is reported only by the
            // NotNull rule above.
            RuleFor(m => m.JobPartial._id).NotEmpty().WithMessage("JOBPARTIAL_ID_REQUIRED").Must(IsValidJobID).WithMessage("JOB_ID_NOT_VALID").When(m => m.JobPartial != null);
            // This rule shares the same guard, so neither the required check nor the employer
            // lookup reads JobPartial when it is null.
            RuleFor(m => m.JobPartial.EmployerPartial.ItemId).NotEmpty().WithMessage("JOBPARTIAL_EMPLOYERPARTIAL_ID_REQUIRED").Must(IsValidEmployerID).WithMessage("EMPLOYER_ID_NOT_VALID").When(m => m.JobPartial != null);
            RuleFor(m => m.ApplicationIds).Must(IsValidApplicationId).WithMessage("INVALID_APPLICATIONID");
        }

        /// <summary>
        /// Passes when the query returns as many JobApplications as there are ids. An empty list
        /// passes, and two ids with only one stored match fail.
        /// </summary>
        bool IsValidApplicationId(List<string> arg)
        {
            var items = validationRepository.GetItems<JobApplication>((x => arg.Contains(x.ItemId))).ToList();
            return arg.Count == items.Count;
        }

        bool IsValidEmployerID(string arg)
        {
            return validationRepository.GetItems<Employer>(x => x.ItemId == arg).Any();
        }

        bool IsValidJobID(string arg)
        {
            return validationRepository.GetItems<Job>(x => x.ItemId == arg).Any();
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(JobProject entity)
        {
            return base.Validate(entity);
        }
    }
}
