/*
 * Validates up to four switch lines, each made of fund name, currency, code and an
 * amount-or-percent value. The text fields are checked for length. The numeric value is checked
 * either as a percentage or as a positive amount, depending on one shared selector field.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class SwitchIdentityOfThePolicyHolderActivityTagValidator : ITagSpecificValidator
{

    private readonly String[] numbers = { "One", "Two", "Three", "Four" };
    private readonly String[] textFields = { "FundName", "Currency", "Code" };

    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        List<ValidationFailure> failures = new List<ValidationFailure>();
        // Read once and applied to all four lines. Only the exact strings "PERCENT" and "AMOUNT"
        // trigger numeric checks; any other value skips them.
        string categoryType = JsonHelpers.GetValue<string>(entity, "AmountOrPercent");

        foreach (string num in numbers)
        {
            foreach (string item in textFields)
            {
                // Field names are built by suffix, for example "Currency" plus "Two" gives
                // "CurrencyTwo".
                var value = JsonHelpers.GetValue<string>(entity, item + num);
                if (!string.IsNullOrEmpty(value) && !ValidatorHelpers.IsTextLengthValid(value))
                {
                    failures.Add(new ValidationFailure(item + num, "Maximum character exceeded."));
                }
            }

            // The paired value field, for example "AmountOrPercentThree".
            string receivedNumValue = JsonHelpers.GetValue<string>(entity, "AmountOrPercent" + num);
            if (!string.IsNullOrEmpty(categoryType) && categoryType == "PERCENT" && !string.IsNullOrEmpty(receivedNumValue))
            {
                if (!ValidatorHelpers.IsPercentValue(receivedNumValue))
                {
                    failures.Add(new ValidationFailure("AmountOrPercent" + num, "Percent should be 0 to 100."));
                }
                // The range check and the digit-count check are independent, so one value can get
                // two failures under the same field name.
                if (!ValidatorHelpers.IsNumberLengthValid(receivedNumValue))
                {
                    failures.Add(new ValidationFailure("AmountOrPercent" + num, "Maximum digit exceeded"));
                }
            }

            if (!string.IsNullOrEmpty(categoryType) && categoryType == "AMOUNT" && !string.IsNullOrEmpty(receivedNumValue))
            {
                if (!ValidatorHelpers.IsPositiveValue(receivedNumValue))
                {
                    failures.Add(new ValidationFailure("AmountOrPercent" + num, "Invalid"));
                }
                if (!ValidatorHelpers.IsNumberLengthValid(receivedNumValue))
                {
                    failures.Add(new ValidationFailure("AmountOrPercent" + num, "Maximum digit exceeded"));
                }
            }
        }

        return new ValidationResult(failures);
    }
}
