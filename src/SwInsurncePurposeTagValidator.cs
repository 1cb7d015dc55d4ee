/*
 * Requires at least one of two bool purpose flags on the entity to be true. If both are false, one
 * failure is recorded.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Collections.Generic;

namespace ObvaRen.TagValidators.Series.Two
{
    public class SwInsurncePurposeTagValidator : ITagSpecificValidator
    {
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            List<ValidationFailure> errors = new List<ValidationFailure>();

            var POIRetirement = JsonHelpers.GetValue<bool>(entity, "POIRetirement");
            var POIAccrual = JsonHelpers.GetValue<bool>(entity, "POIAccrual");

            if (POIRetirement == false && POIAccrual == false)
            {
                // The two nameof results are joined, so the failure is reported under the property
                // name "POIRetirementPOIAccrual".
                errors.Add(new ValidationFailure(nameof(POIRetirement) + nameof(POIAccrual), "Validation failed."));
            }

            return new ValidationResult(errors);
        }
    }
}
