/*
 * Validates the details of up to four lives insured by combining one list of base keys with a list
 * of suffixes, then checks one birth date per life. Text values go through IsTextLengthValid and
 * dates through IsValidDate. Empty values are skipped throughout, so nothing here is required.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Collections.Generic;
using ObvaRen.Entities.Series.Two;
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AppProcessLifeInsuredActivityTagValidator : ITagSpecificValidator
    {
        private readonly string[] textFields = { "LISurname", "LIFirstName", "LIStreetName", "LIPostcode", "LICountry", "LIPlaceOfBirth", "LINationality",
            "LIMaritalStatus", "LIRelationship", "LIFirstNationality" };
        /// <summary>
        /// The empty suffix selects the first life's plain keys. For example, "LISurname" plus
        /// "3rd" reads "LISurname3rd", so ten base keys yield forty lookups.
        /// </summary>
        private readonly string[] suffixes = { "", "2nd", "3rd", "4th" };
        private readonly string[] dateFields = { "LIBirthDate", "LIBirthDate2nd", "LIBirthDate3rd", "LIBirthDate4th" };

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var validFailures = new List<ValidationFailure>();

            foreach (var suffix in suffixes)
            {
                foreach (var textField in textFields)
                {
                    var value = JsonHelpers.GetValue<string>(entity, textField + suffix);
                    if (!string.IsNullOrEmpty(value))
                    {
                        if (!ValidatorHelpers.IsTextLengthValid(value))
                        {
                            // The failure names the full suffixed key, so it points to the exact
                            // life whose value failed.
                            validFailures.Add(new ValidationFailure(textField + suffix, $"Maximum character exceeded."));
                        }
                    }
                }
            }
            foreach (var textField in dateFields)
            {
                var value = JsonHelpers.GetValue<string>(entity, textField);
                if (!string.IsNullOrEmpty(value))
                {
                    if (!ValidatorHelpers.IsValidDate(value))
                    {
                        validFailures.Add(new ValidationFailure(textField, $"Invalid Date."));
                    }
                }
            }
            return new ValidationResult(validFailures);
        }
    }
}
