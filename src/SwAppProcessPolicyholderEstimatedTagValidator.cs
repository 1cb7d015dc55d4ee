/*
 * Requires at least one of two KYC information checkboxes, for the policyholder or the beneficial
 * owner, to be ticked.
 */
using FluentValidation.Results;
using Helpers;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class SwAppProcessPolicyholderEstimatedTagValidator : ITagSpecificValidator
    {
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var failures = new List<ValidationFailure>();

            var policyholder = JsonHelpers.GetValue<bool>(entity, "KYCInformationPolicyholder");
            var beneficialowner = JsonHelpers.GetValue<bool>(entity, "KYCInformationBeneficialOwner");


            // Fails only when both flags are false; either one true, or both, passes. The single
            // failure carries a comma-joined pair of property names rather than one failure per
            // field.
            if (policyholder == false && beneficialowner == false)
            {
                failures.Add(new ValidationFailure("PHRConfirmationSuitability, KYCInformationBeneficialOwner", "Validation failed, Please select atleast one checkbox"));
            }


            return new ValidationResult(failures);
        }
    }
}
