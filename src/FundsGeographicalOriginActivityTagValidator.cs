/*
 * Checks a single optional value, CountryOfFundOrigin, and returns a failure only when it is
 * present and fails ValidatorHelpers.IsTextLengthValid; otherwise it returns an empty
 * ValidationResult.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Collections.Generic;

namespace ObvaRen.TagValidators.Series.Two
{
    public class FundsGeographicalOriginActivityTagValidator : ITagSpecificValidator
    {
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            List<ValidationFailure> failures = new List<ValidationFailure>();

            string value1 = JsonHelpers.GetValue<string>(entity, "CountryOfFundOrigin");

            // The null-or-empty test short-circuits, so the helper never sees a missing value.
            if (!string.IsNullOrEmpty(value1) && !ValidatorHelpers.IsTextLengthValid(value1))
            {
                failures.Add(new ValidationFailure("CountryOfFundOrigin", "Maximum charecter exceeded."));
            }

            return new ValidationResult(failures);
        }
    }

}
