/*
 * Checks an entity's PremiumAmount and returns a FluentValidation result. The failure list stays
 * empty when the amount is blank or passes both the digit-length and positive-value helpers.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AdditionalPremiumActivityTagValidator : ITagSpecificValidator
    {
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            List<ValidationFailure> failures = new List<ValidationFailure>();

            string premiumAmount = entity.GetValue<string>("PremiumAmount");
            // A null or empty amount skips both checks. Otherwise each check adds its own failure,
            // so one value can produce two entries under "Premium Amount".
            if (!string.IsNullOrEmpty(premiumAmount))
            {
                if (!ValidatorHelpers.IsNumberLengthValid(premiumAmount))
                {
                    failures.Add(new ValidationFailure("Premium Amount", "Maximum digit exceeded."));
                }
                if (!ValidatorHelpers.IsPositiveValue(premiumAmount))
                {
                    failures.Add(new ValidationFailure("Premium Amount", "Premium amount should be positive."));
                }
            }

            return new ValidationResult(failures);
        }
    }
}
