/*
 * Checks the policyholder details of one entity and returns all failures together. IsSatisfiedby
 * reads every value by key, then applies one test to each field: null, empty or rejected by
 * ValidatorHelpers.IsTextLengthValid. Each field that fails the test adds a failure named after
 * its key. Most fields are required unconditionally, but the first name, the other country and the
 * request email address are required only when a flag or a selector value calls for them.
 */
using FluentValidation;
using FluentValidation.Results;
using System.Collections.Generic;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Overrides IsSatisfiedby from its base type for the policyholder-details section.
    /// </summary>
    public class AppProcessPolicyHolderDetailsLuxTagValidator : ObvaRen.Genesis.Framework.PDS.TagValidator.ITagSpecificValidator
    {
        /// <summary>
        /// Returns a FluentValidation result holding every failure found, since no check stops the
        /// ones after it.
        /// </summary>
        public override ValidationResult IsSatisfiedby(ObvaRen.Genesis.Framework.PDS.Entity.EntityBase entity)
        {
            // Starts empty, and each failing check appends one failure named after its key.
            List<ValidationFailure> failures = new List<ValidationFailure>();
            string _ContractNumber = entity.GetValue<string>("ContractNumber");
            string _AppPHDSalutation = entity.GetValue<string>("AppPHDSalutation");
            string _SurnameCorporateName = entity.GetValue<string>("SurnameCorporateName");
            // Read as a bool, and when it is true the first-name check below is skipped.
            bool _IsFirstNameNotApplicable = entity.GetValue<bool>("IsFirstNameNotApplicable");
            string _FirstName = entity.GetValue<string>("FirstName");
            string _StreetNameAndNumber = entity.GetValue<string>("StreetNameAndNumber");
            string _PostcodeAndTownCity = entity.GetValue<string>("PostcodeAndTownCity");
            string _CountryOfResidenceRegisteredOffice = entity.GetValue<string>("CountryOfResidenceRegisteredOffice");
            string _OtherCountryOfResidenceRegisteredOffice = entity.GetValue<string>("OtherCountryOfResidenceRegisteredOffice");
            string _Nationality = entity.GetValue<string>("Nationality");
            string _Telephone = entity.GetValue<string>("Telephone");
            string _Mobile = entity.GetValue<string>("Mobile");
            string _Email = entity.GetValue<string>("Email");
            string _RequestsByEmailOrFax = entity.GetValue<string>("RequestsByEmailOrFax");
            string _RequestByEmailAddress = entity.GetValue<string>("RequestByEmailAddress");

            // Field validations: ensure correct null handling and validator usage
            if (string.IsNullOrEmpty(_ContractNumber) || !ValidatorHelpers.IsTextLengthValid(_ContractNumber))
            {
                // The contract number, the salutation and the surname or corporate name are all
                // required with no condition.
                failures.Add(new ValidationFailure("ContractNumber", "Validation failed."));
            }
            if (string.IsNullOrEmpty(_AppPHDSalutation) || !ValidatorHelpers.IsTextLengthValid(_AppPHDSalutation))
            {
                failures.Add(new ValidationFailure("AppPHDSalutation", "Validation failed."));
            }
            if (string.IsNullOrEmpty(_SurnameCorporateName) || !ValidatorHelpers.IsTextLengthValid(_SurnameCorporateName))
            {
                failures.Add(new ValidationFailure("SurnameCorporateName", "Validation failed."));
            }
            // Conditional validation for IsFirstNameNotApplicable
            if (!_IsFirstNameNotApplicable)
            {
                // This runs only when the not-applicable flag is false, so a true flag lets
                // FirstName be empty or null without a failure.
                if (string.IsNullOrEmpty(_FirstName) || !ValidatorHelpers.IsTextLengthValid(_FirstName))
                {
                    failures.Add(new ValidationFailure("FirstName", "Validation failed."));
                }
            }
            if (string.IsNullOrEmpty(_StreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(_StreetNameAndNumber))
            {
                failures.Add(new ValidationFailure("StreetNameAndNumber", "Validation failed."));
            }
            if (string.IsNullOrEmpty(_PostcodeAndTownCity) || !ValidatorHelpers.IsTextLengthValid(_PostcodeAndTownCity))
            {
                failures.Add(new ValidationFailure("PostcodeAndTownCity", "Validation failed."));
            }
            // The country is checked first, and its value then decides whether the other-country
            // field is needed.
            if (string.IsNullOrEmpty(_CountryOfResidenceRegisteredOffice) || !ValidatorHelpers.IsTextLengthValid(_CountryOfResidenceRegisteredOffice))
            {
                failures.Add(new ValidationFailure("CountryOfResidenceRegisteredOffice", "Validation failed."));
            }
            // Conditional validation for CountryOfResidenceRegisteredOffice
            if (_CountryOfResidenceRegisteredOffice == "Other")
            {
                // Only the exact, case-sensitive value Other triggers this check. For example,
                // country Other with an empty other-country field adds one failure, while any
                // other country leaves the field unchecked.
                if (string.IsNullOrEmpty(_OtherCountryOfResidenceRegisteredOffice) || !ValidatorHelpers.IsTextLengthValid(_OtherCountryOfResidenceRegisteredOffice))
                {
                    failures.Add(new ValidationFailure("OtherCountryOfResidenceRegisteredOffice", "Validation failed."));
                }
            }
            // Nationality, telephone, mobile and email are each required. Email gets the same test
            // as the other text fields, and this method applies no format check to it.
            if (string.IsNullOrEmpty(_Nationality) || !ValidatorHelpers.IsTextLengthValid(_Nationality))
            {
                failures.Add(new ValidationFailure("Nationality", "Validation failed."));
            }
            if (string.IsNullOrEmpty(_Telephone) || !ValidatorHelpers.IsTextLengthValid(_Telephone))
            {
                failures.Add(new ValidationFailure("Telephone", "Validation failed."));
            }
            if (string.IsNullOrEmpty(_Mobile) || !ValidatorHelpers.IsTextLengthValid(_Mobile))
            {
                failures.Add(new ValidationFailure("Mobile", "Validation failed."));
            }
            if (string.IsNullOrEmpty(_Email) || !ValidatorHelpers.IsTextLengthValid(_Email))
            {
                failures.Add(new ValidationFailure("Email", "Validation failed."));
            }
            // The email-or-fax answer must be present, and its value also decides whether an email
            // address is needed.
            if (string.IsNullOrEmpty(_RequestsByEmailOrFax) || !ValidatorHelpers.IsTextLengthValid(_RequestsByEmailOrFax))
            {
                failures.Add(new ValidationFailure("RequestsByEmailOrFax", "Validation failed."));
            }
            if (string.IsNullOrEmpty(_RequestsByEmailOrFax) || !ValidatorHelpers.IsTextLengthValid(_RequestsByEmailOrFax))
            {
                failures.Add(new ValidationFailure("RequestsByEmailOrFax", "Validation failed."));
            }
            // Conditional validation for RequestsByEmailOrFax
            if (_RequestsByEmailOrFax == "YES")
            {
                // Only the exact value YES makes the request email address required. Any other
                // value, including null, skips this check.
                if (string.IsNullOrEmpty(_RequestByEmailAddress) || !ValidatorHelpers.IsTextLengthValid(_RequestByEmailAddress))
                {
                    failures.Add(new ValidationFailure("RequestByEmailAddress", "Validation failed."));
                }
            }

            // The result is valid only when no failure was added.
            return new ValidationResult(failures);
        }
    }
}
