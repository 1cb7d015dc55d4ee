/*
 * Validates up to three new beneficiaries, and only when NewBeneficiaryClause is exactly "YES";
 * any other value returns an empty result. The first beneficiary is always checked, and the second
 * and third only when their completion flags are true. For each one, keys are built by putting the
 * rank word before a field name. The method then checks optional text lengths, required text
 * fields, an optional percentage and a required birth or incorporation date before today.
 */
using FluentValidation.Results;

using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class AssignmentNewActivityTagValidator : ITagSpecificValidator
{

    /// <summary>
    /// These rank words are placed before field names. For example, Second plus
    /// BeneficiaryFirstName gives SecondBeneficiaryFirstName.
    /// </summary>
    private readonly string[] numbers = new[]{
            "First",
            "Second",
            "Third"
        };

    private readonly string[] textFields = new[]{
            "BeneficiaryRank",
            "BeneficiaryRelationToPolicyholder",
            "BeneficiarySubsidiaryBeneficiary"
        };

    private readonly string[] textRequiredFields = new[]{
            "BeneficiaryNameOrCorporateName",
            "BeneficiaryFirstName",
            "BeneficiaryStreetNameAndNumber",
            "BeneficiaryPostcodeAndTownOrCity",
            "BeneficiaryCountry",
            "BeneficiaryBirthPlace"
        };

    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        var failures = new List<ValidationFailure>();

        var newBenClause = JsonHelpers.GetValue<string>(entity, "NewBeneficiaryClause");

        if (newBenClause == "YES")
        {
            var isCompleteSecondBen = JsonHelpers.GetValue<bool>(entity, "IsCompleteSecondBeneficiary");
            var isCompleteThirdBen = JsonHelpers.GetValue<bool>(entity, "IsCompleteThirdBeneficiary");

            foreach (var item in numbers)
            {
                // Skipping with continue leaves the other ranks checked, so the third beneficiary
                // is validated when its flag is set even if the second's flag is not.
                if (item == "Second" && !isCompleteSecondBen)
                    continue;
                if (item == "Third" && !isCompleteThirdBen)
                    continue;

                foreach (var field in textFields)
                {
                    var textValue = JsonHelpers.GetValue<string>(entity, item + field);
                    if (!string.IsNullOrEmpty(textValue) && !ValidatorHelpers.IsTextLengthValid(textValue))
                    {
                        failures.Add(new ValidationFailure(item + field, "Maximum character exceeded."));
                    }
                }

                // An empty required field gets a failure message that names the full built key. A
                // filled one must pass the length check.
                foreach (var field in textRequiredFields)
                {
                    var textValue = JsonHelpers.GetValue<string>(entity, item + field);
                    if (string.IsNullOrEmpty(textValue))
                    {
                        failures.Add(new ValidationFailure(item + field, $"{item + field} is required."));
                    }
                    else if (!ValidatorHelpers.IsTextLengthValid(textValue))
                    {
                        failures.Add(new ValidationFailure(item + field, "Maximum character exceeded."));
                    }
                }

                // The percentage is optional, and a filled value can fail both the 0 to 100 check
                // and the digit limit.
                var beneficiaryPercentage = JsonHelpers.GetValue<string>(entity, item + "BeneficiaryPercentage");
                if (!string.IsNullOrEmpty(beneficiaryPercentage))
                {
                    if (!ValidatorHelpers.IsPercentValue(beneficiaryPercentage))
                    {
                        failures.Add(new ValidationFailure(item + "BeneficiaryPercentage", "Percent should be 0 to 100."));
                    }

                    if (!ValidatorHelpers.IsNumberLengthValid(beneficiaryPercentage))
                    {
                        failures.Add(new ValidationFailure(item + "BeneficiaryPercentage", "Maximum digit exceeded."));
                    }
                }

                var incOrBirDate = JsonHelpers.GetValue<string>(entity, item + "BeneficiaryBirthOrIncorporationDate");
                if (string.IsNullOrEmpty(incOrBirDate))
                {
                    failures.Add(new ValidationFailure(item + "BeneficiaryBirthOrIncorporationDate", "This field is required."));
                }
                else if (!DateTime.TryParse(incOrBirDate, out var parsedIncOrBirDate))
                {
                    failures.Add(new ValidationFailure(item + "BeneficiaryBirthOrIncorporationDate", "Invalid date format."));
                }
                else if (parsedIncOrBirDate.Date >= DateTime.Today)
                {
                    failures.Add(new ValidationFailure(item + "BeneficiaryBirthOrIncorporationDate", "Date should not be future date."));
                }
            }
        }

        return new ValidationResult(failures);
    }
}
