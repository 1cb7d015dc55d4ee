/*
 * Checks the text fields of a change-of-investment-strategy entity against a shared length check.
 * The constructor registers one rule per field. Each rule is skipped when its field is null or
 * empty, and every rule reports the same message. IsSatisfiedby then runs all registered rules
 * against an entity and returns the collected failures, so the rules must be set up in the
 * constructor before any call.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.Workflow;
using ObvaRen.Genesis.Framework.PDS;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class SgChangeOfInvestmentStrategyTagValidator: ITagSpecificValidator<SgChangeOfInvestmentStrategy>
    {
        public SgChangeOfInvestmentStrategyTagValidator()
        {
           
            // All eleven rules share this one message, so failures are told apart only by the
            // property they belong to.
            var maxLimitMessage = "Maximum character limit exceeded.";
            
            // The When guard lets a null or empty value pass without calling IsTextLengthValid, so
            // only non-empty text is length checked. A new field needs a line in this same pattern
            // to be covered.
            RuleFor(p => p.ContractNumber).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ContractNumber)).WithMessage(maxLimitMessage);
            RuleFor(p => p.FirstPolicyholderSalutation).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.FirstPolicyholderSalutation)).WithMessage(maxLimitMessage);
            RuleFor(p => p.FirstPolicyholderNameOrCorporateName).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.FirstPolicyholderNameOrCorporateName)).WithMessage(maxLimitMessage);
            RuleFor(p => p.FirstPolicyholderFirstName).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.FirstPolicyholderFirstName)).WithMessage(maxLimitMessage);
            RuleFor(p => p.FirstPolicyholderUniqueIdentityNumber).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.FirstPolicyholderUniqueIdentityNumber)).WithMessage(maxLimitMessage);
            RuleFor(p => p.SecondPolicyholderSalutation).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SecondPolicyholderSalutation)).WithMessage(maxLimitMessage);
            RuleFor(p => p.SecondPolicyholderNameOrCorporateName).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SecondPolicyholderNameOrCorporateName)).WithMessage(maxLimitMessage);
            RuleFor(p => p.SecondPolicyholderFirstName).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SecondPolicyholderFirstName)).WithMessage(maxLimitMessage);
            RuleFor(p => p.SecondPolicyholderUniqueIdentityNumber).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.SecondPolicyholderUniqueIdentityNumber)).WithMessage(maxLimitMessage);
            RuleFor(p => p.ProposedInvestmentStrategyOption).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ProposedInvestmentStrategyOption)).WithMessage(maxLimitMessage);
            RuleFor(p => p.ProposedInvestmentStrategyOptionDetails).Must(ValidatorHelpers.IsTextLengthValid).When(p => !string.IsNullOrEmpty(p.ProposedInvestmentStrategyOptionDetails)).WithMessage(maxLimitMessage);
       
        }
        /// <summary>
        /// Runs every rule added in the constructor. A valid entity yields a result with no errors;
        /// otherwise there is at most one error for each field that failed.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(SgChangeOfInvestmentStrategy entity)
        {
            return Validate(entity);
        }
     }
}
