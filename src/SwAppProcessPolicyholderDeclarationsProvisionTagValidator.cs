/*
 * Requires the policyholder to have accepted the declaration provision. A false
 * IsPolicyholderDeclarationProvisionAccept flag adds one failure; otherwise the returned result
 * holds no errors.
 */
using FluentValidation.Results;
using Helpers;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class SwAppProcessPolicyholderDeclarationsProvisionTagValidator : ITagSpecificValidator
    {
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var failures = new List<ValidationFailure>();

            var provision = JsonHelpers.GetValue<bool>(entity, "IsPolicyholderDeclarationProvisionAccept");
            // Only a true value passes; any value read as false fails.
            if (!provision)
            {
                failures.Add(new ValidationFailure("IsPolicyholderDeclarationProvisionAccept", "Validation failed."));
            }


            return new ValidationResult(failures);
        }
    }
}
