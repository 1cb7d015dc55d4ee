/*
 * Requires the confidentiality duty in the policyholder declarations to be acknowledged, adding
 * one failure for IsPolicyholderDeclarationDutyConfidential when that flag reads as false.
 */
using FluentValidation.Results;
using Helpers;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class SwAppProcessPolicyholderDeclarationsTagValidator : ITagSpecificValidator
    {
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var failures = new List<ValidationFailure>();

            var confidential = JsonHelpers.GetValue<bool>(entity, "IsPolicyholderDeclarationDutyConfidential");
            // No other field is consulted, so the result has either zero failures or one.
            if (!confidential)
            {
                failures.Add(new ValidationFailure("IsPolicyholderDeclarationDutyConfidential", "Validation failed."));
            }


            return new ValidationResult(failures);
        }
    }
}
