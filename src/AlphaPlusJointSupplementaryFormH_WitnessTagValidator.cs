/*
 * Checks the eight witness text fields of a SupplementaryFormH for length, using FluentValidation
 * rules. The constructor registers one rule per field. Each rule is skipped when its field is null
 * or empty, so ValidatorHelpers.IsTextLengthValid only ever sees non-empty text. IsSatisfiedby
 * then runs every registered rule through Validate and returns the combined result.
 */
using ObvaRen.Entities.Series.Two.Workflow;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using FluentValidation;
using Newtonsoft.Json;
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.TagValidators.Series.Two {
    public class AlphaPlusJointSupplementaryFormHWitnessTagValidator : ITagSpecificValidator<SupplementaryFormH> {
        public AlphaPlusJointSupplementaryFormHWitnessTagValidator() {
            // One shared message, so every failure from this validator reads the same whichever
            // witness field overflowed.
            var message = "Maximum character limit exceeded.";

            // Each field below repeats this pattern: Must holds the length test, When limits it to
            // non-empty values, and WithMessage sets the failure text.
            RuleFor(p => p.FirstWitnessName)
                .Must(e => ValidatorHelpers.IsTextLengthValid(e))
                .When(p => !string.IsNullOrEmpty(p.FirstWitnessName))
                .WithMessage(message);

            RuleFor(p => p.FirstWitnessNRIC)
                .Must(e => ValidatorHelpers.IsTextLengthValid(e))
                .When(p => !string.IsNullOrEmpty(p.FirstWitnessNRIC))
                .WithMessage(message);

            RuleFor(p => p.FirstWitnessAddress)
                .Must(e => ValidatorHelpers.IsTextLengthValid(e))
                .When(p => !string.IsNullOrEmpty(p.FirstWitnessAddress))
                .WithMessage(message);

            RuleFor(p => p.FirstWitnesTelephone)
                .Must(e => ValidatorHelpers.IsTextLengthValid(e))
                .When(p => !string.IsNullOrEmpty(p.FirstWitnesTelephone))
                .WithMessage(message);

            RuleFor(p => p.SecondtWitnessName)
                .Must(e => ValidatorHelpers.IsTextLengthValid(e))
                .When(p => !string.IsNullOrEmpty(p.SecondtWitnessName))
                .WithMessage(message);

            RuleFor(p => p.SecondtWitnessNRIC)
                .Must(e => ValidatorHelpers.IsTextLengthValid(e))
                .When(p => !string.IsNullOrEmpty(p.SecondtWitnessNRIC))
                .WithMessage(message);

            RuleFor(p => p.SecondWitnessAddress)
                .Must(e => ValidatorHelpers.IsTextLengthValid(e))
                .When(p => !string.IsNullOrEmpty(p.SecondWitnessAddress))
                .WithMessage(message);

            RuleFor(p => p.SecondWitnesTelephone)
                .Must(e => ValidatorHelpers.IsTextLengthValid(e))
                .When(p => !string.IsNullOrEmpty(p.SecondWitnesTelephone))
                .WithMessage(message);
        }

        /// <summary>
        /// Entry point for the tag framework. It delegates to the inherited Validate, which
        /// evaluates every rule from the constructor and reports each failing property separately.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(SupplementaryFormH entity) {
            return Validate(entity);
        }
    }
}
