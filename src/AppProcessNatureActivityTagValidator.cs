/*
 * Validates the nature-of-contract section. The contract law is the only required value, and the
 * initial premium must pass a positive-value check and a digit-count check. Lists of text fields
 * and percentage fields are checked when present. Every rule runs regardless of earlier failures,
 * and the gathered list is returned as one result.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Collections.Generic;
using ObvaRen.Entities.Series.Two;
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AppProcessNatureActivityTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// Text values, several of them amounts, that are checked only against the text-length
        /// rule.
        /// </summary>
        private readonly string[] textFields = { "NCurrencyTypeOther","NInitialCurrency","NPurposeOfTheInsuranceLoanGuarantee","NPurposeOfTheInsuranceOther","NInitialOnTheContractValue",
            "NInitialDedicatedFundsValue","NInitialExternalFundsValue","NInitialInternalCollectiveInsuranceFundsValue","NOnTheContractValue","NDedicatedFundsValue","NExternalFundsValue",
            "NInternalCollectiveInsuranceFundsValue","NSpecificInstruction"};

        /// <summary>
        /// Each percentage key can fail the range check and the digit-count check independently.
        /// </summary>
        private readonly string[] pecentFields = { "NInitialOnTheContract", "NInitialDedicatedFunds", "NInitialExternalFunds", "NInitialInternalCollectiveInsuranceFunds","NOnTheContract",
            "NDedicatedFunds","NExternalFunds","NInternalCollectiveInsuranceFunds"};


        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var validFailures = new List<ValidationFailure>();
            var contractLaw = JsonHelpers.GetValue<string>(entity, "NContractLaw");
            // Null or empty adds the required failure. Only a non-empty value reaches the length
            // check, so the two messages never appear together.
            if (string.IsNullOrEmpty(contractLaw))
            {
                // The failure is keyed "ContractLaw", not the "NContractLaw" key the value came
                // from.
                validFailures.Add(new ValidationFailure("ContractLaw", $"Contract Law is required."));
            }
            else
            {
                if (!ValidatorHelpers.IsTextLengthValid(contractLaw))
                {
                    validFailures.Add(new ValidationFailure("ContractLaw", $"Maximum character exceeded."));
                }
            }
            var initialPremium = JsonHelpers.GetValue<string>(entity, "NInitialPremium");
            if (!string.IsNullOrEmpty(initialPremium))
            {
                // Both premium checks run, so a value rejected by both yields two failures under
                // "NInitialPremium".
                if (!ValidatorHelpers.IsPositiveValue(initialPremium))
                {
                    validFailures.Add(new ValidationFailure("NInitialPremium", "Invalid"));
                }
                if (!ValidatorHelpers.IsNumberLengthValid(initialPremium))
                {
                    validFailures.Add(new ValidationFailure("NInitialPremium", $"Maximum digit exceeded."));
                }

            }
            // Text checks run after the contract law and premium checks, so their failures follow
            // those in the result.
            foreach (var textField in textFields)
            {
                var value = JsonHelpers.GetValue<string>(entity, textField);
                if (!string.IsNullOrEmpty(value))
                {
                    if (!ValidatorHelpers.IsTextLengthValid(value))
                    {
                        validFailures.Add(new ValidationFailure(textField, $"Maximum character exceeded."));
                    }
                }
            }
            foreach (var textField in pecentFields)
            {
                var value = JsonHelpers.GetValue<string>(entity, textField);
                if (!string.IsNullOrEmpty(value))
                {
                    if (!ValidatorHelpers.IsPercentValue(value))
                    {
                        validFailures.Add(new ValidationFailure(textField, $"Percent should be 0 to 100."));
                    }
                    if (!ValidatorHelpers.IsNumberLengthValid(value))
                    {
                        validFailures.Add(new ValidationFailure(textField, $"Maximum digit exceeded."));
                    }
                }
            }
            return new ValidationResult(validFailures);
        }
    }
}
