/*
 * Checks the two free-text suitability fields of a risk activity. Each filled value must pass the
 * shared text-length check and empty ones are skipped. Any failures come back as one
 * ValidationResult.
 */
using FluentValidation.Results;

using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class AppProcessPolicyHoldersRiskActivityTagValidator : ITagSpecificValidator
{
    private readonly string[] textFields = new[]
    {
        "PHRSuitabilitySectionAdditionalInfoValue",
        "PHRConfirmationSuitabilityUnsuitableValue"
    };

    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        var failures = new List<ValidationFailure>();

        // Each field name is also used as the property name of its failure.
        foreach (var item in textFields)
        {
            var textValue = JsonHelpers.GetValue<string>(entity, item);
            if (!string.IsNullOrEmpty(textValue) && !ValidatorHelpers.IsTextLengthValid(textValue))
            {
                failures.Add(new ValidationFailure(item, "Maximum character exceeded."));
            }
        }

        return new ValidationResult(failures);
    }
}
