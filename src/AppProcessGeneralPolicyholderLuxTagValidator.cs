/*
 * Requires GPHPRIPSKID to be non-empty and to pass ValidatorHelpers.IsTextLengthValid, and returns
 * a ValidationResult with one failure for that key when it does not, or with none otherwise.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Core;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AppProcessGeneralPolicyholderLuxTagValidator : ITagSpecificValidator
    {
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var validationFailures = new List<ValidationFailure>();
            var gphpripsKID = JsonHelpers.GetValue<string>(entity, "GPHPRIPSKID");
            // The || short-circuit keeps null or empty text away from the length helper.
            if (string.IsNullOrEmpty(gphpripsKID) || !ValidatorHelpers.IsTextLengthValid(gphpripsKID))
            {
                validationFailures.Add(new ValidationFailure("GPHPRIPSKID", "Validation failed."));
            }

            return new ValidationResult(validationFailures);
        }
    }
}
