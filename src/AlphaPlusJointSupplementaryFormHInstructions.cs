/*
 * Checks five free-text fields of a SupplementaryFormH with the shared
 * ValidatorHelpers.IsTextLengthValid rule. Any field that is null or empty is skipped, each
 * failure reports the same message, and IsSatisfiedby returns the result of Validate.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.Workflow;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AlphaPlusJointSupplementaryFormHInstructionsTagValidator : ITagSpecificValidator<SupplementaryFormH>
    {
        public AlphaPlusJointSupplementaryFormHInstructionsTagValidator()
        {
            string maxCharErrorMessage = "Maximum character limit exceeded.";

            RuleFor(p => p.PlanName).Must(ValidatorHelpers.IsTextLengthValid)
            .When(p => !string.IsNullOrEmpty(p.PlanName), ApplyConditionTo.AllValidators).WithMessage(maxCharErrorMessage);

            RuleFor(p => p.SumAssured).Must(ValidatorHelpers.IsTextLengthValid)
            .When(p => !string.IsNullOrEmpty(p.SumAssured), ApplyConditionTo.AllValidators).WithMessage(maxCharErrorMessage);

            RuleFor(p => p.InsurerName).Must(ValidatorHelpers.IsTextLengthValid)
            .When(p => !string.IsNullOrEmpty(p.InsurerName), ApplyConditionTo.AllValidators).WithMessage(maxCharErrorMessage);

            RuleFor(p => p.PolicyholderName).Must(ValidatorHelpers.IsTextLengthValid)
            .When(p => !string.IsNullOrEmpty(p.PolicyholderName), ApplyConditionTo.AllValidators).WithMessage(maxCharErrorMessage);

            // Nric is held as text here and gets the same length check as the names, with no check
            // on its format.
            RuleFor(p => p.Nric).Must(ValidatorHelpers.IsTextLengthValid)
            .When(p => !string.IsNullOrEmpty(p.Nric), ApplyConditionTo.AllValidators).WithMessage(maxCharErrorMessage);
        }

        /// <summary>
        /// A form with every field empty yields a result with no errors from these rules.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(SupplementaryFormH entity)
        {
            return Validate(entity);
        }
    }
}
