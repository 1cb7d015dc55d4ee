/*
 * Checks that five optional insurance text fields on SupplementaryFormI stay within what
 * ValidatorHelpers.IsTextLengthValid accepts, and reports one shared message for any field that
 * does not. The constructor builds the rules, and IsSatisfiedby runs them through Validate without
 * any injected services.
 */
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.Workflow;

namespace ObvaRen.TagValidators.Series.Two
{
    public class SupplementaryFormIInstructionsTagValidator : ITagSpecificValidator<SupplementaryFormI>
    {
        public SupplementaryFormIInstructionsTagValidator()
        {
            // All five rules share this one message, so the result repeats it once for each
            // failing field.
            var maxLengthExceededMessage = "Maximum character exceeded.";

            // The When condition skips null or empty values, so an absent field never fails and
            // only a non-empty value reaches the length check.
            RuleFor(p => p.InsPlanName)
                .Must(ValidatorHelpers.IsTextLengthValid)
                .When(p => !string.IsNullOrEmpty(p.InsPlanName))
                .WithMessage(maxLengthExceededMessage);

            RuleFor(p => p.InsSumAssured)
                .Must(ValidatorHelpers.IsTextLengthValid)
                .When(p => !string.IsNullOrEmpty(p.InsSumAssured))
                .WithMessage(maxLengthExceededMessage);

            RuleFor(p => p.InsInsurerName)
                .Must(ValidatorHelpers.IsTextLengthValid)
                .When(p => !string.IsNullOrEmpty(p.InsInsurerName))
                .WithMessage(maxLengthExceededMessage);

            RuleFor(p => p.InsPolicyholderName)
                .Must(ValidatorHelpers.IsTextLengthValid)
                .When(p => !string.IsNullOrEmpty(p.InsPolicyholderName))
                .WithMessage(maxLengthExceededMessage);

            RuleFor(p => p.InsNric)
                .Must(ValidatorHelpers.IsTextLengthValid)
                .When(p => !string.IsNullOrEmpty(p.InsNric))
                .WithMessage(maxLengthExceededMessage);
        }

        public override ValidationResult IsSatisfiedby(SupplementaryFormI entity)
        {
            return Validate(entity);
        }
    }
}
