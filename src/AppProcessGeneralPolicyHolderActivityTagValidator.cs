/*
 * Checks the general policyholder confirmations. An optional identifier is length-checked, three
 * confirmation boxes must all be ticked, and a fourth box becomes mandatory when GPHpersonOne
 * equals "YES". All failures are returned together.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Collections.Generic;
using ObvaRen.Entities.Series.Two;
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AppProcessGeneralPolicyHolderActivityTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// Holds the tick count across the loop. As an instance field it outlives each call.
        /// </summary>
        private int flage = 0;
        private readonly string[] checkBoxes = { "GPHThePolicyholderConfirm", "GPHThePolicyholderConfirm3", "GPHThePolicyholderConfirm5" };

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var validFailures = new List<ValidationFailure>();
            var gphPrip = JsonHelpers.GetValue<string>(entity, "GPHPRIPSKID");

            if (!string.IsNullOrEmpty(gphPrip))
            {
                if (!ValidatorHelpers.IsTextLengthValid(gphPrip))
                {
                    validFailures.Add(new ValidationFailure("GPHPRIPSKID", $"Maximum character exceeded."));
                }
            }

            // Reset before counting so that a count from an earlier call on the same instance does
            // not carry over.
            flage = 0;
            foreach (var item in checkBoxes)
            {
                if (JsonHelpers.GetValue<bool>(entity, item))
                {
                    flage++;
                }
            }
            var gphPerson = JsonHelpers.GetValue<string>(entity, "GPHpersonOne");
            var gphThePolicyholderConfirm = JsonHelpers.GetValue<bool>(entity, "GPHThePolicyholderConfirm2");

            // This is an exact, case-sensitive comparison, so "yes" or "Yes" does not trigger the
            // extra requirement.
            if (gphPerson == "YES" && !gphThePolicyholderConfirm)
            {
                validFailures.Add(new ValidationFailure("Check Box", $"GPHThePolicyholderConfirm2 Check Box Should be ticked."));
            }

            // For example, two of three boxes ticked gives 2 rather than 3, so one "All Check Box"
            // failure is added.
            if (flage != checkBoxes.Length)
            {
                validFailures.Add(new ValidationFailure("Check Box", $"All Check Box Should be ticked."));
            }

            return new ValidationResult(validFailures);
        }
    }
}
