/*
 * Checks the single AdditionalTINAndTaxResidenceCountry value with the text-length helper and
 * returns a result holding at most one failure.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AdditionalPremiumIdentityOfThePolicyholderActivityTagValidator : ITagSpecificValidator
    {
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            List<ValidationFailure> failures = new List<ValidationFailure>();

            string AdditionalTINAndTaxResidenceCountry = entity.GetValue<string>("AdditionalTINAndTaxResidenceCountry");
            // The short-circuit && runs the length helper only on a non-empty string, so null or
            // blank input never reaches it and adds nothing.
            if (!string.IsNullOrEmpty(AdditionalTINAndTaxResidenceCountry) && !ValidatorHelpers.IsTextLengthValid(AdditionalTINAndTaxResidenceCountry))
            {
                failures.Add(new ValidationFailure("AdditionalTINAndTaxResidenceCountry", "Maximum digit exceeded."));

            }

            return new ValidationResult(failures);
        }
    }
}
