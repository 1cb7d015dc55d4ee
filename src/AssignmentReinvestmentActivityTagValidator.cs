/*
 * Validates reinvestment allocations, only when ReinvestmentType is exactly "INDICATED". Three
 * allocation groups follow the same pattern: a boolean flag turns the group on, a mode field
 * chooses PERCENT or AMOUNT, and each filled value is checked with the matching helper and the
 * digit limit. The groups are independent, so any combination of them can report failures. Each
 * value gets at most one failure because its two checks are joined with ||.
 */
using FluentValidation.Results;

using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class AssignmentReinvestmentActivityTagValidator : ITagSpecificValidator
{
    /// <summary>
    /// Up to four dedicated fund values share one mode. Each value is checked on its own, and empty
    /// ones are skipped.
    /// </summary>
    private readonly string[] dedicatedFunds = new[]{
            "FirstDedicatedFundValue",
            "SecondDedicatedFundValue",
            "ThirdDedicatedFundValue",
            "FourthDedicatedFundValue"
        };

    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        var failures = new List<ValidationFailure>();

        var investmentType = JsonHelpers.GetValue<string>(entity, "ReinvestmentType");

        if (investmentType == "INDICATED")
        {
            var desFundStatus = JsonHelpers.GetValue<bool>(entity, "OneOrMoreDedicatedFundStatus");
            if (desFundStatus)
            {
                // The mode is compared exactly. Anything other than PERCENT or AMOUNT, including
                // null, skips every value check for this group.
                var amountOrPercent = JsonHelpers.GetValue<string>(entity, "DedicatedFundAmountOrPercent");

                if (amountOrPercent == "PERCENT")
                {
                    foreach (var item in dedicatedFunds)
                    {
                        var numberValue = JsonHelpers.GetValue<string>(entity, item);
                        if (!string.IsNullOrEmpty(numberValue))
                        {
                            // For example, under PERCENT a value of 150 fails the percent check
                            // and gets one "is invalid" failure. The digit check is then not
                            // evaluated because || short-circuits.
                            if (!ValidatorHelpers.IsPercentValue(numberValue) || !ValidatorHelpers.IsNumberLengthValid(numberValue))
                            {
                                failures.Add(new ValidationFailure(item, $"{item} is invalid"));
                            }
                        }
                    }
                }
                // This is a separate if rather than else, but one mode string cannot equal both
                // constants, so at most one branch runs.
                if (amountOrPercent == "AMOUNT")
                {
                    foreach (var item in dedicatedFunds)
                    {
                        var numberValue = JsonHelpers.GetValue<string>(entity, item);
                        if (!string.IsNullOrEmpty(numberValue))
                        {
                            if (!ValidatorHelpers.IsPositiveValue(numberValue) || !ValidatorHelpers.IsNumberLengthValid(numberValue))
                            {
                                failures.Add(new ValidationFailure(item, $"{item} is invalid"));
                            }
                        }
                    }
                }
            }

            // This group is checked whether or not the dedicated-fund group was on.
            var externalInternalStatus = JsonHelpers.GetValue<bool>(entity, "ExternalAndInternalFundStatus");
            if (externalInternalStatus)
            {
                var externalInternalAmountOrPercent = JsonHelpers.GetValue<string>(entity, "ExternalAndInternalFundAmountOrPercent");

                if (externalInternalAmountOrPercent == "PERCENT")
                {
                    var numberValue = JsonHelpers.GetValue<string>(entity, "ExternalAndInternalFundValue");
                    if (!string.IsNullOrEmpty(numberValue))
                    {
                        if (!ValidatorHelpers.IsPercentValue(numberValue) || !ValidatorHelpers.IsNumberLengthValid(numberValue))
                        {
                            failures.Add(new ValidationFailure("ExternalAndInternalFundValue", "ExternalAndInternalFundValue is invalid"));
                        }
                    }
                }
                if (externalInternalAmountOrPercent == "AMOUNT")
                {
                    var numberValue = JsonHelpers.GetValue<string>(entity, "ExternalAndInternalFundValue");
                    if (!string.IsNullOrEmpty(numberValue))
                    {
                        if (!ValidatorHelpers.IsPositiveValue(numberValue) || !ValidatorHelpers.IsNumberLengthValid(numberValue))
                        {
                            failures.Add(new ValidationFailure("ExternalAndInternalFundValue", "ExternalAndInternalFundValue is invalid"));
                        }
                    }
                }
            }

            // The EvbeRoEuroSecure fields follow the same flag-and-mode pattern as the group
            // above.
            var euroSecureStatus = JsonHelpers.GetValue<bool>(entity, "EvbeRoEuroSecureStatus");
            if (euroSecureStatus)
            {
                var euroSecureAmountOrPercent = JsonHelpers.GetValue<string>(entity, "EvbeRoEuroSecureAmountOrPercent");

                if (euroSecureAmountOrPercent == "PERCENT")
                {
                    var numberValue = JsonHelpers.GetValue<string>(entity, "EvbeRoEuroSecureValue");
                    if (!string.IsNullOrEmpty(numberValue))
                    {
                        if (!ValidatorHelpers.IsPercentValue(numberValue) || !ValidatorHelpers.IsNumberLengthValid(numberValue))
                        {
                            failures.Add(new ValidationFailure("EvbeRoEuroSecureValue", "EvbeRoEuroSecureValue is invalid"));
                        }
                    }
                }
                if (euroSecureAmountOrPercent == "AMOUNT")
                {
                    var numberValue = JsonHelpers.GetValue<string>(entity, "EvbeRoEuroSecureValue");
                    if (!string.IsNullOrEmpty(numberValue))
                    {
                        if (!ValidatorHelpers.IsPositiveValue(numberValue) || !ValidatorHelpers.IsNumberLengthValid(numberValue))
                        {
                            failures.Add(new ValidationFailure("EvbeRoEuroSecureValue", "EvbeRoEuroSecureValue is invalid"));
                        }
                    }
                }
            }
        }

        return new ValidationResult(failures);
    }
}
