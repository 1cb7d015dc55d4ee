/*
 * Checks the lengths of the nominee section's text fields on a SupplementaryFormI. The constructor
 * registers one rule per field: four nominee slots with the same nine fields each, then total
 * share, additional copy and first witness name, for 39 rules. Each rule runs
 * ValidatorHelpers.IsTextLengthValid only when its field holds a non-empty string, and reports one
 * shared message on failure. IsSatisfiedby is the entry point callers use; it runs every
 * registered rule against the entity and returns the collected result.
 */
using System;
using FluentValidation;
using ObvaRen.Entities.Series.Two.Workflow;
using ObvaRen.TagValidators;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Rules live in the instance, so building one validator and calling IsSatisfiedby many times
    /// reuses the same rule set; adding a field means adding a RuleFor call in the constructor, or
    /// it is simply never checked.
    /// </summary>
    public class SupplementaryFormINomineeTagValidator : ITagSpecificValidator<SupplementaryFormI>
    {
        /// <summary>
        /// All rules are registered here and nowhere else, so the rule set is fixed once
        /// construction finishes; the order of RuleFor calls sets the order in which failures
        /// appear in the result.
        /// </summary>
        public SupplementaryFormINomineeTagValidator()
        {
            // One message string is shared by all 39 rules, so a failure says only that a limit
            // was exceeded, and the failing property is identified by the failure's property name,
            // not by the text.
            var charecterMessageVal = "Maximum character exceeded.";
            // The When guard skips the length check for null or empty values, so a blank field
            // never produces an error and the helper only ever receives strings of at least one
            // character. For example, NomineeFirstNomineeIs = null adds no failure, while a
            // non-empty value that the helper rejects adds one failure for that property.
            RuleFor(p => p.NomineeFirstNomineeIs).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeFirstNomineeIs));
            RuleFor(p => p.NomineeFirstNomineeIndividualName).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeFirstNomineeIndividualName));
            RuleFor(p => p.NomineeFirstNomineeIndividualNRIC).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeFirstNomineeIndividualNRIC));
            RuleFor(p => p.NomineeFirstNomineeIndividualAddress).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeFirstNomineeIndividualAddress));
            RuleFor(p => p.NomineeFirstNomineeIndividualShare).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeFirstNomineeIndividualShare));
            RuleFor(p => p.NomineeFirstNomineeNotIndividualName).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeFirstNomineeNotIndividualName));
            RuleFor(p => p.NomineeFirstNomineeNotIndividualUniqueEntity).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeFirstNomineeNotIndividualUniqueEntity));
            RuleFor(p => p.NomineeFirstNomineeNotIndividualAddress).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeFirstNomineeNotIndividualAddress));
            RuleFor(p => p.NomineeFirstNomineeNotIndividualShare).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeFirstNomineeNotIndividualShare));

            // The second slot repeats the first slot's nine fields with the same guard and
            // message; only the property names differ.
            RuleFor(p => p.NomineeSecondNomineeIs).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeSecondNomineeIs));
            RuleFor(p => p.NomineeSecondNomineeIndividualName).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeSecondNomineeIndividualName));
            RuleFor(p => p.NomineeSecondNomineeIndividualNRIC).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeSecondNomineeIndividualNRIC));
            RuleFor(p => p.NomineeSecondNomineeIndividualAddress).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeSecondNomineeIndividualAddress));
            RuleFor(p => p.NomineeSecondNomineeIndividualShare).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeSecondNomineeIndividualShare));
            RuleFor(p => p.NomineeSecondNomineeNotIndividualName).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeSecondNomineeNotIndividualName));
            RuleFor(p => p.NomineeSecondNomineeNotIndividualUniqueEntity).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeSecondNomineeNotIndividualUniqueEntity));
            RuleFor(p => p.NomineeSecondNomineeNotIndividualAddress).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeSecondNomineeNotIndividualAddress));
            RuleFor(p => p.NomineeSecondNomineeNotIndividualShare).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeSecondNomineeNotIndividualShare));

            // The third slot follows the same nine-field pattern, so a change to one slot's rules
            // has to be copied into all four to keep them alike.
            RuleFor(p => p.NomineeThirdNomineeIs).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeThirdNomineeIs));
            RuleFor(p => p.NomineeThirdNomineeIndividualName).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeThirdNomineeIndividualName));
            RuleFor(p => p.NomineeThirdNomineeIndividualNRIC).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeThirdNomineeIndividualNRIC));
            RuleFor(p => p.NomineeThirdNomineeIndividualAddress).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeThirdNomineeIndividualAddress));
            RuleFor(p => p.NomineeThirdNomineeIndividualShare).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeThirdNomineeIndividualShare));
            RuleFor(p => p.NomineeThirdNomineeNotIndividualName).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeThirdNomineeNotIndividualName));
            RuleFor(p => p.NomineeThirdNomineeNotIndividualUniqueEntity).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeThirdNomineeNotIndividualUniqueEntity));
            RuleFor(p => p.NomineeThirdNomineeNotIndividualAddress).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeThirdNomineeNotIndividualAddress));
            RuleFor(p => p.NomineeThirdNomineeNotIndividualShare).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeThirdNomineeNotIndividualShare));

            // The fourth and last nominee slot; there is no rule for a fifth slot, so any extra
            // fields on the entity go unchecked.
            RuleFor(p => p.NomineeFourthNomineeIs).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeFourthNomineeIs));
            RuleFor(p => p.NomineeFourthNomineeIndividualName).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeFourthNomineeIndividualName));
            RuleFor(p => p.NomineeFourthNomineeIndividualNRIC).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeFourthNomineeIndividualNRIC));
            RuleFor(p => p.NomineeFourthNomineeIndividualAddress).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeFourthNomineeIndividualAddress));
            RuleFor(p => p.NomineeFourthNomineeIndividualShare).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeFourthNomineeIndividualShare));
            RuleFor(p => p.NomineeFourthNomineeNotIndividualName).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeFourthNomineeNotIndividualName));
            RuleFor(p => p.NomineeFourthNomineeNotIndividualUniqueEntity).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeFourthNomineeNotIndividualUniqueEntity));
            RuleFor(p => p.NomineeFourthNomineeNotIndividualAddress).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeFourthNomineeNotIndividualAddress));
            RuleFor(p => p.NomineeFourthNomineeNotIndividualShare).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeFourthNomineeNotIndividualShare));

            // The total share is validated only as text length like the other fields; nothing here
            // compares it with the per-nominee share fields or checks that it is numeric.
            RuleFor(p => p.NomineeTotalShare).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeTotalShare));
            // Same guarded length check as the nominee fields; an empty value is skipped.
            RuleFor(p => p.NomineeAdditionalCopy).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeAdditionalCopy));
            // The last rule registered, so a failure here comes after all nominee failures in the
            // result.
            RuleFor(p => p.NomineeFirstWitnessName).Must(ValidatorHelpers.IsTextLengthValid)
                .WithMessage(charecterMessageVal).When(p => !String.IsNullOrEmpty(p.NomineeFirstWitnessName));
        }
        /// <summary>
        /// Fulfils the validator contract required by the base type by delegating to
        /// FluentValidation's Validate, so callers get a ValidationResult rather than an exception.
        /// An entity with every field empty yields a valid result, because every rule's guard skips
        /// it.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(SupplementaryFormI entity)
        {
            // Validate runs all registered rules and gathers every failure instead of stopping at
            // the first, so one call can report several over-long fields together.
            return this.Validate(entity);
        }
    }
}
