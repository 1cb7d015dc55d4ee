/*
 * Validates the change-of-death-benefit section. At most one of five options may be ticked, the
 * free-text values are length-checked, and the percentage values must pass both a range check and
 * a digit-count check. All failures are gathered and returned together rather than stopping at the
 * first.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Collections.Generic;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Entities.Series.Two;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AppProcessDeathBenefitActivityTagValidator : ITagSpecificValidator
    {
        private readonly string[] textFields = { "DBChangeOfDeathBenefitOptionFourValue", "DBChangeOfDeathBenefitOptionFiveValue" };
        /// <summary>
        /// Values checked as percentages. Each one can yield two failures, one from IsPercentValue
        /// and one from IsNumberLengthValid.
        /// </summary>
        private readonly string[] pecentFields = { "DBChangeOfDeathBenefitOptionTwoValue", "DBChangeOfDeathBenefitOptionThreeValue" };
        private readonly string[] options = { "DBChangeOfDeathBenefitOptionOne","DBChangeOfDeathBenefitOptionTwo","DBChangeOfDeathBenefitOptionThree",
            "DBChangeOfDeathBenefitOptionFour","DBChangeOfDeathBenefitOptionFive"};

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var validFailures = new List<ValidationFailure>();
            // Counts the ticked options. For example, Two and Four both true gives 2, which adds a
            // single failure, while none ticked gives 0 and passes.
            var counter = 0;
            foreach (var option in options)
            {
                if (JsonHelpers.GetValue<bool>(entity, option))
                {
                    counter++;
                }
            }
            if (counter>1)
            {
                // The failure is keyed to the group name "Options" rather than to any single
                // option key.
                validFailures.Add(new ValidationFailure("Options", $"Select maximum one."));
            }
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
            foreach (var textField in pecentFields)
            {
                var value = JsonHelpers.GetValue<string>(entity, textField);
                if (!string.IsNullOrEmpty(value))
                {
                    if (!ValidatorHelpers.IsPercentValue(value))
                    {
                        validFailures.Add(new ValidationFailure(textField, $"Percent should be 0 to 100."));
                    }
                    // This check runs whether or not the range check failed, so a value that is
                    // out of range and too long produces two failures for the same key.
                    if (!ValidatorHelpers.IsNumberLengthValid(value))
                    {
                        validFailures.Add(new ValidationFailure(textField, $"Maximum digit exceeded."));
                    }
                }
            }
            return new ValidationResult(validFailures);
        }
    }
}
