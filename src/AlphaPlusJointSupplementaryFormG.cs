/*
 * Checks the text fields of a SupplementaryFormG: five fields must pass the shared
 * ValidatorHelpers.IsTextLengthValid check, and AmendedDetails is capped at 5000 characters. A
 * field that is null or empty skips its check, and every failure reports the same message.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.Workflow;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AlphaPlusJointSupplementaryFormGTagValidator : ITagSpecificValidator<SupplementaryFormG>
    {
        public AlphaPlusJointSupplementaryFormGTagValidator()
        {
            string maxCharErrorMessage = "Maximum character limit exceeded.";

            // ApplyConditionTo.AllValidators places the non-empty condition on the Must as well,
            // so IsTextLengthValid never sees a null or empty value.
            RuleFor(p => p.PolicyNumber).Must(ValidatorHelpers.IsTextLengthValid)
            .When(p => !string.IsNullOrEmpty(p.PolicyNumber), ApplyConditionTo.AllValidators).WithMessage(maxCharErrorMessage);

            RuleFor(p => p.InsuredPersonFullName).Must(ValidatorHelpers.IsTextLengthValid)
            .When(p => !string.IsNullOrEmpty(p.InsuredPersonFullName), ApplyConditionTo.AllValidators).WithMessage(maxCharErrorMessage);

            RuleFor(p => p.InsuredPersonGivenDoc).Must(ValidatorHelpers.IsTextLengthValid)
            .When(p => !string.IsNullOrEmpty(p.InsuredPersonGivenDoc), ApplyConditionTo.AllValidators).WithMessage(maxCharErrorMessage);

            RuleFor(p => p.PolicyholderFullName).Must(ValidatorHelpers.IsTextLengthValid)
            .When(p => !string.IsNullOrEmpty(p.PolicyholderFullName), ApplyConditionTo.AllValidators).WithMessage(maxCharErrorMessage);

            RuleFor(p => p.PolicyholderUniqueIdNo).Must(ValidatorHelpers.IsTextLengthValid)
            .When(p => !string.IsNullOrEmpty(p.PolicyholderUniqueIdNo), ApplyConditionTo.AllValidators).WithMessage(maxCharErrorMessage);

            // A fixed cap instead of the shared helper: a 5000-character value passes and a
            // 5001-character value fails.
            RuleFor(p => p.AmendedDetails).MaximumLength(5000)
           .When(p => !string.IsNullOrEmpty(p.AmendedDetails), ApplyConditionTo.AllValidators).WithMessage(maxCharErrorMessage);
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(SupplementaryFormG entity)
        {
            return Validate(entity);
        }
    }
}
