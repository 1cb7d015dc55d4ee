/*
 * Registers a maximum-length rule for each of the eight first- and second-witness fields of a
 * SupplementaryFormI. The constructor builds the rules once, and IsSatisfiedby passes the entity
 * to the base Validate, which applies them and collects the failures.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.Workflow;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class SupplementaryFormIWitnessTagValidator : ITagSpecificValidator<SupplementaryFormI>
    {
        public SupplementaryFormIWitnessTagValidator()
        {
            // All eight rules share this one message, so the property name in the failure is the
            // only thing that tells them apart.
            var length = "Maximum character exceeded.";
            // The When guard skips null or empty values, so a blank field always passes; only a
            // non-empty value that IsTextLengthValid rejects fails.
            RuleFor(p => p.WitnessFirstWitnessName).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.WitnessFirstWitnessName)).WithMessage(length);
            RuleFor(p => p.WitnessFirstWitnessNRIC).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.WitnessFirstWitnessNRIC)).WithMessage(length);
            RuleFor(p => p.WitnessFirstWitnessAddress).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.WitnessFirstWitnessAddress)).WithMessage(length);
            RuleFor(p => p.WitnessFirstWitnesTelephone).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.WitnessFirstWitnesTelephone)).WithMessage(length);
            RuleFor(p => p.WitnessSecondtWitnessName).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.WitnessSecondtWitnessName)).WithMessage(length);
            RuleFor(p => p.WitnessSecondtWitnessNRIC).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.WitnessSecondtWitnessNRIC)).WithMessage(length);
            RuleFor(p => p.WitnessSecondWitnessAddress).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.WitnessSecondWitnessAddress)).WithMessage(length);
            RuleFor(p => p.WitnessSecondWitnesTelephone).Must(ValidatorHelpers.IsTextLengthValid)
                .When(p => !string.IsNullOrEmpty(p.WitnessSecondWitnesTelephone))
                .WithMessage(length);
        }
        /// <summary>
        /// Runs the rules registered in the constructor, so an entity with every witness field
        /// blank returns a valid result.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(SupplementaryFormI entity)
        {

            return base.Validate(entity);
        }
    }
}
