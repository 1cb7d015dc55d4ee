/*
 * Checks the first and second trustee fields of a SupplementaryFormH against FluentValidation
 * rules built once in the constructor. Text fields pass through a shared length check and the two
 * date-of-birth fields through a date check. Each rule runs only when its value is non-empty, so
 * blank fields never produce errors. Callers reach the rules through IsSatisfiedby, which
 * evaluates every rule and returns all failures together in one result.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.Workflow;
using ObvaRen.Genesis.Framework.PDS.TagValidator;


namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Tag-specific validator whose RuleFor and Validate members come from its base type; it
    /// registers eighteen rules, nine per trustee, in a fixed first-then-second order.
    /// </summary>
    public class AlphaPlusJointSupplementaryFormHTrusteeTagValidator : ITagSpecificValidator<SupplementaryFormH>
    {
        public AlphaPlusJointSupplementaryFormHTrusteeTagValidator()
        {
            // Every rule below, including the two date checks, reports this same text on failure.
            var errorMessage = "Maximum character limit exceeded.";
            // Pattern used by each text rule: the When guard skips null or "" values, so a missing
            // name passes, while a non-empty name is accepted only if
            // ValidatorHelpers.IsTextLengthValid returns true for it.
            RuleFor(p => p.FirstTrusteeName)
            .Must(ValidatorHelpers.IsTextLengthValid)
                                .When(p => !string.IsNullOrEmpty(p.FirstTrusteeName))
                                .WithMessage(errorMessage);
            RuleFor(p => p.FirstTrusteeNRIC)
            .Must(ValidatorHelpers.IsTextLengthValid)
                                .When(p => !string.IsNullOrEmpty(p.FirstTrusteeNRIC))
                                .WithMessage(errorMessage);
            // The date of birth is validated through its string form, so the When guard skips the
            // check whenever ToString yields an empty string, and IsValidDate judges only that
            // text.
            RuleFor(p => p.FirstTrusteeDOB.ToString())
            .Must(ValidatorHelpers.IsValidDate)
                                .When(p => !string.IsNullOrEmpty(p.FirstTrusteeDOB.ToString()))
                                .WithMessage(errorMessage);
            RuleFor(p => p.FirstTrusteeUniqueEntity)
            .Must(ValidatorHelpers.IsTextLengthValid)
                                .When(p => !string.IsNullOrEmpty(p.FirstTrusteeUniqueEntity))
                                .WithMessage(errorMessage);
            // The incorporation date is held as text and only length-checked here, not parsed as a
            // date like the birth dates.
            RuleFor(p => p.FirstTrusteeDateOfIncorporation)
            .Must(ValidatorHelpers.IsTextLengthValid)
                                .When(p => !string.IsNullOrEmpty(p.FirstTrusteeDateOfIncorporation))
                                .WithMessage(errorMessage);
            RuleFor(p => p.FirstTrusteeAddress)
            .Must(ValidatorHelpers.IsTextLengthValid)
                                .When(p => !string.IsNullOrEmpty(p.FirstTrusteeAddress))
                                .WithMessage(errorMessage);
            RuleFor(p => p.FirstTrusteeTelephone)
            .Must(ValidatorHelpers.IsTextLengthValid)
                                .When(p => !string.IsNullOrEmpty(p.FirstTrusteeTelephone))
                                .WithMessage(errorMessage);
            RuleFor(p => p.FirstTrusteeCompanyName)
            .Must(ValidatorHelpers.IsTextLengthValid)
                                .When(p => !string.IsNullOrEmpty(p.FirstTrusteeCompanyName))
                                .WithMessage(errorMessage);
            RuleFor(p => p.FirstTrusteeCompanyDesignation)
            .Must(ValidatorHelpers.IsTextLengthValid)
                                .When(p => !string.IsNullOrEmpty(p.FirstTrusteeCompanyDesignation))
                                .WithMessage(errorMessage);
            // The second trustee block repeats the first one field for field, so any change to a
            // first-trustee rule needs the matching change here to keep both trustees treated
            // alike.
            RuleFor(p => p.SecondTrusteeName)
            .Must(ValidatorHelpers.IsTextLengthValid)
                                .When(p => !string.IsNullOrEmpty(p.SecondTrusteeName))
                                .WithMessage(errorMessage);
            RuleFor(p => p.SecondTrusteeNRIC)
            .Must(ValidatorHelpers.IsTextLengthValid)
                                .When(p => !string.IsNullOrEmpty(p.SecondTrusteeNRIC))
                                .WithMessage(errorMessage);
            // Same string-based date check as for the first trustee, guarded the same way.
            RuleFor(p => p.SecondTrusteeDOB.ToString())
            .Must(ValidatorHelpers.IsValidDate)
                                .When(p => !string.IsNullOrEmpty(p.SecondTrusteeDOB.ToString()))
                                .WithMessage(errorMessage);
            RuleFor(p => p.SecondTrusteeUniqueEntity)
            .Must(ValidatorHelpers.IsTextLengthValid)
                                .When(p => !string.IsNullOrEmpty(p.SecondTrusteeUniqueEntity))
                                .WithMessage(errorMessage);
            RuleFor(p => p.SecondTrusteeDateOfIncorporation)
            .Must(ValidatorHelpers.IsTextLengthValid)
                                .When(p => !string.IsNullOrEmpty(p.SecondTrusteeDateOfIncorporation))
                                .WithMessage(errorMessage);
            RuleFor(p => p.SecondTrusteeAddress)
            .Must(ValidatorHelpers.IsTextLengthValid)
                                .When(p => !string.IsNullOrEmpty(p.SecondTrusteeAddress))
                                .WithMessage(errorMessage);
            RuleFor(p => p.SecondTrusteeTelephone)
            .Must(ValidatorHelpers.IsTextLengthValid)
                                .When(p => !string.IsNullOrEmpty(p.SecondTrusteeTelephone))
                                .WithMessage(errorMessage);
            RuleFor(p => p.SecondTrusteeCompanyName)
            .Must(ValidatorHelpers.IsTextLengthValid)
                                .When(p => !string.IsNullOrEmpty(p.SecondTrusteeCompanyName))
                                .WithMessage(errorMessage);
            RuleFor(p => p.SecondTrusteeCompanyDesignation)
            .Must(ValidatorHelpers.IsTextLengthValid)
                                .When(p => !string.IsNullOrEmpty(p.SecondTrusteeCompanyDesignation))
                                .WithMessage(errorMessage);

        }
        /// <summary>
        /// Entry point for the tag validator contract; it returns a result rather than throwing,
        /// leaving callers to inspect IsValid and Errors.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(SupplementaryFormH entity)
        {
            // Runs every rule registered in the constructor against the entity, so one call
            // reports failures for both trustees at once.
            return Validate(entity);
        }

    }
}
