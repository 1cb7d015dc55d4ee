/*
 * Validates the policyholder details section. Six core values are required and length-checked. A
 * country or nationality of "Other" makes the matching free-text value required. The optional
 * telephone and email are checked for format and length. Every rule runs and adds to one list, so
 * a single call reports all problems.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Collections.Generic;
using ObvaRen.Entities.Series.Two;
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AppProcessPolicyHolderDetails2ActivityTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// Each key here is mandatory. A null or empty value adds a "{key} is required." failure,
        /// and any other value is length-checked.
        /// </summary>
        private readonly string[] textRequiredFields = { "AppPHDSalutation", "SurnameCorporateName", "StreetNameAndNumber", "PostcodeAndTownCity", "CountryOfResidenceRegisteredOffice", "Nationality" };

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var validFailures = new List<ValidationFailure>();

            foreach (var textField in textRequiredFields)
            {
                var value = JsonHelpers.GetValue<string>(entity, textField);
                if (string.IsNullOrEmpty(value))
                {
                    validFailures.Add(new ValidationFailure(textField, $"{textField} is required."));
                }
                else
                {
                    if (!ValidatorHelpers.IsTextLengthValid(value))
                    {
                        validFailures.Add(new ValidationFailure(textField, $"Maximum character exceeded."));
                    }
                }
            }
            // The country was already required above. This step reads it again, and only the exact
            // string "Other" makes OtherCountryOfResidenceRegisteredOffice required. Any other
            // value leaves that field unchecked.
            if (JsonHelpers.GetValue<string>(entity, "CountryOfResidenceRegisteredOffice") == "Other")
            {
                var value = JsonHelpers.GetValue<string>(entity, "OtherCountryOfResidenceRegisteredOffice");
                if (string.IsNullOrEmpty(value))
                {
                    validFailures.Add(new ValidationFailure("OtherCountryOfResidenceRegisteredOffice", $"OtherCountryOfResidenceRegisteredOffice is required."));
                }
                else
                {
                    if (!ValidatorHelpers.IsTextLengthValid(value))
                    {
                        validFailures.Add(new ValidationFailure("OtherCountryOfResidenceRegisteredOffice", $"Maximum character exceeded."));
                    }
                }
            }
            // Same pattern for nationality: "Other" makes OtherNationality required, and any other
            // value leaves it unchecked.
            if (JsonHelpers.GetValue<string>(entity, "Nationality") == "Other")
            {
                var value = JsonHelpers.GetValue<string>(entity, "OtherNationality");
                if (string.IsNullOrEmpty(value))
                {
                    validFailures.Add(new ValidationFailure("OtherNationality", $"OtherNationality is required."));
                }
                else
                {
                    if (!ValidatorHelpers.IsTextLengthValid(value))
                    {
                        validFailures.Add(new ValidationFailure("OtherNationality", $"Maximum character exceeded."));
                    }
                }
            }
            var telephone = JsonHelpers.GetValue<string>(entity, "Telephone");
            if (!string.IsNullOrEmpty(telephone))
            {
                // Format and length are checked independently, so a malformed, overlong number
                // gets two failures.
                if (!ValidatorHelpers.IsValidPhoneNumber(telephone))
                {
                    validFailures.Add(new ValidationFailure("Telephone", $"Invalid Phone Number."));
                }
                // Uses IsLengthValid rather than the text-length rule applied to the required
                // fields.
                if (!ValidatorHelpers.IsLengthValid(telephone))
                {
                    validFailures.Add(new ValidationFailure("Telephone", $"Maximum digit exceeded."));
                }

            }
            var email = JsonHelpers.GetValue<string>(entity, "Email");
            if (!string.IsNullOrEmpty(email))
            {
                // Email is optional. An address that is present must pass both the format check
                // and the IsLengthValid check.
                if (!ValidatorHelpers.IsValidEmail(email))
                {
                    validFailures.Add(new ValidationFailure("Email", $"Invalid email address."));
                }
                if (!ValidatorHelpers.IsLengthValid(email))
                {
                    validFailures.Add(new ValidationFailure("Email", $"Maximum character exceeded."));
                }

            }
            return new ValidationResult(validFailures);
        }
    }
}
