/*
 * Checks one activity's data. The field SLProvideInformationRegarding must be present, and each
 * listed free-text field, when filled, must pass the shared text-length check. Every problem
 * becomes a failure on its own field, and all of them come back together in one ValidationResult,
 * so an empty result means the entity passed.
 */
using FluentValidation.Results;

using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class AppProcessEvbeRoActivityTagValidator : ITagSpecificValidator
{
    /// <summary>
    /// These fields are optional and are checked only for length, so a null or empty value is
    /// skipped.
    /// </summary>
    private readonly string[] textFields = new[]{
            "SLWithdrawalsTypePerYear",
            "SLExistingInsuranceCoverValue",
            "SLLevelOfEducationOtherValue",
            "SLPrimarySourceOtherValue",
        };
    private readonly string[] numberFields = new string[]{
        };

    /// <summary>
    /// Checks run in a fixed order and never stop early, so one call can report several failures.
    /// </summary>
    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        var failures = new List<ValidationFailure>();

        var plInfoRegBy = JsonHelpers.GetValue<string>(entity, "SLProvideInformationRegarding");
        // Null and empty both count as missing here, giving a required failure.
        if (string.IsNullOrEmpty(plInfoRegBy))
        {
            failures.Add(new ValidationFailure("SLProvideInformationRegarding", "This is required."));
        }

        foreach (var item in textFields)
        {
            var textValue = JsonHelpers.GetValue<string>(entity, item);
            if (!string.IsNullOrEmpty(textValue) && !ValidatorHelpers.IsTextLengthValid(textValue))
            {
                failures.Add(new ValidationFailure(item, "Maximum character exceeded."));
            }
        }

        foreach (var item in numberFields)
        {
            var numberValue = JsonHelpers.GetValue<string>(entity, item);
            if (!string.IsNullOrEmpty(numberValue))
            {
                if (!ValidatorHelpers.IsPositiveValue(numberValue))
                {
                    failures.Add(new ValidationFailure(item, "Invalid Number."));
                }

                if (!ValidatorHelpers.IsNumberLengthValid(numberValue))
                {
                    failures.Add(new ValidationFailure(item, "Maximum digit exceeded."));
                }
            }
        }

        return new ValidationResult(failures);
    }
}
