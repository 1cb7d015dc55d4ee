/*
 * Validates the transfer identity section in three passes. The first checks the length of the
 * representative, currency and asset text fields. The second checks the range and digit count of
 * two percentages. The last requires the Date field to parse and not lie in the future.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class TransferInstructionIdentityActivityTagValidator : ITagSpecificValidator
{

    private readonly String[] textFields =
    {
        "FirstPolicyHolderLegalRepresentative", "SecondPolicyHolderLegalRepresentative",
        "InitialOrAdditionalPremiumCurrency", "TransferredAssetOne", "TransferredAssetTwo", "TransferredAssetThree",
        "TransferredAssetFour", "TransferredAssetFive", "TransferredAssetSix", "TransferredAssetSeven",
        "TransferredAssetEight", "TransferredAssetNine", "TransferredAssetTen", "TransferredAssetEleven",
        "TransferredAssetTwelve", "TransferredAssetThirteen"
    };

    private readonly String[] percentFields = { "MoneyTransferPercentage", "AssetTransferPercentage" };

    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        var failures = new List<ValidationFailure>();

        foreach (string item in textFields)
        {
            var value = JsonHelpers.GetValue<string>(entity, item);
            if (!string.IsNullOrEmpty(value) && !ValidatorHelpers.IsTextLengthValid(value))
            {
                failures.Add(new ValidationFailure(item, "Maximum character exceeded."));
            }
        }

        foreach (string item in percentFields)
        {
            var value = JsonHelpers.GetValue<string>(entity, item);
            // One "is invalid" failure per field, whether the range check, the digit check or both
            // fail.
            if (!string.IsNullOrEmpty(value) && (!ValidatorHelpers.IsPercentValue(value) ||
                                                 !ValidatorHelpers.IsNumberLengthValid(value)))
            {
                failures.Add(new ValidationFailure(item, item + " is invalid"));
            }
        }

        var date = JsonHelpers.GetValue<string>(entity, "Date");
        // Starting from today means an empty Date passes both date checks.
        var intDate = DateTime.Today;
        // When TryParse fails it sets intDate to DateTime.MinValue, which is never after today, so
        // an unparsable date gets only the "invalid" failure.
        if (!string.IsNullOrEmpty(date) && !DateTime.TryParse(date, out intDate))
        {
            failures.Add(new ValidationFailure("Date", "Date is invalid"));
        }
        // Dropping the time part lets any time on today's date pass, while tomorrow's date fails.
        intDate = intDate.Date;
        if (intDate > DateTime.Today)
        {
            failures.Add(new ValidationFailure("Date", "Date should not be future date."));
        }

        return new ValidationResult(failures);
    }
}
