/*
 * Checks the correspondence-address fields of an entity and returns every problem found instead of
 * stopping at the first. Values are read by key through JsonHelpers and judged by
 * ValidatorHelpers. Free-text fields go through IsTextLengthValid, the identification and tax
 * numbers through IsLengthValid, and the date of birth or incorporation through IsValidDate. Each
 * failure is keyed by the field name it was read from, so a caller can map it back to the input.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Collections.Generic;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Entities.Series.Two;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AppProcessCorrespondenceAddressActivityTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// Keys whose values are length-checked as free text. A key that is absent or blank is
        /// skipped, so none of these is required.
        /// </summary>
        private readonly string[] textFields = { "PHRSuitabilitySectionAdditionalInfoValue", "CorrespondenceAddressSurnameCorporateName", "CorrespondenceAddressFirstName", "CorrespondenceAddressStreetNameAndNumber",
            "CorrespondenceAddressPostcodeAndTownCity", "CorrespondenceAddressCountry", "CorrespondenceAddressPlaceOfBirthIncorporation", "CorrespondenceAddressMaritalStatus", "CorrespondenceAddressRelationshipToOtherPolicyholder",
            "CorrespondenceAddressReasonForTINExplain", "CorrespondenceAddressReasonForTINExplain02", "CorrespondenceAddressReasonForTINExplain03", "CorrespondenceAddressReasonForTINExplain04"
        };

        /// <summary>
        /// Identification and tax-number keys, kept apart because they are judged by IsLengthValid
        /// instead of the text-length rule.
        /// </summary>
        private readonly string[] tins = { "CorrespondenceAddressPassportNationalIdentityNumber","CorrespondenceAddressTaxIdentificationNumber2", "CorrespondenceAddressTaxIdentificationNumber202",
            "CorrespondenceAddressTaxIdentificationNumber203", "CorrespondenceAddressTaxIdentificationNumber204" };

        /// <summary>
        /// Runs the checks in a fixed order (text, then numbers, then the date), so failures appear
        /// in the result in that order.
        /// </summary>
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
            foreach (var textField in tins)
            {
                var value = JsonHelpers.GetValue<string>(entity, textField);
                if (!string.IsNullOrEmpty(value))
                {
                    if (!ValidatorHelpers.IsLengthValid(value))
                    {
                        validFailures.Add(new ValidationFailure(textField, $"Maximum character exceeded."));
                    }
                }
            }
            // Unlike the loops above, the date is not guarded for null or empty, so whether a
            // missing date fails is decided entirely by IsValidDate.
            if (!ValidatorHelpers.IsValidDate(JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressDateOfBirthIncorporation")))
            {
                validFailures.Add(new ValidationFailure("CorrespondenceAddressDateOfBirthIncorporation", $"Invalid date."));
            }
            return new ValidationResult(validFailures);
        }
    }
}
