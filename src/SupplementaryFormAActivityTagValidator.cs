/*
 * Checks the length of three policyholder fields of supplementary form A: the policy number, the
 * full name and the UID. Each non-empty value that IsTextLengthValid rejects adds one "Maximum
 * character exceeded." failure keyed by its property name.
 */
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class SupplementaryFormAActivityTagValidator : ITagSpecificValidator
{
    private readonly string[] lengthLimitValidationProperties = new[]{
        "SupApolicyHolderPolicyNo",
        "SupApolicyHolderFullName",
        "SupApolicyHolderUID"
    };

    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        var validationFailureList = new List<ValidationFailure>();

        foreach (var propertyName in lengthLimitValidationProperties)
        {
            var propertyValue = JsonHelpers.GetValue<string>(entity, propertyName);

            // Empty values are skipped, so missing fields never fail here.
            if (!string.IsNullOrEmpty(propertyValue) && !ValidatorHelpers.IsTextLengthValid(propertyValue))
            {
                validationFailureList.Add(new ValidationFailure(propertyName, "Maximum character exceeded."));
            }
        }

        return new ValidationResult(validationFailureList);
    }
}
