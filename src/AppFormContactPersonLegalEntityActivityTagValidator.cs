/*
 * Validates the first contact person of a legal entity in four passes over property-name arrays:
 * text length, email, phone and mobile, then date of birth. Each value is read from the entity
 * with JsonHelpers.GetValue<string>. Every failure is appended to one list, which becomes the
 * returned ValidationResult. The first three passes skip blank values. The date pass does not, so
 * a missing date of birth is reported as well.
 */
using FluentValidation.Results;
using Newtonsoft.Json;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two {
    public class AppFormContactPersonLegalEntityActivityTagValidator : ITagSpecificValidator {
        public override ValidationResult IsSatisfiedby(EntityBase entity) {
            var validationErrors = new List<ValidationFailure>();

            foreach (var field in firstPolicyHolderTextFields) {
                var value = JsonHelpers.GetValue<string>(entity, field);
                if (!string.IsNullOrEmpty(value) && !ValidatorHelpers.IsTextLengthValid(value)) {
                    validationErrors.Add(new ValidationFailure(field, "Maximum character exceeded."));
                }
            }
            foreach (var item in emailValidationProperties)
            {
                string email = JsonHelpers.GetValue<string>(entity, item);
                if (!string.IsNullOrEmpty(email))
                {
                    if (email.Length > 50)
                    {
                        validationErrors.Add(new ValidationFailure(item, "Maximum character exceeded."));
                    }
                    if (!ValidatorHelpers.isValidEmail(email))
                    {
                        validationErrors.Add(new ValidationFailure(item, "Invalid Email."));
                    }
                }
            }
            foreach (var item in numberValidationProperties) {
                string phone = JsonHelpers.GetValue<string>(entity, item);
                if (!string.IsNullOrEmpty(phone))
                {
                    if (phone.Length > 50)
                    {
                        validationErrors.Add(new ValidationFailure(item, "Maximum character exceeded."));
                    }
                    if (!ValidatorHelpers.IsValidPhoneNumber(phone))
                    {
                        validationErrors.Add(new ValidationFailure(item, "Invalid Phone Number."));
                    }
                }
            }
            foreach (var item in DOBValidationProperties)
            {
                string? dobValue = JsonHelpers.GetValue<string>(entity, item);
                // A null or unparseable string becomes null. TryParse uses the current culture,
                // and .Date drops any time part, so only calendar days are compared.
                DateTime? dob = dobValue != null && DateTime.TryParse(dobValue, out var parsedDob) ? parsedDob.Date : null;
                DateTime today = DateTime.Today;
                // A null date falls back to today and so fails, and today itself also fails
                // because the test is >=. A date of yesterday passes, while today, tomorrow or a
                // blank value each add a failure.
                if ((dob ?? today) >= today)
                {
                    // This failure is keyed as InvalidDate rather than by the field name, so the
                    // result does not show which date property caused it.
                    validationErrors.Add(new ValidationFailure("InvalidDate", "Date should not be future date"));
                }
            }            
            return new ValidationResult(validationErrors);
        }

        private readonly string[] firstPolicyHolderTextFields = new string[]
        {
            "CPLEfirstContactPersonFamilyName",
            "CPLEfirstContactPersonGivenName",
            "CPLEfirstContactPersonAliases",
            "CPLEfirstContactPersonUniqueDocNo",
            "CPLEfirstContactPersonUniqueDocNo2",
            "CPLEfirstContactPersonUniqueDocNo3",
            "CPLEfirstContactPersonNationality",
            "CPLEfirstContactPersonAddress",
            "CPLEfirstContactPersonAddressStreet",
            "CPLEfirstContactPersonAddressPostcode",
        };
        private readonly string[] emailValidationProperties = new string[] {
            "CPLEfirstContactPersonEmail"
        };

        private readonly string[] numberValidationProperties = new string[] { 
            "CPLEfirstContactPersonPhone", 
            "CPLEfirstContactPersonMobile" 
        };
        /// <summary>
        /// Each entry adds its own date check, so several date fields would produce several
        /// InvalidDate failures sharing one key.
        /// </summary>
        private readonly string[] DOBValidationProperties = new string[] {
            "CPLEfirstContactPersonDateofBirth", 
        };
    }
}
