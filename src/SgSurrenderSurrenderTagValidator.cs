/*
 * Checks the free-text fields of an SgSurrender entity against length limits using
 * FluentValidation rules that are registered once in the constructor. IsSatisfiedby then runs all
 * of those rules through the inherited Validate and hands back the combined result. Every rule is
 * guarded, so a null or empty field is skipped and passes. All fields except the reason go through
 * the shared ValidatorHelpers.IsTextLengthValid predicate, while the reason has its own fixed cap.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.Workflow;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class SgSurrenderSurrenderTagValidator : ITagSpecificValidator<SgSurrender>
    {

        public SgSurrenderSurrenderTagValidator()
        {

            // Every rule shares this one message, so a failure shows the same text whichever field
            // broke its limit.
            string message = "Maximum character exceeded.";

            // The When guard keeps null and empty strings away from the helper, so it only ever
            // judges non-empty text; the rules below follow the same pattern.
            RuleFor(p => p.SurrSurrenderType).Must(ValidatorHelpers.IsTextLengthValid).WithMessage(message)
                .When(p => !string.IsNullOrEmpty(p.SurrSurrenderType));

            RuleFor(p => p.SurrPartialSurrenderAmount).Must(ValidatorHelpers.IsTextLengthValid).WithMessage(message)
                .When(p => !string.IsNullOrEmpty(p.SurrPartialSurrenderAmount));

            RuleFor(p => p.SurrPartialSurrenderCurrency).Must(ValidatorHelpers.IsTextLengthValid).WithMessage(message)
                .When(p => !string.IsNullOrEmpty(p.SurrPartialSurrenderCurrency));

            RuleFor(p => p.SurrBankAccountHolders).Must(ValidatorHelpers.IsTextLengthValid).WithMessage(message)
                .When(p => !string.IsNullOrEmpty(p.SurrBankAccountHolders));

            RuleFor(p => p.SurrIBANAccountNumber).Must(ValidatorHelpers.IsTextLengthValid).WithMessage(message)
                .When(p => !string.IsNullOrEmpty(p.SurrIBANAccountNumber));

            RuleFor(p => p.SurrSurrenderCurrency).Must(ValidatorHelpers.IsTextLengthValid).WithMessage(message)
                .When(p => !string.IsNullOrEmpty(p.SurrSurrenderCurrency));

            RuleFor(p => p.SurrFinancialInstitutionName).Must(ValidatorHelpers.IsTextLengthValid).WithMessage(message)
                .When(p => !string.IsNullOrEmpty(p.SurrFinancialInstitutionName));

            RuleFor(p => p.SurrFinancialInstitutionBICCode).Must(ValidatorHelpers.IsTextLengthValid).WithMessage(message)
                .When(p => !string.IsNullOrEmpty(p.SurrFinancialInstitutionBICCode));

            RuleFor(p => p.SurrFinancialInstitutionStreetNameAndNumber).Must(ValidatorHelpers.IsTextLengthValid).WithMessage(message)
                .When(p => !string.IsNullOrEmpty(p.SurrFinancialInstitutionStreetNameAndNumber));

            RuleFor(p => p.SurrPostcodeAndTownOrCity).Must(ValidatorHelpers.IsTextLengthValid).WithMessage(message)
                .When(p => !string.IsNullOrEmpty(p.SurrPostcodeAndTownOrCity));

            RuleFor(p => p.SurrCountry).Must(ValidatorHelpers.IsTextLengthValid).WithMessage(message)
                .When(p => !string.IsNullOrEmpty(p.SurrCountry));

            RuleFor(p => p.SurrRelation).Must(ValidatorHelpers.IsTextLengthValid).WithMessage(message)
                .When(p => !string.IsNullOrEmpty(p.SurrRelation));

            RuleFor(p => p.SurrStreet).Must(ValidatorHelpers.IsTextLengthValid).WithMessage(message)
                .When(p => !string.IsNullOrEmpty(p.SurrStreet));

            RuleFor(p => p.SurrProof).Must(ValidatorHelpers.IsTextLengthValid).WithMessage(message)
                .When(p => !string.IsNullOrEmpty(p.SurrProof));

            // The reason uses the built-in cap instead of the helper: 5000 characters pass and
            // 5001 fail. WithMessage after When still sets the text of the MaximumLength check.
            RuleFor(p => p.SurrReasonForSurrender).MaximumLength(5000)
            .When(p => !string.IsNullOrEmpty(p.SurrReasonForSurrender)).WithMessage(message);

        }
        /// <summary>
        /// Runs every rule registered in the constructor and returns the collected failures as a
        /// result, without throwing.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(SgSurrender entity)
        {
            return base.Validate(entity);
        }

    }
}
