/*
 * Checks a policyholder-details entity field by field and returns all failures at once. Each value
 * is read from the entity by key through JsonHelpers.GetValue and then tested with
 * ValidatorHelpers. Required text fields must be non-empty and pass IsTextLengthValid, and some
 * fields are required only when a flag or another field's value calls for them. Failures go into
 * one list that is wrapped in a FluentValidation ValidationResult; no RuleFor rules are involved,
 * so the order of the checks only sets the order of the reported errors.
 */
using FluentValidation;
using System.Collections.Generic;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;

namespace ObvaRen.TagValidators.Series.Two
{
    public class SwApplicationProcessPolicyholderDetailsTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// Builds the result by hand rather than from registered rules. Every check runs whatever
        /// the earlier ones found, so one call reports every problem.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var errors = new List<ValidationFailure>();
            // The key passed here is also the property name of this field's failure below, so
            // renaming a field means changing both strings.
            var ContractNumber = JsonHelpers.GetValue<string>(entity, "ContractNumber");
            var AppPHDSalutation = JsonHelpers.GetValue<string>(entity, "AppPHDSalutation");
            var SurnameCorporateName = JsonHelpers.GetValue<string>(entity, "SurnameCorporateName");
            var FirstName = JsonHelpers.GetValue<string>(entity, "FirstName");
            // The bool flags decide which conditional blocks below run: the not-applicable flag
            // for the first name, sole tax for tax residences two to four, and the availability
            // flags for mobile and email.
            var IsFirstNameNotApplicable = JsonHelpers.GetValue<bool>(entity, "IsFirstNameNotApplicable");
            var StreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "StreetNameAndNumber");
            var PostcodeAndTownCity = JsonHelpers.GetValue<string>(entity, "PostcodeAndTownCity");
            var CountryOfResidenceRegisteredOffice = JsonHelpers.GetValue<string>(entity, "CountryOfResidenceRegisteredOffice");
            var OtherCountryOfResidenceRegisteredOffice = JsonHelpers.GetValue<string>(entity, "OtherCountryOfResidenceRegisteredOffice");
            // Read as a DateTime and checked only by IsValidDateOfBirth further down, with no
            // emptiness or length test of its own.
            var CorrespondenceAddressDateOfBirthIncorporation = JsonHelpers.GetValue<DateTime>(entity, "CorrespondenceAddressDateOfBirthIncorporation");
            var CorrespondenceAddressPlaceOfBirthIncorporation = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressPlaceOfBirthIncorporation");
            var Nationality = JsonHelpers.GetValue<string>(entity, "Nationality");
            var OtherNationality = JsonHelpers.GetValue<string>(entity, "OtherNationality");
            var CorrespondenceAddressCountryOfTaxResidence = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressCountryOfTaxResidence");
            var CorrespondenceAddressTaxIdentificationNumber2 = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressTaxIdentificationNumber2");
            var CorrespondenceAddressReasonForTIN = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressReasonForTIN");
            var CorrespondenceAddressReasonForTINExplain = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressReasonForTINExplain");
            var CorrespondenceAddressSoleTax = JsonHelpers.GetValue<bool>(entity, "CorrespondenceAddressSoleTax");
            var CorrespondenceAddressCountryOfTaxResidence02 = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressCountryOfTaxResidence02");
            var CorrespondenceAddressTaxIdentificationNumber202 = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressTaxIdentificationNumber202");
            var CorrespondenceAddressReasonForTIN02 = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressReasonForTIN02");
            var CorrespondenceAddressReasonForTINExplain02 = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressReasonForTINExplain02");
            var CorrespondenceAddressCountryOfTaxResidence03 = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressCountryOfTaxResidence03");
            var CorrespondenceAddressTaxIdentificationNumber203 = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressTaxIdentificationNumber203");
            var CorrespondenceAddressReasonForTIN03 = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressReasonForTIN03");
            var CorrespondenceAddressReasonForTINExplain03 = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressReasonForTINExplain03");
            var CorrespondenceAddressCountryOfTaxResidence04 = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressCountryOfTaxResidence04");
            var CorrespondenceAddressTaxIdentificationNumber204 = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressTaxIdentificationNumber204");
            var CorrespondenceAddressReasonForTIN04 = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressReasonForTIN04");
            var CorrespondenceAddressReasonForTINExplain04 = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressReasonForTINExplain04");
            var CorrespondenceAddressMaritalStatus = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressMaritalStatus");
            var CorrespondenceAddressOccupation = JsonHelpers.GetValue<string>(entity, "CorrespondenceAddressOccupation");
            var Telephone = JsonHelpers.GetValue<string>(entity, "Telephone");
            var Mobile = JsonHelpers.GetValue<string>(entity, "Mobile");
            var IsMobileAvailable = JsonHelpers.GetValue<bool>(entity, "IsMobileAvailable");
            var Email = JsonHelpers.GetValue<string>(entity, "Email");
            var IsEmailAvailable = JsonHelpers.GetValue<bool>(entity, "IsEmailAvailable");
            var RequestsByEmailOrFax = JsonHelpers.GetValue<string>(entity, "RequestsByEmailOrFax");
            var RequestByEmailAddress = JsonHelpers.GetValue<string>(entity, "RequestByEmailAddress");

            // Required-field pattern used throughout: a null or empty value, or one that
            // IsTextLengthValid rejects, adds a failure named after the field with the generic
            // message.
            if (string.IsNullOrEmpty(ContractNumber) || !ValidatorHelpers.IsTextLengthValid(ContractNumber)) { errors.Add(new ValidationFailure("ContractNumber", "Validation failed.")); }
            if (string.IsNullOrEmpty(AppPHDSalutation) || !ValidatorHelpers.IsTextLengthValid(AppPHDSalutation)) { errors.Add(new ValidationFailure("AppPHDSalutation", "Validation failed.")); }
            if (string.IsNullOrEmpty(SurnameCorporateName) || !ValidatorHelpers.IsTextLengthValid(SurnameCorporateName)) { errors.Add(new ValidationFailure("SurnameCorporateName", "Validation failed.")); }

            // The first name is required unless the entity flags it as not applicable; with the
            // flag set, no FirstName value is checked, even an over-long one.
            if (!IsFirstNameNotApplicable)
            {
                if (string.IsNullOrEmpty(FirstName) || !ValidatorHelpers.IsTextLengthValid(FirstName)) { errors.Add(new ValidationFailure("FirstName", "Validation failed.")); }
            }
            if (string.IsNullOrEmpty(StreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(StreetNameAndNumber)) { errors.Add(new ValidationFailure("StreetNameAndNumber", "Validation failed.")); }
            if (string.IsNullOrEmpty(PostcodeAndTownCity) || !ValidatorHelpers.IsTextLengthValid(PostcodeAndTownCity)) { errors.Add(new ValidationFailure("PostcodeAndTownCity", "Validation failed.")); }
            if (string.IsNullOrEmpty(CountryOfResidenceRegisteredOffice) || !ValidatorHelpers.IsTextLengthValid(CountryOfResidenceRegisteredOffice)) { errors.Add(new ValidationFailure("CountryOfResidenceRegisteredOffice", "Validation failed.")); }
            // The country is checked above either way. An exact, case-sensitive match on "Other"
            // also makes the free-text country required, so "other" would not trigger it.
            if (!string.IsNullOrEmpty(CountryOfResidenceRegisteredOffice) && CountryOfResidenceRegisteredOffice == "Other")
            {
                if (string.IsNullOrEmpty(OtherCountryOfResidenceRegisteredOffice) || !ValidatorHelpers.IsTextLengthValid(OtherCountryOfResidenceRegisteredOffice)) { errors.Add(new ValidationFailure("OtherCountryOfResidenceRegisteredOffice", "Validation failed.")); }
            }


            if (!ValidatorHelpers.IsValidDateOfBirth(CorrespondenceAddressDateOfBirthIncorporation)) { errors.Add(new ValidationFailure("CorrespondenceAddressDateOfBirthIncorporation", "Validation failed.")); }

            if (string.IsNullOrEmpty(CorrespondenceAddressPlaceOfBirthIncorporation) || !ValidatorHelpers.IsTextLengthValid(CorrespondenceAddressPlaceOfBirthIncorporation)) { errors.Add(new ValidationFailure("CorrespondenceAddressPlaceOfBirthIncorporation", "Validation failed.")); }
            if (string.IsNullOrEmpty(Nationality) || !ValidatorHelpers.IsTextLengthValid(Nationality)) { errors.Add(new ValidationFailure("Nationality", "Validation failed.")); }
            // Comparing a null string with == yields false, so a missing nationality fails only
            // the check above and never asks for OtherNationality.
            if (Nationality == "Other")
            {
                if (string.IsNullOrEmpty(OtherNationality) || !ValidatorHelpers.IsTextLengthValid(OtherNationality)) { errors.Add(new ValidationFailure("OtherNationality", "Validation failed.")); }
            }
            // The first tax residence is always required: its country and its TIN must both be
            // present, whatever the sole-tax flag says.
            if (string.IsNullOrEmpty(CorrespondenceAddressCountryOfTaxResidence) || !ValidatorHelpers.IsTextLengthValid(CorrespondenceAddressCountryOfTaxResidence)) { errors.Add(new ValidationFailure("CorrespondenceAddressCountryOfTaxResidence", "Validation failed.")); }
            if (string.IsNullOrEmpty(CorrespondenceAddressTaxIdentificationNumber2) || !ValidatorHelpers.IsTextLengthValid(CorrespondenceAddressTaxIdentificationNumber2)) { errors.Add(new ValidationFailure("CorrespondenceAddressTaxIdentificationNumber2", "Validation failed.")); }
            // A missing TIN also requires a reason. The line above has already flagged the empty
            // TIN, so an entity with no TIN and no reason gets two failures, one for each field.
            if (string.IsNullOrEmpty(CorrespondenceAddressTaxIdentificationNumber2))
            {
                if (string.IsNullOrEmpty(CorrespondenceAddressReasonForTIN) || !ValidatorHelpers.IsTextLengthValid(CorrespondenceAddressReasonForTIN)) { errors.Add(new ValidationFailure("CorrespondenceAddressReasonForTIN", "Validation failed.")); }
            }
            // The free-text explanation is required only when the reason code is
            // "UNABLE_TO_OBTAIN_TIN" and the TIN is still empty; any other reason code needs no
            // explanation.
            if (string.IsNullOrEmpty(CorrespondenceAddressTaxIdentificationNumber2) && CorrespondenceAddressReasonForTIN == "UNABLE_TO_OBTAIN_TIN")
            {
                if (string.IsNullOrEmpty(CorrespondenceAddressReasonForTINExplain) || !ValidatorHelpers.IsTextLengthValid(CorrespondenceAddressReasonForTINExplain)) { errors.Add(new ValidationFailure("CorrespondenceAddressReasonForTINExplain", "Validation failed.")); }
            }

            // When the holder is not a sole tax resident, the second residence becomes mandatory
            // and the third and fourth are checked if started. With the sole-tax flag set, slots
            // two to four are not looked at, even if filled.
            if (!CorrespondenceAddressSoleTax)
            {
                    // Slot two is mandatory in this branch: its country and its TIN must both be
                    // present and within length.
                    if (string.IsNullOrEmpty(CorrespondenceAddressCountryOfTaxResidence02) || !ValidatorHelpers.IsTextLengthValid(CorrespondenceAddressCountryOfTaxResidence02)) { errors.Add(new ValidationFailure("CorrespondenceAddressCountryOfTaxResidence02", "Validation failed.")); }
                    if (string.IsNullOrEmpty(CorrespondenceAddressTaxIdentificationNumber202) || !ValidatorHelpers.IsTextLengthValid(CorrespondenceAddressTaxIdentificationNumber202)) { errors.Add(new ValidationFailure("CorrespondenceAddressTaxIdentificationNumber202", "Validation failed.")); }

                    // In this slot the reason depends on an empty country rather than an empty
                    // TIN. A slot with a country but no TIN therefore fails on the TIN alone and
                    // is not asked for a reason.
                    if (string.IsNullOrEmpty(CorrespondenceAddressCountryOfTaxResidence02))
                    {
                        if (string.IsNullOrEmpty(CorrespondenceAddressReasonForTIN02) || !ValidatorHelpers.IsTextLengthValid(CorrespondenceAddressReasonForTIN02)) { errors.Add(new ValidationFailure("CorrespondenceAddressReasonForTIN02", "Validation failed.")); }
                    }
                    // The explanation check depends on the TIN: with reason "UNABLE_TO_OBTAIN_TIN"
                    // and TIN202 empty, the explanation must be present whether or not the country
                    // is set.
                    if (CorrespondenceAddressReasonForTIN02 == "UNABLE_TO_OBTAIN_TIN" && string.IsNullOrEmpty(CorrespondenceAddressTaxIdentificationNumber202))
                    {
                        if (string.IsNullOrEmpty(CorrespondenceAddressReasonForTINExplain02) || !ValidatorHelpers.IsTextLengthValid(CorrespondenceAddressReasonForTINExplain02)) { errors.Add(new ValidationFailure("CorrespondenceAddressReasonForTINExplain02", "Validation failed.")); }
                    }


                // Slot three is optional and is checked only once its country or its TIN is
                // filled; then both become required. For example, a country with no TIN gives a
                // failure for TIN203 and, through the next check, asks for a reason.
                if (!string.IsNullOrEmpty(CorrespondenceAddressCountryOfTaxResidence03) || !string.IsNullOrEmpty(CorrespondenceAddressTaxIdentificationNumber203))
                {
                    if (string.IsNullOrEmpty(CorrespondenceAddressCountryOfTaxResidence03) || !ValidatorHelpers.IsTextLengthValid(CorrespondenceAddressCountryOfTaxResidence03)) { errors.Add(new ValidationFailure("CorrespondenceAddressCountryOfTaxResidence03", "Validation failed.")); }
                    if (string.IsNullOrEmpty(CorrespondenceAddressTaxIdentificationNumber203) || !ValidatorHelpers.IsTextLengthValid(CorrespondenceAddressTaxIdentificationNumber203)) { errors.Add(new ValidationFailure("CorrespondenceAddressTaxIdentificationNumber203", "Validation failed.")); }

                    // Unlike slot two, the reason here depends on an empty TIN, as in the first
                    // slot.
                    if (string.IsNullOrEmpty(CorrespondenceAddressTaxIdentificationNumber203))
                    {
                        if (string.IsNullOrEmpty(CorrespondenceAddressReasonForTIN03) || !ValidatorHelpers.IsTextLengthValid(CorrespondenceAddressReasonForTIN03)) { errors.Add(new ValidationFailure("CorrespondenceAddressReasonForTIN03", "Validation failed.")); }
                    }
                    // Same explanation rule as the other slots, reached only when slot three has
                    // been started.
                    if (CorrespondenceAddressReasonForTIN03 == "UNABLE_TO_OBTAIN_TIN" && string.IsNullOrEmpty(CorrespondenceAddressTaxIdentificationNumber203))
                    {
                        if (string.IsNullOrEmpty(CorrespondenceAddressReasonForTINExplain03) || !ValidatorHelpers.IsTextLengthValid(CorrespondenceAddressReasonForTINExplain03)) { errors.Add(new ValidationFailure("CorrespondenceAddressReasonForTINExplain03", "Validation failed.")); }
                    }
                }

                // Slot four repeats slot three's rules on its own fields: an untouched slot
                // passes, and a started one needs a country and a TIN, or a reason when the TIN is
                // empty.
                if (!string.IsNullOrEmpty(CorrespondenceAddressCountryOfTaxResidence04) || !string.IsNullOrEmpty(CorrespondenceAddressTaxIdentificationNumber204))
                {
                    if (string.IsNullOrEmpty(CorrespondenceAddressCountryOfTaxResidence04) || !ValidatorHelpers.IsTextLengthValid(CorrespondenceAddressCountryOfTaxResidence04)) { errors.Add(new ValidationFailure("CorrespondenceAddressCountryOfTaxResidence04", "Validation failed.")); }
                    if (string.IsNullOrEmpty(CorrespondenceAddressTaxIdentificationNumber204) || !ValidatorHelpers.IsTextLengthValid(CorrespondenceAddressTaxIdentificationNumber204)) { errors.Add(new ValidationFailure("CorrespondenceAddressTaxIdentificationNumber204", "Validation failed.")); }

                    if (string.IsNullOrEmpty(CorrespondenceAddressTaxIdentificationNumber204))
                    {
                        if (string.IsNullOrEmpty(CorrespondenceAddressReasonForTIN04) || !ValidatorHelpers.IsTextLengthValid(CorrespondenceAddressReasonForTIN04)) { errors.Add(new ValidationFailure("CorrespondenceAddressReasonForTIN04", "Validation failed.")); }
                    }
                    // With reason "UNABLE_TO_OBTAIN_TIN" and no TIN, the explanation for slot four
                    // becomes required.
                    if (CorrespondenceAddressReasonForTIN04 == "UNABLE_TO_OBTAIN_TIN" && string.IsNullOrEmpty(CorrespondenceAddressTaxIdentificationNumber204))
                    {
                        if (string.IsNullOrEmpty(CorrespondenceAddressReasonForTINExplain04) || !ValidatorHelpers.IsTextLengthValid(CorrespondenceAddressReasonForTINExplain04)) { errors.Add(new ValidationFailure("CorrespondenceAddressReasonForTINExplain04", "Validation failed.")); }
                    }
                }
            }


            // Marital status and occupation are required on every entity, outside all the
            // tax-residence branches.
            if (string.IsNullOrEmpty(CorrespondenceAddressMaritalStatus) || !ValidatorHelpers.IsTextLengthValid(CorrespondenceAddressMaritalStatus)) { errors.Add(new ValidationFailure("CorrespondenceAddressMaritalStatus", "Validation failed.")); }
            if (string.IsNullOrEmpty(CorrespondenceAddressOccupation) || !ValidatorHelpers.IsTextLengthValid(CorrespondenceAddressOccupation)) { errors.Add(new ValidationFailure("CorrespondenceAddressOccupation", "Validation failed.")); }


            // Telephone is always required and must be present, within length and accepted by
            // IsValidTelephoneNumber; any failed step adds the same single failure. Because ||
            // short-circuits, the format helper never sees a null or empty value.
            if (string.IsNullOrEmpty(Telephone) || !ValidatorHelpers.IsTextLengthValid(Telephone) || !ValidatorHelpers.IsValidTelephoneNumber(Telephone))
            {
                errors.Add(new ValidationFailure("Telephone", "Validation failed."));
            }

            // Mobile is checked only when flagged available; otherwise any value is ignored, even
            // a malformed one. When checked, it goes through IsValidPhoneNumber, a different
            // helper from the one used for Telephone, and fails with its own message.
            if (IsMobileAvailable)
            {
                if (string.IsNullOrEmpty(Mobile) || !ValidatorHelpers.IsTextLengthValid(Mobile) || !ValidatorHelpers.IsValidPhoneNumber(Mobile))
                {
                    errors.Add(new ValidationFailure("Mobile", "Mobile number not valid."));
                }
            }
            // Email follows the same opt-in pattern: with IsEmailAvailable false nothing is
            // checked, and with it true the address must be present, within length and accepted by
            // IsValidEmail.
            if (IsEmailAvailable)
            {
                if (string.IsNullOrEmpty(Email) || !ValidatorHelpers.IsTextLengthValid(Email) || !ValidatorHelpers.IsValidEmail(Email))
                {
                    errors.Add(new ValidationFailure("Email", "Email is not valid."));
                }
            }

            // The email-or-fax answer is always required, and its value then decides whether a
            // request address is needed.
            if (string.IsNullOrEmpty(RequestsByEmailOrFax) || !ValidatorHelpers.IsTextLengthValid(RequestsByEmailOrFax)) { errors.Add(new ValidationFailure("RequestsByEmailOrFax", "Validation failed.")); }
            // Only an exact "YES" makes RequestByEmailAddress required, and that address gets only
            // the presence and length checks, not IsValidEmail.
            if (!string.IsNullOrEmpty(RequestsByEmailOrFax) && RequestsByEmailOrFax == "YES")
            {
                if (string.IsNullOrEmpty(RequestByEmailAddress) || !ValidatorHelpers.IsTextLengthValid(RequestByEmailAddress)) { errors.Add(new ValidationFailure("RequestByEmailAddress", "Validation failed.")); }
            }

            // The FluentValidation result reports IsValid as true only when no failure was added,
            // and it lists the failures in the order the checks ran.
            return new ValidationResult(errors);
        }
    }
}
