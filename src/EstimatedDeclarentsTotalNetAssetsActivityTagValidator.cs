/*
 * Validates the asset-breakdown percentages and the declared net annual income. Each non-empty
 * percentage field goes through ValidatorHelpers.IsPercentValue and IsNumberLengthValid
 * independently, so one value can produce two failures. The income amount is cross-checked against
 * the selected income band, and its length is checked as well.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Collections.Generic;

namespace ObvaRen.TagValidators.Series.Two
{
    public class EstimatedDeclarentsTotalNetAssetsActivityTagValidator : ITagSpecificValidator
    {
        private readonly string[] pecentFields = 
        {
            "RealStatePercentage",
            "FixedAssetsPercentage",
            "FinancialAssetsPercentage",
            "LiquiditiesPercentage",
            "OthersPercentageValue"
        };

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            List<ValidationFailure> failures = new List<ValidationFailure>();

            foreach (var field in pecentFields)
            {
                string value = JsonHelpers.GetValue<string>(entity, field);
                
                if (!string.IsNullOrEmpty(value))
                {
                    if (!ValidatorHelpers.IsPercentValue(value))
                    {
                        failures.Add(new ValidationFailure(field, "Percent should be 0 to 100."));
                    }

                    // This is not an else: the length check runs even when the percent check has
                    // already failed.
                    if (!ValidatorHelpers.IsNumberLengthValid(value))
                    {
                        failures.Add(new ValidationFailure(field, "Maximum digit exceeded"));
                    }
                }

            }

            // The band value only feeds the comparison below and is not validated on its own.
            string yieldingFieldValue = JsonHelpers.GetValue<string>(entity, "ApproximateNetAnnualGlobalIncome");

            string yieldingAmountFieldValue = JsonHelpers.GetValue<string>(entity, "ApproximateNetAnnualGlobalIncomeAmount");
            if (!string.IsNullOrEmpty(yieldingAmountFieldValue))
            {
                double parsedValue;
                bool parseResult = double.TryParse(yieldingAmountFieldValue, out parsedValue);

                // The amount is compared only when it parses and the band equals
                // EUR_GREATER_THAN_150000 exactly. With that band, 150000 fails and 150000.01
                // passes, and an unparsable amount skips this check. double.TryParse uses the
                // current culture, so the decimal separator it accepts depends on regional
                // settings.
                if (parseResult && yieldingFieldValue == "EUR_GREATER_THAN_150000" && parsedValue <= 150000)
                {
                    failures.Add(new ValidationFailure("ApproximateNetAnnualGlobalIncomeAmount", "Invalid."));
                }

                // This runs for any non-empty amount, whether or not it parsed.
                if (!ValidatorHelpers.IsNumberLengthValid(yieldingAmountFieldValue))
                {
                    failures.Add(new ValidationFailure("ApproximateNetAnnualGlobalIncomeAmount", "Maximum digit exceeded."));
                }
            }

            return new ValidationResult(failures);
        }
    }

}
