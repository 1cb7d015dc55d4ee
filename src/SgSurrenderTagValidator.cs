/*
 * Checks an SgSurrender entity's text fields against one shared length rule, using
 * FluentValidation. The constructor registers one rule per string property. Each rule calls
 * ValidatorHelpers.IsTextLengthValid only when the value is non-empty, and reports the same
 * message when it fails. IsSatisfiedby then runs every registered rule through Validate and
 * returns the collected result. The rules therefore exist before any validation, because
 * construction always comes first.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.Workflow;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// The base type supplies FluentValidation's RuleFor and Validate. The rules registered here
    /// become that inherited rule set, and the class keeps no other state.
    /// </summary>
    public class SgSurrenderTagValidator : ITagSpecificValidator<SgSurrender>
    {
        public SgSurrenderTagValidator()
        {
            // All 26 rules share this one message. A failure is therefore told apart by the
            // property name FluentValidation attaches to it, not by its text.
            string errorMsg = "Maximum character limit exceeded.";
            // The When guard skips null and empty values, so a missing field never fails, and only
            // a present value reaches IsTextLengthValid. Example: an IdentifyContactNumber of ""
            // produces no error, while a value the helper rejects yields one failure for
            // IdentifyContactNumber.
            RuleFor(p => p.IdentifyContactNumber).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.IdentifyContactNumber)).WithMessage(errorMsg);
            RuleFor(p => p.IdentifyFirstPolicyHolderTitle).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.IdentifyFirstPolicyHolderTitle)).WithMessage(errorMsg);
            RuleFor(p => p.IdentifyfirstPolicyHolderCorporateName).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.IdentifyfirstPolicyHolderCorporateName)).WithMessage(errorMsg);
            RuleFor(p => p.IdentifyfirstPolicyHolderFirstName).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.IdentifyfirstPolicyHolderFirstName)).WithMessage(errorMsg);
            RuleFor(p => p.IdentifyfirstPolicyHolderTaxIdentification).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.IdentifyfirstPolicyHolderTaxIdentification)).WithMessage(errorMsg);
            RuleFor(p => p.IdentifyfirstPolicyHolderUniqueNo).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.IdentifyfirstPolicyHolderUniqueNo)).WithMessage(errorMsg);
            // These second-holder rules mirror the five first-holder rules above, one for one,
            // with the same guard and message.
            RuleFor(p => p.IdentifysecondPolicyHolderTitle).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.IdentifysecondPolicyHolderTitle)).WithMessage(errorMsg);
            RuleFor(p => p.IdentifysecondPolicyHolderCorporateName).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.IdentifysecondPolicyHolderCorporateName)).WithMessage(errorMsg);
            RuleFor(p => p.IdentifysecondPolicyHolderFirstName).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.IdentifysecondPolicyHolderFirstName)).WithMessage(errorMsg);
            RuleFor(p => p.IdentifysecondPolicyHolderTaxIdentification).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.IdentifysecondPolicyHolderTaxIdentification)).WithMessage(errorMsg);
            RuleFor(p => p.IdentifysecondPolicyHolderUniqueNo).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.IdentifysecondPolicyHolderUniqueNo)).WithMessage(errorMsg);
            // The surrender fields, including the amount and the currencies, are checked only for
            // text length. Nothing in this file parses the amount or checks a currency's form.
            RuleFor(p => p.SurrSurrenderType).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SurrSurrenderType)).WithMessage(errorMsg);
            RuleFor(p => p.SurrPartialSurrenderAmount).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SurrPartialSurrenderAmount)).WithMessage(errorMsg);
            RuleFor(p => p.SurrPartialSurrenderCurrency).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SurrPartialSurrenderCurrency)).WithMessage(errorMsg);
            RuleFor(p => p.SurrBankAccountHolders).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SurrBankAccountHolders)).WithMessage(errorMsg);
            RuleFor(p => p.SurrIBANAccountNumber).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SurrIBANAccountNumber)).WithMessage(errorMsg);
            RuleFor(p => p.SurrSurrenderCurrency).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SurrSurrenderCurrency)).WithMessage(errorMsg);
            RuleFor(p => p.SurrFinancialInstitutionName).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SurrFinancialInstitutionName)).WithMessage(errorMsg);
            RuleFor(p => p.SurrFinancialInstitutionBICCode).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SurrFinancialInstitutionBICCode)).WithMessage(errorMsg);
            RuleFor(p => p.SurrFinancialInstitutionStreetNameAndNumber).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SurrFinancialInstitutionStreetNameAndNumber)).WithMessage(errorMsg);
            RuleFor(p => p.SurrPostcodeAndTownOrCity).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SurrPostcodeAndTownOrCity)).WithMessage(errorMsg);
            RuleFor(p => p.SurrCountry).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SurrCountry)).WithMessage(errorMsg);
            RuleFor(p => p.SurrRelation).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SurrRelation)).WithMessage(errorMsg);
            RuleFor(p => p.SurrReasonForSurrender).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SurrReasonForSurrender)).WithMessage(errorMsg);
            RuleFor(p => p.SurrStreet).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SurrStreet)).WithMessage(errorMsg);
            // A string property on SgSurrender gets no length check unless a rule like these is
            // registered for it.
            RuleFor(p => p.SurrProof).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SurrProof)).WithMessage(errorMsg);


        }

        /// <summary>
        /// The caller's entry point adds nothing beyond running the rules. The returned result's
        /// IsValid is false whenever at least one non-empty field is rejected by the helper.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(SgSurrender entity)
        {
            // Validate evaluates every registered rule and gathers each failure. Several oversized
            // fields therefore produce several errors, each carrying the shared message.
            return Validate(entity);
        }
    }
}
