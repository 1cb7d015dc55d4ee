using FluentValidation.Results;
using Newtonsoft.Json;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;


namespace ObvaRen.TagValidators.Series.Two {
    public class AppFormAnnexIActivityTagValidator : ITagSpecificValidator {

        public override ValidationResult IsSatisfiedby(EntityBase entity) {
            var validationErrors = new List<ValidationFailure>();

            foreach (var field in firstPolicyHolderTextFields) {
                var value = JsonHelpers.GetValue<string>(entity, field);
                // An empty value short-circuits here, so the length helper is never called for
                // blank fields.
                if (!string.IsNullOrEmpty(value) && !ValidatorHelpers.IsTextLengthValid(value)) {
                    validationErrors.Add(new ValidationFailure(field, "Maximum character exceeded."));
                }
            }

            foreach (var item in emailValidationProperties)
            {
                string email = JsonHelpers.GetValue<string>(entity, item);
                if (!string.IsNullOrEmpty(email))
                {
                    // A hard cap of 50 characters, checked separately from the format test. A
                    // 60-character malformed address gets two failures under the same key, while
                    // exactly 50 characters passes this check.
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
                    // Phones have the same 50-character cap as emails, and one phone value can
                    // likewise collect both a length failure and a format failure.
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

            // An empty list gives a result with no errors, which FluentValidation reports as
            // valid.
            return new ValidationResult(validationErrors);
        }

        private readonly string[] firstPolicyHolderTextFields = new string[]
        {
            "AnnexIpolicyNumber",
            "AnnexIfullName",
            "AnnexIuniqueIdentifier",
            "AnnexIcorporationFullName",
            "AnnexIcorporationContactPerson",
            "AnnexIcorporationAddress",
            "AnnexIcorporationStreet",
            "AnnexIcorporationPostcode",
            "AnnexIcorporationFax",
            "AnnexIcustodianFullName",
            "AnnexIcustodianContactPerson",
            "AnnexIcustodianAddress",
            "AnnexIcustodianStreet",
            "AnnexIcustodianPostcode",
            "AnnexIcustodianFax",
        };
        private readonly string[] emailValidationProperties = new string[] { 
            "AnnexIcustodianEmail", "AnnexIcorporationEmail"
        };

        private readonly string[] numberValidationProperties = new string[] { 
            "AnnexIcustodianPhone", "AnnexIcorporationPhone"
        };
    }
}
