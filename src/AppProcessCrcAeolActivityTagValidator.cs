/*
 * Validates two sets of counterparty names and addresses, the second set ending in C2, plus the
 * related birth dates, and collects every failure into one result. Text values are passed to
 * IsTextLengthValid and the two birth dates to IsValidDate. Any value that is null or empty is
 * skipped, so no field here is required.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Collections.Generic;
using ObvaRen.Entities.Series.Two;
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AppProcessCrcAeolActivityTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// Both sets share one list, and a key added here is subject to the text-length rule only.
        /// </summary>
        private readonly string[] textFields = { "CrcAeolCp1FirstName", "CrcAeolCp1FamilyName", "CrcAeolCp1Address", "CrcAeolCp1CityTown", "CrcAeolCp1PostalCode",
            "CrcAeolCp1Country", "CrcAeolCp1FirstNameC2", "CrcAeolCp1FamilyNameC2", "CrcAeolCp1AddressC2", "CrcAeolCp1CityTownC2", "CrcAeolCp1PostalCodeC2",
           "CrcAeolCp1CountryC2", "CrcAeolRelationshipToOther" };

        private readonly string[] dateFields = { "CrcAeolDateOfBirth", "CrcAeolDateOfBirthC2" };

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
            // Dates are checked only when present, and a failure is reported under the key that
            // held the bad date.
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
