/*
 * Requires the policyholder to confirm they understand the risks.
 * IsPolicyholderDeclarationUnderstandRisks must read as true, or the result carries a single
 * failure for that field.
 */
using FluentValidation.Results;
using Helpers;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class SwAppProcessPolicyholderDeclarationsRiskTagValidator : ITagSpecificValidator
    {
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var failures = new List<ValidationFailure>();

            var risk = JsonHelpers.GetValue<bool>(entity, "IsPolicyholderDeclarationUnderstandRisks");
            // When the flag is true the failure list stays empty and the result is valid.
            if (!risk)
            {
                failures.Add(new ValidationFailure("IsPolicyholderDeclarationUnderstandRisks", "Validation failed."));
            }


            return new ValidationResult(failures);
        }
    }
}
