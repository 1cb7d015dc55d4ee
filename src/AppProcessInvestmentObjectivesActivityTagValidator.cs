/*
 * Length-checks the two free-text "other" values of the investment objectives section and returns
 * any failures. Each value is optional: a null or empty value is skipped, and a non-empty one
 * fails only if IsTextLengthValid rejects it. Each failure is keyed by the field name.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Collections.Generic;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Entities.Series.Two;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AppProcessInvestmentObjectivesActivityTagValidator : ITagSpecificValidator
    {
        private readonly string[] textFields = { "OIObjectInvestmentOtherValue", "OIInvestmentRestrictionsOtherValue" };

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var validFailures = new List<ValidationFailure>();
            foreach (var textField in textFields)
            {
                var value = JsonHelpers.GetValue<string>(entity, textField);
                if (!string.IsNullOrEmpty(value))
                {
                    if (!ValidatorHelpers.IsTextLengthValid(value))
                    {
                        validFailures.Add(new ValidationFailure(textField, $"Maximum character exceeded."));
                    }
                }
            }
            return new ValidationResult(validFailures);
        }
    }
}
