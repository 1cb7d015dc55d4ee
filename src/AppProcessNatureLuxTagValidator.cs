/*
 * Checks one entity's answers for a contract section and returns every failure found in a single
 * pass, without stopping at the first. IsSatisfiedby reads each value from the entity by key at
 * the start, then runs a fixed series of checks. Each check adds a ValidationFailure named after
 * its key when the value is null, empty or rejected by ValidatorHelpers.IsTextLengthValid. Some
 * values are required in every case, while others are required only when a selector equals a given
 * code, such as the currency type, the two advisory fee types or the specific-instruction answer.
 * The class has no fields, so nothing carries over between calls, and the order of the checks only
 * sets the order of the failures.
 */
using FluentValidation;
using FluentValidation.Results;
using System.Collections.Generic;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Overrides IsSatisfiedby from its base type to validate one form section. The base type's
    /// other members are not used here.
    /// </summary>
    public class AppProcessNatureLuxTagValidator : ObvaRen.Genesis.Framework.PDS.TagValidator.ITagSpecificValidator
    {
        /// <summary>
        /// Takes the entity to check and returns a FluentValidation result. The result is valid
        /// only when no check added a failure.
        /// </summary>
        public override ValidationResult IsSatisfiedby(ObvaRen.Genesis.Framework.PDS.Entity.EntityBase entity)
        {
            // Every check below appends to this list, and none of them returns early. An entity
            // that passes everything therefore yields a result with no errors.
            List<ValidationFailure> failures = new List<ValidationFailure>();
            // All values are read before any check runs, so later checks compare only these local
            // copies. The keys are plain strings that must match the entity's stored names
            // exactly, and nothing here confirms that a key exists.
            string _PolicyType = entity.GetValue<string>("PolicyType");
            string _NContractLaw = entity.GetValue<string>("NContractLaw");
            string _NCurrencyType = entity.GetValue<string>("NCurrencyType");
            string _NCurrencyTypeOther = entity.GetValue<string>("NCurrencyTypeOther ");
            string _NInitialPremium = entity.GetValue<string>("NInitialPremium ");
            string _NInitialCurrency = entity.GetValue<string>("NInitialCurrency");
            // This flag is read as a bool, not as a string, and it alone decides whether the
            // free-text purpose answer is required.
            bool _NPurposeOfTheInsuranceOtherT = entity.GetValue<bool>("NPurposeOfTheInsuranceOtherT ");
            string _NPurposeOfTheInsuranceOther = entity.GetValue<string>("NPurposeOfTheInsuranceOther ");
            string _NInitialOnTheContract = entity.GetValue<string>("NInitialOnTheContract ");
            string _NInitialOnTheContractValue = entity.GetValue<string>("NInitialOnTheContractValue ");
            string _NIntermediaryInitialOnTheContract = entity.GetValue<string>("NIntermediaryInitialOnTheContract ");
            string _NIntermediaryInitialOnTheContractValue = entity.GetValue<string>("NIntermediaryInitialOnTheContractValue ");
            string _NDedicatedFunds = entity.GetValue<string>("NDedicatedFunds ");
            string _NDedicatedFundsValue = entity.GetValue<string>("NDedicatedFundsValue ");
            string _NExternalFunds = entity.GetValue<string>("NExternalFunds ");
            string _NExternalFundsValue = entity.GetValue<string>("NExternalFundsValue ");
            string _NInternalCollectiveInsuranceFunds = entity.GetValue<string>("NInternalCollectiveInsuranceFunds ");
            string _NInternalCollectiveInsuranceFundsValue = entity.GetValue<string>("NInternalCollectiveInsuranceFundsValue ");
            string _NIntermediaryOnTheContract = entity.GetValue<string>("NIntermediaryOnTheContract ");
            string _NIntermediaryOnTheContractValue = entity.GetValue<string>("NIntermediaryOnTheContractValue ");
            string _NIntermediaryDedicatedFunds = entity.GetValue<string>("NIntermediaryDedicatedFunds ");
            string _NIntermediaryDedicatedFundsValue = entity.GetValue<string>("NIntermediaryDedicatedFundsValue ");
            string _NIntermediaryExternalFunds = entity.GetValue<string>("NIntermediaryExternalFunds ");
            string _NIntermediaryExternalFundsValue = entity.GetValue<string>("NIntermediaryExternalFundsValue ");
            string _NIntermediaryInternalCollectiveInsuranceFunds = entity.GetValue<string>("NIntermediaryInternalCollectiveInsuranceFunds ");
            string _NIntermediaryInternalCollectiveInsuranceFundsValue = entity.GetValue<string>("NIntermediaryInternalCollectiveInsuranceFundsValue ");
            string _NSpecificInstruction = entity.GetValue<string>("NSpecificInstruction ");
            string _AnnualAdvisoryFeesType = entity.GetValue<string>("AnnualAdvisoryFeesType");
            string _AnnualAdvisoryFeesTypeIntermediary = entity.GetValue<string>("AnnualAdvisoryFeesTypeIntermediary");
            string _SpecificInstruction = entity.GetValue<string>("SpecificInstruction");

            // Field validations: ensure correct null handling and validator usage
            if (string.IsNullOrEmpty(_PolicyType) || !ValidatorHelpers.IsTextLengthValid(_PolicyType))
            {
                // Each failure takes its key as the property name, and every failure carries the
                // same generic message. The name is therefore the only thing that tells one
                // failure from another.
                failures.Add(new ValidationFailure("PolicyType", "Validation failed."));
            }
            // Conditional validation for PolicyType
            if (string.IsNullOrEmpty(_PolicyType) || !ValidatorHelpers.IsTextLengthValid(_PolicyType))
            {
                failures.Add(new ValidationFailure("PolicyType", "Validation failed."));
            }
            // Contract law is required for every entity, whatever the selectors hold.
            if (string.IsNullOrEmpty(_NContractLaw) || !ValidatorHelpers.IsTextLengthValid(_NContractLaw))
            {
                failures.Add(new ValidationFailure("NContractLaw", "Validation failed."));
            }
            // The currency type must be present, and its value also chooses whether the free-text
            // currency below is needed.
            if (string.IsNullOrEmpty(_NCurrencyType) || !ValidatorHelpers.IsTextLengthValid(_NCurrencyType))
            {
                failures.Add(new ValidationFailure("NCurrencyType", "Validation failed."));
            }
            // Conditional validation for NCurrencyType
            if (_NCurrencyType == "OTHER")
            {
                // Only the exact code OTHER makes the free-text currency required, because == on
                // strings is ordinal and case-sensitive. For example, NCurrencyType "OTHER" with
                // an empty NCurrencyTypeOther adds one failure named NCurrencyTypeOther. "Other"
                // or null skips this check.
                if (string.IsNullOrEmpty(_NCurrencyTypeOther) || !ValidatorHelpers.IsTextLengthValid(_NCurrencyTypeOther))
                {
                    failures.Add(new ValidationFailure("NCurrencyTypeOther", "Validation failed."));
                }
            }
            // The initial premium is checked only as text. It is not parsed as a number and no
            // range is applied, so any non-empty string that IsTextLengthValid accepts passes.
            if (string.IsNullOrEmpty(_NInitialPremium) || !ValidatorHelpers.IsTextLengthValid(_NInitialPremium))
            {
                failures.Add(new ValidationFailure("NInitialPremium", "Validation failed."));
            }
            // The initial currency is required with no condition.
            if (string.IsNullOrEmpty(_NInitialCurrency) || !ValidatorHelpers.IsTextLengthValid(_NInitialCurrency))
            {
                failures.Add(new ValidationFailure("NInitialCurrency", "Validation failed."));
            }
            // Conditional validation for NPurposeOfTheInsuranceOtherT
            if (_NPurposeOfTheInsuranceOtherT)
            {
                // When the purpose flag is false, the free-text purpose is not examined at all,
                // whatever it holds.
                if (string.IsNullOrEmpty(_NPurposeOfTheInsuranceOther) || !ValidatorHelpers.IsTextLengthValid(_NPurposeOfTheInsuranceOther))
                {
                    failures.Add(new ValidationFailure("NPurposeOfTheInsuranceOther", "Validation failed."));
                }
            }
            // The initial-on-the-contract entry and its value are checked separately, so a missing
            // value adds exactly one failure even when the entry itself is fine.
            if (string.IsNullOrEmpty(_NInitialOnTheContract) || !ValidatorHelpers.IsTextLengthValid(_NInitialOnTheContract))
            {
                failures.Add(new ValidationFailure("NInitialOnTheContract", "Validation failed."));
            }
            if (string.IsNullOrEmpty(_NInitialOnTheContractValue) || !ValidatorHelpers.IsTextLengthValid(_NInitialOnTheContractValue))
            {
                failures.Add(new ValidationFailure("NInitialOnTheContractValue", "Validation failed."));
            }
            // The intermediary's initial entry and value follow the same rule as the pair above,
            // and no selector applies to them.
            if (string.IsNullOrEmpty(_NIntermediaryInitialOnTheContract) || !ValidatorHelpers.IsTextLengthValid(_NIntermediaryInitialOnTheContract))
            {
                failures.Add(new ValidationFailure("NIntermediaryInitialOnTheContract", "Validation failed."));
            }
            if (string.IsNullOrEmpty(_NIntermediaryInitialOnTheContractValue) || !ValidatorHelpers.IsTextLengthValid(_NIntermediaryInitialOnTheContractValue))
            {
                failures.Add(new ValidationFailure("NIntermediaryInitialOnTheContractValue", "Validation failed."));
            }
            // Conditional validation for AnnualAdvisoryFeesType
            if (_AnnualAdvisoryFeesType == "dedicated_fund")
            {
                // Under the dedicated_fund fee type, both the fund entry and its value are
                // required, and each adds its own failure. For example, both empty gives two
                // failures.
                if (string.IsNullOrEmpty(_NDedicatedFunds) || !ValidatorHelpers.IsTextLengthValid(_NDedicatedFunds))
                {
                    failures.Add(new ValidationFailure("NDedicatedFunds", "Validation failed."));
                }
                if (string.IsNullOrEmpty(_NDedicatedFundsValue) || !ValidatorHelpers.IsTextLengthValid(_NDedicatedFundsValue))
                {
                    failures.Add(new ValidationFailure("NDedicatedFundsValue", "Validation failed."));
                }
            }
            // Conditional validation for AnnualAdvisoryFeesType
            if (_AnnualAdvisoryFeesType == "external_fund")
            {
                // The external_fund case is split into two blocks with the same condition.
                // Together they require both the external fund entry and its value, as the
                // dedicated case does.
                if (string.IsNullOrEmpty(_NExternalFunds) || !ValidatorHelpers.IsTextLengthValid(_NExternalFunds))
                {
                    failures.Add(new ValidationFailure("NExternalFunds", "Validation failed."));
                }
            }
            // Conditional validation for AnnualAdvisoryFeesType
            if (_AnnualAdvisoryFeesType == "external_fund")
            {
                // This runs only when the fee type is exactly external_fund. Any other value,
                // including null, leaves both external fields unchecked.
                if (string.IsNullOrEmpty(_NExternalFundsValue) || !ValidatorHelpers.IsTextLengthValid(_NExternalFundsValue))
                {
                    failures.Add(new ValidationFailure("NExternalFundsValue", "Validation failed."));
                }
            }
            // Conditional validation for AnnualAdvisoryFeesType
            if (_AnnualAdvisoryFeesType == "internal_fund")
            {
                // Under internal_fund, both the internal collective fund entry and its value are
                // required. The three fee-type codes are distinct values of one string, so at most
                // one of these three fund groups is checked for a given entity.
                if (string.IsNullOrEmpty(_NInternalCollectiveInsuranceFunds) || !ValidatorHelpers.IsTextLengthValid(_NInternalCollectiveInsuranceFunds))
                {
                    failures.Add(new ValidationFailure("NInternalCollectiveInsuranceFunds", "Validation failed."));
                }
                if (string.IsNullOrEmpty(_NInternalCollectiveInsuranceFundsValue) || !ValidatorHelpers.IsTextLengthValid(_NInternalCollectiveInsuranceFundsValue))
                {
                    failures.Add(new ValidationFailure("NInternalCollectiveInsuranceFundsValue", "Validation failed."));
                }
            }
            // The intermediary's contract entry and value are required for every entity, with no
            // fee-type condition.
            if (string.IsNullOrEmpty(_NIntermediaryOnTheContract) || !ValidatorHelpers.IsTextLengthValid(_NIntermediaryOnTheContract))
            {
                failures.Add(new ValidationFailure("NIntermediaryOnTheContract", "Validation failed."));
            }
            if (string.IsNullOrEmpty(_NIntermediaryOnTheContractValue) || !ValidatorHelpers.IsTextLengthValid(_NIntermediaryOnTheContractValue))
            {
                failures.Add(new ValidationFailure("NIntermediaryOnTheContractValue", "Validation failed."));
            }
            // Unlike the non-intermediary fund entries, the intermediary dedicated and external
            // fund entries are checked without any condition. Only their values depend on the
            // intermediary fee type.
            if (string.IsNullOrEmpty(_NIntermediaryDedicatedFunds) || !ValidatorHelpers.IsTextLengthValid(_NIntermediaryDedicatedFunds))
            {
                failures.Add(new ValidationFailure("NIntermediaryDedicatedFunds", "Validation failed."));
            }
            if (string.IsNullOrEmpty(_NIntermediaryExternalFunds) || !ValidatorHelpers.IsTextLengthValid(_NIntermediaryExternalFunds))
            {
                failures.Add(new ValidationFailure("NIntermediaryExternalFunds", "Validation failed."));
            }
            // Conditional validation for AnnualAdvisoryFeesTypeIntermediary
            if (_AnnualAdvisoryFeesTypeIntermediary == "external_fund")
            {
                // This uses AnnualAdvisoryFeesTypeIntermediary, a separate selector from
                // AnnualAdvisoryFeesType, so the two fee choices are validated independently of
                // each other.
                if (string.IsNullOrEmpty(_NIntermediaryExternalFundsValue) || !ValidatorHelpers.IsTextLengthValid(_NIntermediaryExternalFundsValue))
                {
                    failures.Add(new ValidationFailure("NIntermediaryExternalFundsValue", "Validation failed."));
                }
            }
            // Conditional validation for AnnualAdvisoryFeesTypeIntermediary
            if (_AnnualAdvisoryFeesTypeIntermediary == "dedicated_fund")
            {
                // The dedicated_fund value is checked after the external one. The order of these
                // blocks changes only the order of the failures, not which failures appear.
                if (string.IsNullOrEmpty(_NIntermediaryDedicatedFundsValue) || !ValidatorHelpers.IsTextLengthValid(_NIntermediaryDedicatedFundsValue))
                {
                    failures.Add(new ValidationFailure("NIntermediaryDedicatedFundsValue", "Validation failed."));
                }
            }
            // The intermediary internal fund entry is required whatever the fee type is, while its
            // value below needs internal_fund.
            if (string.IsNullOrEmpty(_NIntermediaryInternalCollectiveInsuranceFunds) || !ValidatorHelpers.IsTextLengthValid(_NIntermediaryInternalCollectiveInsuranceFunds))
            {
                failures.Add(new ValidationFailure("NIntermediaryInternalCollectiveInsuranceFunds", "Validation failed."));
            }
            // Conditional validation for AnnualAdvisoryFeesTypeIntermediary
            if (_AnnualAdvisoryFeesTypeIntermediary == "internal_fund")
            {
                // For example, intermediary fee type internal_fund with this value empty adds one
                // failure named NIntermediaryInternalCollectiveInsuranceFundsValue. With
                // external_fund the check is skipped.
                if (string.IsNullOrEmpty(_NIntermediaryInternalCollectiveInsuranceFundsValue) || !ValidatorHelpers.IsTextLengthValid(_NIntermediaryInternalCollectiveInsuranceFundsValue))
                {
                    failures.Add(new ValidationFailure("NIntermediaryInternalCollectiveInsuranceFundsValue", "Validation failed."));
                }
            }
            // Conditional validation for SpecificInstruction
            if (_SpecificInstruction == "YES")
            {
                // SpecificInstruction acts only as a selector and is never checked itself. Only
                // the exact code YES makes the text NSpecificInstruction required.
                if (string.IsNullOrEmpty(_NSpecificInstruction) || !ValidatorHelpers.IsTextLengthValid(_NSpecificInstruction))
                {
                    failures.Add(new ValidationFailure("NSpecificInstruction", "Validation failed."));
                }
            }

            // Wraps the collected list in a result, which is valid when the list is empty.
            return new ValidationResult(failures);
        }
    }
}
