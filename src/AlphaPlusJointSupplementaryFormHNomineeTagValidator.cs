/*
 * Checks the text fields of a SupplementaryFormH against a shared length check and reports each
 * field that fails with one common message. The fields are four nominees' name, NRIC, address,
 * relation and share, plus the total share and the additional copy value. The constructor
 * registers every rule once, and IsSatisfiedby then runs them all through Validate and returns the
 * collected result. Null or empty fields are skipped, so the validator only limits length and
 * never requires a field to be filled.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.Workflow;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Validates SupplementaryFormH instances only; RuleFor and Validate, used below, come from the
    /// base type rather than from this class.
    /// </summary>
    public class AlphaPlusJointSupplementaryFormHNomineeTagValidator : ITagSpecificValidator<SupplementaryFormH>
    {
        public AlphaPlusJointSupplementaryFormHNomineeTagValidator()
        {
            // All 22 rules share this one message, so a caller tells the failures apart by the
            // property name on each failure, not by the text.
            string errorMessage = "Maximum character limit exceeded.";

            // Every rule follows this pattern: When guards the Must, so IsTextLengthValid runs
            // only on non-empty text. For example, a null FirstNomineeName yields no failure,
            // while a value the helper rejects yields one failure for that property.
            RuleFor(p => p.FirstNomineeName)
               .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.FirstNomineeName))
               .WithMessage(errorMessage);

            RuleFor(p => p.FirstNomineeNRIC)
               .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.FirstNomineeNRIC))
               .WithMessage(errorMessage);

            RuleFor(p => p.FirstNomineeAddress)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.FirstNomineeAddress))
                .WithMessage(errorMessage);

            RuleFor(p => p.FirstNomineeRelation)
               .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.FirstNomineeRelation))
               .WithMessage(errorMessage);

            // The share is held as text and is checked here for length only; nothing in this class
            // tests whether it reads as a number.
            RuleFor(p => p.FirstNomineeShare)
               .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.FirstNomineeShare))
               .WithMessage(errorMessage);

            // The second, third and fourth nominee blocks repeat the first nominee's five rules
            // field for field, so a change to one nominee's rules should be mirrored in the others
            // to keep them alike.
            RuleFor(p => p.SecondNomineeName)
               .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SecondNomineeName))
               .WithMessage(errorMessage);

            RuleFor(p => p.SecondNomineeNRIC)
               .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SecondNomineeNRIC))
               .WithMessage(errorMessage);

            RuleFor(p => p.SecondNomineeAddress)
               .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SecondNomineeAddress))
               .WithMessage(errorMessage);

            RuleFor(p => p.SecondNomineeRelation)
               .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SecondNomineeRelation))
               .WithMessage(errorMessage);

            RuleFor(p => p.SecondNomineeShare)
               .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SecondNomineeShare))
               .WithMessage(errorMessage);

            RuleFor(p => p.ThirdNomineeName)
               .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ThirdNomineeName))
               .WithMessage(errorMessage);

            RuleFor(p => p.ThirdNomineeNRIC)
               .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ThirdNomineeNRIC))
               .WithMessage(errorMessage);

            RuleFor(p => p.ThirdNomineeAddress)
               .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ThirdNomineeAddress))
               .WithMessage(errorMessage);

            RuleFor(p => p.ThirdNomineeRelation)
               .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ThirdNomineeRelation))
               .WithMessage(errorMessage);

            RuleFor(p => p.ThirdNomineeShare)
               .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ThirdNomineeShare))
               .WithMessage(errorMessage);

            RuleFor(p => p.FourthNomineeName)
               .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.FourthNomineeName))
               .WithMessage(errorMessage);

            RuleFor(p => p.FourthNomineeNRIC)
               .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.FourthNomineeNRIC))
               .WithMessage(errorMessage);

            RuleFor(p => p.FourthNomineeAddress)
               .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.FourthNomineeAddress))
               .WithMessage(errorMessage);

            RuleFor(p => p.FourthNomineeRelation)
               .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.FourthNomineeRelation))
               .WithMessage(errorMessage);

            RuleFor(p => p.FourthNomineeShare)
               .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.FourthNomineeShare))
               .WithMessage(errorMessage);

            // TotalShare gets the same length check as the individual shares; nothing here
            // compares it with their sum.
            RuleFor(p => p.TotalShare)
              .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.TotalShare))
              .WithMessage(errorMessage);

            RuleFor(p => p.AdditionalCopyValue)
                .Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.AdditionalCopyValue))
                .WithMessage(errorMessage);
        }

        /// <summary>
        /// The entity goes straight to Validate, so every registered rule runs and all failures
        /// come back together in one ValidationResult.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(SupplementaryFormH entity)
        {
            return Validate(entity);
        }
    }
}
