/*
 * Validator for the FATCA tag whose field table is empty, so the loop never runs and every entity
 * passes.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class FATCAActivityTagValidator : ITagSpecificValidator
{
    /// <summary>
    /// Rows added here take the form { fieldName, rules }; only "required" and "maxLength250" are
    /// acted on by this loop.
    /// </summary>
    private String[][] allProperties = {};

    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        var failures = new List<ValidationFailure>();

        foreach (var item in allProperties)
        {
            var value = JsonHelpers.GetValue<string>(entity, item[0]);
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

        // With the table as it is, this always returns a result with no failures.
        return new ValidationResult(failures);
    }
}
