/*
 * Validates a Job using rules built once in the constructor. The whole job must be present and
 * pass the basic and profiled job validators, and its Experience must be present and pass a custom
 * check. That check allows at most two fields of work, confirms the ids through the validation
 * repository, and compares each id list with the activities attached to the same field.
 * IsSatisfiedby runs all rules and returns the result.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.JobPortal;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAJobTagValidator : ITagSpecificValidator<Job>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsAJobTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;

            // With CascadeMode.Stop, an empty job fails with JOBDATA_REQUIRED and the basic
            // validator is not run on it.
            RuleFor(model => model).Cascade(CascadeMode.Stop)
             .NotEmpty().WithMessage("JOBDATA_REQUIRED")
             .SetValidator(new IsABasicJobTagValidator(validationRepository, siteToken));

            // This is a separate rule, so the Stop on the rule above does not skip it.
            RuleFor(model => model).Cascade(CascadeMode.Stop)
               .SetValidator(new IsAProfiledJobTagValidator(validationRepository, siteToken));

            // A null Experience stops at NotEmpty, so IsValidExperiences only receives a non-null
            // value.
            RuleFor(model => model.Experience).Cascade(CascadeMode.Stop)
               .NotEmpty().WithMessage("JOB_EXPERIENCE_REQUIRED")
               .WithErrorCode("JOB_EXPERIENCE_REQUIRED")
               .Must(IsValidExperiences)
               .WithMessage("INVALID_EXPERIENCES");
            this.siteToken = siteToken;
        }
        private bool IsValidExperiences(Experience arg)
        {
            //as we only two area of experience now so third validation is not required
            if (arg.ExperienceOnFoW3 != null)
                return false;
            // Only fields that are present contribute an id, so zero, one or two ids reach
            // CheckFOWValid.
            var fieldOfWorks = new List<string>();
            if (arg.ExperienceOnFoW1 != null)
                fieldOfWorks.Add(arg.ExperienceOnFoW1.FieldOfWork.ItemId);
            if (arg.ExperienceOnFoW2 != null)
                fieldOfWorks.Add(arg.ExperienceOnFoW2.FieldOfWork.ItemId);
            if (!CheckFOWValid(fieldOfWorks)) return false;


            if (arg.ExperienceOnFoW1 != null)
            {
                var functionIds = arg.ExperienceOnFoW1.FunctionIds;
                // Each id list must match as many FieldOfWork repository items as it has entries.
                if (!CheckFOWIDsValid(functionIds)) return false;
                var specialityIds = arg.ExperienceOnFoW1.SpecialityIds;
                if (!CheckFOWIDsValid(specialityIds)) return false;

                var tempFunctionIds = arg.ExperienceOnFoW1.Functions.Select(i => i.Activity.ItemId).ToList();
                // The ids and the activities must hold the same ids in the same number, in any
                // order. For example, ids [a, b] with activities [b, a] pass, while ids [a] with
                // activities [a, b] fail on the count.
                if (!(functionIds.All(tempFunctionIds.Contains) && tempFunctionIds.Count == functionIds.Count)) return false;

                var tempSpecialityIds = arg.ExperienceOnFoW1.Specialities.Select(i => i.Activity.ItemId).ToList();
                if (!(specialityIds.All(tempSpecialityIds.Contains) && tempSpecialityIds.Count == specialityIds.Count)) return false;
            }

            // The second field of work goes through the same checks as the first.
            if (arg.ExperienceOnFoW2 != null)
            {
                var functionIds = arg.ExperienceOnFoW2.FunctionIds;
                if (!CheckFOWIDsValid(functionIds)) return false;
                var specialityIds = arg.ExperienceOnFoW2.SpecialityIds;
                if (!CheckFOWIDsValid(specialityIds)) return false;

                var tempFunctionIds = arg.ExperienceOnFoW2.Functions.Select(i => i.Activity.ItemId).ToList();
                if (!(functionIds.All(tempFunctionIds.Contains) && tempFunctionIds.Count == functionIds.Count)) return false;

                var tempSpecialityIds = arg.ExperienceOnFoW2.Specialities.Select(i => i.Activity.ItemId).ToList();
                if (!(specialityIds.All(tempSpecialityIds.Contains) && tempSpecialityIds.Count == specialityIds.Count)) return false;
            }
            return true;
        }

        /// <summary>
        /// Rejects more than two ids, then counts FieldOfWork items whose ItemId is in the list, so
        /// any unknown id makes the counts differ; an empty list passes with zero.
        /// </summary>
        private bool CheckFOWValid(List<string> fieldOfWorks)
        {
            if (fieldOfWorks.Count > 2)
                return false;
            var items = validationRepository.GetItems<FieldOfWork>(x => fieldOfWorks.Contains(x.ItemId)).ToList();
            return items.Count == fieldOfWorks.Count;
        }
        /// <summary>
        /// Applies the same count check as CheckFOWValid, without the size limit.
        /// </summary>
        private bool CheckFOWIDsValid(List<string> fieldOfWorks)
        {
            var items = validationRepository.GetItems<FieldOfWork>(x => fieldOfWorks.Contains(x.ItemId)).ToList();
            return items.Count == fieldOfWorks.Count;
        }

        public override ValidationResult IsSatisfiedby(Job entity)
        {
            return Validate(entity);
        }

    }
}
