/*
 * Validates the estimated-wealth and fund-origin section by running four groups of optional checks
 * in a fixed order: amounts, free text, percentages and dates. Amounts must pass IsPositiveValue
 * and IsNumberLengthValid, and percentages must pass IsPercentValue and IsNumberLengthValid. Text
 * goes through IsTextLengthValid and dates through IsValidDate. A null or empty value is skipped
 * in every group, so no field is required, and all failures are returned together.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Collections.Generic;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Entities.Series.Two;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AppProcessPolicyHolderEstimatedActivityTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// Keys checked only for text length. PEOthersPercentageValue is treated as text here,
        /// while PEOthersPercentage is checked as a percentage.
        /// </summary>
        private readonly string[] textFields = { "PEOthersPercentageValue","PENatureOfTheTransaction","PERelationshipBetweenTheDonorAndThePolicyholder","PECountryOfFundOrigin","PESavingOfProfessionalOrigin",
            "PESavingOfFamilyOrigin","PESavingOfOtherOrigin","PENatureOfTheInheritance","PECurrency","PERelationshipToDeceased","PEspeculativeGainsNatureOfTransaction","PENatureOfTransaction",
            "PENameAndCountryOfEstablishmentForBankTransfer","PEChequeNameAndCountryOfEstablishmentForBankTransfer","PEsurnamesCorporateName","PEfirstName","PEStreetNameOrNumber","PEPostCodeAndTown",
            "PERelationshipToThePolicyHolder"};

        /// <summary>
        /// Each percentage can fail both the range check and the digit-count check, giving two
        /// failures for one key.
        /// </summary>
        private readonly string[] pecentFields = { "PERealStatePercentage", "PEsecuritiePercentage", "PEOthersPercentage" };

        /// <summary>
        /// Amounts are checked first. An amount rejected by both helpers adds "Invalid." and
        /// "Maximum digit exceeded." under the same key.
        /// </summary>
        private readonly string[] numberFields = { "PEApproximateNetAnnualGlobalIncomeAmount", "PEInheritanceAmount" };
        /// <summary>
        /// Dates are checked last and only when present, so their failures close the result.
        /// </summary>
        private readonly string[] dateFields = { "PEDonationDate", "PEDateOfBirthForFundsEconomicalInheritance", "PEDateOfTransaction", "PEDateOfBirthOrIncorporation" };


        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var validFailures = new List<ValidationFailure>();
            foreach (var item in numberFields)
            {
                var value = JsonHelpers.GetValue<string>(entity, item);
                if (!string.IsNullOrEmpty(value))
                {
                    if (!ValidatorHelpers.IsPositiveValue(value))
                    {
                        validFailures.Add(new ValidationFailure(item, "Invalid."));
                    }

                    if (!ValidatorHelpers.IsNumberLengthValid(value))
                    {
                        validFailures.Add(new ValidationFailure(item, $"Maximum digit exceeded."));
                    }
                }
            }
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
            foreach (var textField in dateFields)
            {
                var value = JsonHelpers.GetValue<string>(entity, textField);
                if (!string.IsNullOrEmpty(value))
                {
                    if (!ValidatorHelpers.IsValidDate(value))
                    {
                        validFailures.Add(new ValidationFailure(textField, $"Invalid Date."));
                    }
                }
            }

            return new ValidationResult(validFailures);
        }
    }
}
