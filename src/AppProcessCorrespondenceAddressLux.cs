/*
 * Checks an entity's correspondence-address section. All fields are read first, and then one
 * ValidationFailure is added per failed check, with the failures returned together in a single
 * ValidationResult. The CorrespondenceAddress choice is required, and only the exact value
 * "Other_Address" makes the salutation, name, street, postcode/town and country fields required.
 * The date and place of birth or incorporation, marital status, occupation and identity number are
 * checked whatever that choice is.
 */
using System;
using System.Collections.Generic;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Declares no fields of its own. Each call reads what it needs from the entity passed in.
    /// </summary>
    public class AppProcessCorrespondenceAddressLux : ITagSpecificValidator
    {
        /// <summary>
        /// Runs every check in order without returning early, so all failing fields are reported
        /// together.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            List<ValidationFailure> failures = new();

            var correspondenceaddress = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddress");
            var correspondenceaddresssalutation = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressSalutation");
            var correspondenceaddresssurnamecorporatename = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressSurnameCorporateName");
            var correspondenceaddressfirstname = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressFirstName");
            var correspondenceaddressstreetnameandnumber = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressStreetNameAndNumber");
            var correspondenceaddresspostcodeandtowncity = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressPostcodeAndTownCity");
            var correspondenceaddresscountry = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressCountry");
            // This is the only date read in this class. Like the other dates, it is validated only
            // through IsValidDate, with no separate emptiness test.
            var correspondenceaddressdateofbirthincorporation = JsonHelpers.GetValue<DateTime>(entity, "CorrespondenceAddressDateOfBirthIncorporation");
            var correspondenceaddressplaceofbirthincorporation = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressPlaceOfBirthIncorporation");
            var correspondenceaddressmaritalstatus = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressMaritalStatus");
            var correspondenceaddressoccupation = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressOccupation");
            var correspondenceaddresspassportnationalidentitynumber = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressPassportNationalIdentityNumber");

            // The correspondence choice is required. The same null-or-empty, then length, pattern
            // applies, and || keeps IsTextLengthValid from being called with an empty string.
            if (string.IsNullOrEmpty(correspondenceaddress) || !ValidatorHelpers.IsTextLengthValid(correspondenceaddress))
            {
                failures.Add(new ValidationFailure("CorrespondenceAddress", "Validation failed."));
            }

            // The comparison is ordinal and case-sensitive. "other_address" passes the presence
            // check above but requires none of the six fields guarded by "Other_Address".
            if (correspondenceaddress == "Other_Address")
            {
                if (string.IsNullOrEmpty(correspondenceaddresssalutation) || !ValidatorHelpers.IsTextLengthValid(correspondenceaddresssalutation))
                {
                    failures.Add(new ValidationFailure("CorrespondenceAddressSalutation", "Validation failed."));
                }
            }

            if (correspondenceaddress == "Other_Address")
            {
                if (string.IsNullOrEmpty(correspondenceaddresssurnamecorporatename) || !ValidatorHelpers.IsTextLengthValid(correspondenceaddresssurnamecorporatename))
                {
                    failures.Add(new ValidationFailure("CorrespondenceAddressSurnameCorporateName", "Validation failed."));
                }
            }

            if (correspondenceaddress == "Other_Address")
            {
                // Unlike the representatives' first names in the company-activity checks, this
                // first name is required, not optional, whenever "Other_Address" is chosen.
                if (string.IsNullOrEmpty(correspondenceaddressfirstname) || !ValidatorHelpers.IsTextLengthValid(correspondenceaddressfirstname))
                {
                    failures.Add(new ValidationFailure("CorrespondenceAddressFirstName", "Validation failed."));
                }
            }

            if (correspondenceaddress == "Other_Address")
            {
                if (string.IsNullOrEmpty(correspondenceaddressstreetnameandnumber) || !ValidatorHelpers.IsTextLengthValid(correspondenceaddressstreetnameandnumber))
                {
                    failures.Add(new ValidationFailure("CorrespondenceAddressStreetNameAndNumber", "Validation failed."));
                }
            }

            if (correspondenceaddress == "Other_Address")
            {
                if (string.IsNullOrEmpty(correspondenceaddresspostcodeandtowncity) || !ValidatorHelpers.IsTextLengthValid(correspondenceaddresspostcodeandtowncity))
                {
                    failures.Add(new ValidationFailure("CorrespondenceAddressPostcodeAndTownCity", "Validation failed."));
                }
            }

            if (correspondenceaddress == "Other_Address")
            {
                if (string.IsNullOrEmpty(correspondenceaddresscountry) || !ValidatorHelpers.IsTextLengthValid(correspondenceaddresscountry))
                {
                    failures.Add(new ValidationFailure("CorrespondenceAddressCountry", "Validation failed."));
                }
            }

            // This check is outside the "Other_Address" gate. The date is validated for every
            // entity, even when the correspondence choice needs no separate address.
            if (!ValidatorHelpers.IsValidDate(correspondenceaddressdateofbirthincorporation))
            {
                failures.Add(new ValidationFailure("CorrespondenceAddressDateOfBirthIncorporation", "Validation failed."));
            }

            // From here on, each field is required unconditionally, using the same null-or-empty,
            // then length, pattern.
            if (string.IsNullOrEmpty(correspondenceaddressplaceofbirthincorporation) || !ValidatorHelpers.IsTextLengthValid(correspondenceaddressplaceofbirthincorporation))
            {
                failures.Add(new ValidationFailure("CorrespondenceAddressPlaceOfBirthIncorporation", "Validation failed."));
            }

            if (string.IsNullOrEmpty(correspondenceaddressmaritalstatus) || !ValidatorHelpers.IsTextLengthValid(correspondenceaddressmaritalstatus))
            {
                failures.Add(new ValidationFailure("CorrespondenceAddressMaritalStatus", "Validation failed."));
            }

            if (string.IsNullOrEmpty(correspondenceaddressoccupation) || !ValidatorHelpers.IsTextLengthValid(correspondenceaddressoccupation))
            {
                failures.Add(new ValidationFailure("CorrespondenceAddressOccupation", "Validation failed."));
            }

            // The identity number is required for every entity. A null, empty or length-rejected
            // value adds a failure under CorrespondenceAddressPassportNationalIdentityNumber.
            if (string.IsNullOrEmpty(correspondenceaddresspassportnationalidentitynumber) || !ValidatorHelpers.IsTextLengthValid(correspondenceaddresspassportnationalidentitynumber))
            {
                failures.Add(new ValidationFailure("CorrespondenceAddressPassportNationalIdentityNumber", "Validation failed."));
            }

            if (string.IsNullOrEmpty(correspondenceaddresspassportnationalidentitynumber) || !ValidatorHelpers.IsTextLengthValid(correspondenceaddresspassportnationalidentitynumber))
            {
                failures.Add(new ValidationFailure("CorrespondenceAddressPassportNationalIdentityNumber", "Validation failed."));
            }

            // An empty failure list gives a result with no errors, so IsValid is true.
            return new ValidationResult(failures);
        }
    }
}
