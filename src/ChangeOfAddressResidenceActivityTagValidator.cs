/*
 * Validates a change of residence. Three address and tax fields are required and length-limited,
 * and the country of residence is required. Each of five numbered groups made of country, tax
 * number and file must be either fully filled or fully empty.
 */
using FluentValidation.Results;

using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class ChangeOfAddressResidenceActivityTagValidator : ITagSpecificValidator
{
    private readonly string[] textFields = new[] { "StreetNameAndNumber", "PostcodeAndTownOrCity", "TaxIdentificationNumber" };
    private readonly string[] numbers = new[] { "First", "Second", "Third", "Fourth", "Five" };

    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        var failures = new List<ValidationFailure>();

        foreach (var item in textFields)
        {
            var textValue = JsonHelpers.GetValue<string>(entity, item);
            if (string.IsNullOrEmpty(textValue))
            {
                failures.Add(new(item, $"{item} is required"));
            }
            else if (!ValidatorHelpers.IsTextLengthValid(textValue))
            {
                failures.Add(new(item, "Maximum character exceeded."));
            }
        }

        // The country of residence is only checked for presence, not for length.
        var countryOfResidenceVal = JsonHelpers.GetValue<string>(entity, "CountryOfResidence");
        if (string.IsNullOrEmpty(countryOfResidenceVal))
        {
            failures.Add(new("CountryOfResidence", $"CountryOfResidence is required"));
        }

        foreach (var item in numbers)
        {
            // Keys are a short prefix followed by the rank word, for example CorSecond, PinSecond
            // and PrSecond.
            var country = JsonHelpers.GetValue<string>(entity, $"Cor{item}");
            var tin = JsonHelpers.GetValue<string>(entity, $"Pin{item}");
            var file = JsonHelpers.GetValue<string>(entity, $"Pr{item}");

            // True when at least one of the three values is filled.
            var anyStringIsNull = (!string.IsNullOrEmpty(country) || !string.IsNullOrEmpty(tin) || !string.IsNullOrEmpty(file));
            // True when at least one value is empty, so together with the line above a group fails
            // only when it is partly filled. For example, CorSecond set with PinSecond empty
            // fails, while all three empty or all three set passes.
            var isEveryStringIsNull = (string.IsNullOrEmpty(country) || string.IsNullOrEmpty(tin) || string.IsNullOrEmpty(file));
            var isFailed = anyStringIsNull && isEveryStringIsNull;

            if (isFailed)
            {
                // Every group uses the same literal property name, so failures from different
                // groups carry identical property names.
                failures.Add(new("Country, TIN, File", $"Three fields are must."));
            }
        }

        return new ValidationResult(failures);
    }
}
