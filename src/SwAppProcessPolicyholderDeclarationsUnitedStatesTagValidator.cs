/*
 * Checks the United States person declaration with two independent tests, so a single entity can
 * collect zero, one or two failures.
 */
using FluentValidation.Results;
using Helpers;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class SwAppProcessPolicyholderDeclarationsUnitedStatesTagValidator : ITagSpecificValidator
    {
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var failures = new List<ValidationFailure>();

            var permanentResidence = JsonHelpers.GetValue<string>(entity, "PolicyholderDeclarationUSPersonDeclaration");
            var americanPerson = JsonHelpers.GetValue<bool>(entity, "IsPolicyholderDeclarationUSPerson");

            var YesNoValues = new List<string> { "YES", "NO" };
            // Matching is exact and case-sensitive: "YES" passes, while "Yes", "yes" or a null
            // value fails.
            if (!YesNoValues.Contains(permanentResidence))
            {
                failures.Add(new ValidationFailure("PolicyholderDeclarationUSPersonDeclaration", "Validation failed."));
            }

            // The boolean must be true whatever the text field holds; for example, "NO" with a
            // false flag gives two failures.
            if(!americanPerson)
            {
                failures.Add(new ValidationFailure("IsPolicyholderDeclarationUSPerson", "Validation failed."));

            }


            return new ValidationResult(failures);
        }
    }
}
