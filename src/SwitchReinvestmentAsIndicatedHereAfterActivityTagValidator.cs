/*
 * Validates the reinvestment amounts when the reinvestment type is exactly "INDICATED"; any other
 * type returns a result with no failures. Three independent flags switch on three fund groups: up
 * to four dedicated funds, one external-and-internal fund and one EvbeRo euro-secure fund. Each
 * group has its own selector. Its values are checked as percentages when the selector is "PERCENT"
 * or as positive amounts when it is "AMOUNT", and in both cases are also limited in digit count.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class SwitchReinvestmentAsIndicatedHereAfterActivityTagValidator : ITagSpecificValidator
{

    /// <summary>
    /// Field names of the four dedicated fund slots, all sharing the single
    /// DedicatedFundAmountOrPercent selector.
    /// </summary>
    private readonly String[] dedicatedFunds =
        { "FirstDedicatedFundValue", "SecondDedicatedFundValue", "ThirdDedicatedFundValue", "FourthDedicatedFundValue" };

    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        var failures = new List<ValidationFailure>();

        // String == compares ordinally and case-sensitively, so "indicated" does not enable any
        // check.
        if (JsonHelpers.GetValue<string>(entity, "ReinvestmentType") == "INDICATED")
        {
            // The three group flags are checked separately, so any combination of groups can be
            // validated in one call, and their failures accumulate in one list.
            if (JsonHelpers.GetValue<bool>(entity, "FundDedicated"))
            {
                var categoryType = JsonHelpers.GetValue<string>(entity, "DedicatedFundAmountOrPercent");

                if (categoryType == "PERCENT")
                {
                    foreach (string item in dedicatedFunds)
                    {
                        var value = JsonHelpers.GetValue<string>(entity, item);
                        // The range check and the digit-count check are joined with OR, so a value
                        // that breaks either or both gets just one "is invalid" failure. Empty
                        // slots are skipped.
                        if (!string.IsNullOrEmpty(value) && (!ValidatorHelpers.IsPercentValue(value) ||
                                                             !ValidatorHelpers.IsNumberLengthValid(value)))
                        {
                            failures.Add(new ValidationFailure(item, item + " is invalid"));
                        }
                    }
                }

                // PERCENT and AMOUNT are exclusive values of the same selector, so at most one of
                // these two blocks runs. A selector with any other value leaves the group
                // unchecked.
                if (categoryType == "AMOUNT")
                {
                    foreach (string item in dedicatedFunds)
                    {
                        var value = JsonHelpers.GetValue<string>(entity, item);
                        if (!string.IsNullOrEmpty(value) && (!ValidatorHelpers.IsPositiveValue(value) ||
                                                             !ValidatorHelpers.IsNumberLengthValid(value)))
                        {
                            failures.Add(new ValidationFailure(item, item + " is invalid"));
                        }
                    }
                }
            }

            // This group and the next have one value field each, checked with the same rules as a
            // dedicated fund slot.
            if (JsonHelpers.GetValue<bool>(entity, "FundExternalInternal"))
            {
                var categoryType = JsonHelpers.GetValue<string>(entity, "ExternalAndInternalFundAmountOrPercent");

                if (categoryType == "PERCENT")
                {
                    var value = JsonHelpers.GetValue<string>(entity, "ExternalAndInternalFundValue");
                    if (!string.IsNullOrEmpty(value) && (!ValidatorHelpers.IsPercentValue(value) ||
                                                         !ValidatorHelpers.IsNumberLengthValid(value)))
                    {
                        failures.Add(new ValidationFailure("ExternalAndInternalFundValue",
                            "ExternalAndInternalFundValue is invalid"));
                    }
                }

                if (categoryType == "AMOUNT")
                {
                    var value = JsonHelpers.GetValue<string>(entity, "ExternalAndInternalFundValue");
                    if (!string.IsNullOrEmpty(value) && (!ValidatorHelpers.IsPositiveValue(value) ||
                                                         !ValidatorHelpers.IsNumberLengthValid(value)))
                    {
                        failures.Add(new ValidationFailure("ExternalAndInternalFundValue",
                            "ExternalAndInternalFundValue is invalid"));
                    }
                }
            }

            // For example, with FundEvbeRo set, selector "AMOUNT" and an EvbeRoEuroSecureValue
            // that fails the positive-value helper, one failure named EvbeRoEuroSecureValue is
            // added.
            if (JsonHelpers.GetValue<bool>(entity, "FundEvbeRo"))
            {
                var categoryType = JsonHelpers.GetValue<string>(entity, "EvbeRoEuroSecureAmountOrPercent");

                if (categoryType == "PERCENT")
                {
                    var value = JsonHelpers.GetValue<string>(entity, "EvbeRoEuroSecureValue");
                    if (!string.IsNullOrEmpty(value) && (!ValidatorHelpers.IsPercentValue(value) ||
                                                         !ValidatorHelpers.IsNumberLengthValid(value)))
                    {
                        failures.Add(new ValidationFailure("EvbeRoEuroSecureValue",
                            "EvbeRoEuroSecureValue is invalid"));
                    }
                }

                if (categoryType == "AMOUNT")
                {
                    var value = JsonHelpers.GetValue<string>(entity, "EvbeRoEuroSecureValue");
                    if (!string.IsNullOrEmpty(value) && (!ValidatorHelpers.IsPositiveValue(value) ||
                                                         !ValidatorHelpers.IsNumberLengthValid(value)))
                    {
                        failures.Add(new ValidationFailure("EvbeRoEuroSecureValue",
                            "EvbeRoEuroSecureValue is invalid"));
                    }
                }
            }
        }

        return new ValidationResult(failures);
    }
}
