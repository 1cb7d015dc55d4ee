/*
 * Validates up to four switch slots, named One to Four. For each slot it length-checks the filled
 * fund name, currency and code. It then checks the slot's amount-or-percent value according to one
 * mode read once from AmountOrPercent, so all slots share the same mode.
 */
using FluentValidation.Results;

using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class AssignmentSwitchActivityTagValidator : ITagSpecificValidator
{
    private readonly string[] numbers = new[] { "One", "Two", "Three", "Four" };
    private readonly string[] textFields = new[] { "FundName", "Currency", "Code" };

    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        var failures = new List<ValidationFailure>();

        // The mode is read once and used for all four slots.
        var amountOrPercent = JsonHelpers.GetValue<string>(entity, "AmountOrPercent");

        foreach (var item in numbers)
        {
            foreach (var field in textFields)
            {
                // Keys put the field first and the slot second. For example, FundName plus Two
                // gives FundNameTwo.
                var textValue = JsonHelpers.GetValue<string>(entity, field + item);
                if (!string.IsNullOrEmpty(textValue) && !ValidatorHelpers.IsTextLengthValid(textValue))
                {
                    failures.Add(new ValidationFailure(field + item, "Maximum character exceeded."));
                }
            }

            var amountOrPercentValue = JsonHelpers.GetValue<string>(entity, "AmountOrPercent" + item);
            // Under PERCENT both checks run independently, so one value can get two failures.
            // Under any other mode, including empty, the value is not checked at all.
            if (!string.IsNullOrEmpty(amountOrPercent) && amountOrPercent == "PERCENT" && !string.IsNullOrEmpty(amountOrPercentValue))
            {
                if (!ValidatorHelpers.IsPercentValue(amountOrPercentValue))
                {
                    failures.Add(new ValidationFailure("AmountOrPercent" + item, "Percent should be 0 to 100."));
                }
                if (!ValidatorHelpers.IsNumberLengthValid(amountOrPercentValue))
                {
                    failures.Add(new ValidationFailure("AmountOrPercent" + item, "Maximum digit exceeded"));
                }
            }

            if (!string.IsNullOrEmpty(amountOrPercent) && amountOrPercent == "AMOUNT" && !string.IsNullOrEmpty(amountOrPercentValue))
            {
                // Under AMOUNT, a value that fails the positive check gets the short message
                // "Invalid", separately from any digit-limit failure.
                if (!ValidatorHelpers.IsPositiveValue(amountOrPercentValue))
                {
                    failures.Add(new ValidationFailure("AmountOrPercent" + item, "Invalid"));
                }
                if (!ValidatorHelpers.IsNumberLengthValid(amountOrPercentValue))
                {
                    failures.Add(new ValidationFailure("AmountOrPercent" + item, "Maximum digit exceeded"));
                }
            }
        }

        return new ValidationResult(failures);
    }
}
