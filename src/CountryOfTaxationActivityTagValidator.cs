/*
 * Validates a declarant tax-residence section: two declarants, each with three slots of country,
 * TIN and a TIN-unavailable option, plus a reason field. All of these are checked only for length.
 * IsSatisfiedby reads every listed field as a string, ignores empty ones, and reports one failure
 * per field longer than 250 characters.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class CountryOfTaxationActivityTagValidator : ITagSpecificValidator
{
    /// <summary>
    /// Rows follow the pattern declarant, then slot One to Three, then the three fields. Adding a
    /// row with "required" in its rule string makes the loop report that field when it is empty.
    /// </summary>
    private readonly String[][] allProperties =
    {
        new[] { "FirstDeclarantTaxResidenceCountryOne", "maxLength250" },
        new[] { "FirstDeclarantTINOne", "maxLength250" },
        new[] { "FirstDeclarantTINUnavailableOptionOne", "maxLength250" },
        new[] { "FirstDeclarantTaxResidenceCountryTwo", "maxLength250" },
        new[] { "FirstDeclarantTINTwo", "maxLength250" },
        new[] { "FirstDeclarantTINUnavailableOptionTwo", "maxLength250" },
        new[] { "FirstDeclarantTaxResidenceCountryThree", "maxLength250" },
        new[] { "FirstDeclarantTINThree", "maxLength250" },
        new[] { "FirstDeclarantTINUnavailableOptionThree", "maxLength250" },
        new[] { "SecondDeclarantTaxResidenceCountryOne", "maxLength250" },
        new[] { "SecondDeclarantTINOne", "maxLength250" },
        new[] { "SecondDeclarantTINUnavailableOptionOne", "maxLength250" },
        new[] { "SecondDeclarantTaxResidenceCountryTwo", "maxLength250" },
        new[] { "SecondDeclarantTINTwo", "maxLength250" },
        new[] { "SecondDeclarantTINUnavailableOptionTwo", "maxLength250" },
        new[] { "SecondDeclarantTaxResidenceCountryThree", "maxLength250" },
        new[] { "SecondDeclarantTINThree", "maxLength250" },
        new[] { "SecondDeclarantTINUnavailableOptionThree", "maxLength250" },
        new[] { "SelectedReasonBlank", "maxLength250" }
    };
    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        var failures = new List<ValidationFailure>();

        foreach (var item in allProperties)
        {
            var value = JsonHelpers.GetValue<string>(entity, item[0]);
            // An empty value either fails as required and moves on, or is skipped, so the length
            // check below always sees a non-empty string.
            if (item[1].Contains("required"))
            {
                if (string.IsNullOrEmpty(value))
                {
                    failures.Add(new ValidationFailure(item[0], item[0] + " is required"));
                    continue;
                }
            }
            else if (string.IsNullOrEmpty(value))
            {
                continue;
            }

            if (item[1].Contains("maxLength250") && value.Length > 250)
            {
                failures.Add(new ValidationFailure(item[0], item[0] + " max length exceed"));
            }
        }

        // An empty failure list yields a valid result.
        return new ValidationResult(failures);
    }
}
