/*
 * Checks the beneficiary-clause and loan-guarantee answers stored on an entity and collects one
 * failure per field that breaks its rule. It reads every tag value up front, then runs a flat list
 * of independent checks, so the failures come out in the order of those checks. The beneficiary
 * checks run only when the BCProfessionalOrigin flag is true. Up to four beneficiary slots are
 * handled, and each later slot is checked only when the "add another" answer of every earlier slot
 * is exactly "YES". The two loan fields are checked separately, under their own
 * BCSubscriptionGuarantees flag.
 */
using System;
using System.Collections.Generic;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Holds no fields, so an instance keeps no state between calls. All rules live in the single
    /// IsSatisfiedby method. Each call depends only on the entity it is given and on the helper
    /// calls it makes.
    /// </summary>
    public class AppProcessBeneficiaryClauseLux : ITagSpecificValidator
    {
        /// <summary>
        /// Returns a FluentValidation ValidationResult built from every failure found. The checks
        /// do not stop at the first failure. For example, a record with three bad fields yields
        /// three failures. Each failure's property name is the same tag key that was read, so a
        /// caller can map it back to the input field. Every failure carries the same fixed message,
        /// so only the property name tells them apart.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // Shared accumulator for all checks below. Each check appends to it at most once, and
            // nothing ever removes an entry. If no check adds anything, the returned result holds
            // an empty error list, which FluentValidation reports as valid.
            var failures = new List<ValidationFailure>();

            // Master switch for all the beneficiary checks. When it is false, none of the slot
            // rules run, even if the "YES" answers are set, and only the loan block near the end
            // can add failures.
            bool BCProfessionalOrigin = JsonHelpers.GetValue<bool>(entity, "BCProfessionalOrigin");
            // The first slot is read here as 15 string or date values. All of them are fetched
            // whether or not the gate later uses them.
            string BCFirstBeneficiarySalutation = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiarySalutation");
            string BCFirstBeneficiaryRank = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryRank");
            string BCFirstBeneficiaryPercentage = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryPercentage");
            string BCFirstBeneficiaryNameOrCorporateName = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryNameOrCorporateName");
            string BCFirstBeneficiaryFirstName = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryFirstName");
            string BCFirstBeneficiaryStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryStreetNameAndNumber");
            string BCFirstBeneficiaryPostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryPostcodeAndTownOrCity");
            // BCCountry and BCOtherCountry form a pair. The second one is only required when the
            // first holds the literal text "Other".
            string BCCountry = JsonHelpers.GetValue<string>(entity, "BCCountry");
            string BCOtherCountry = JsonHelpers.GetValue<string>(entity, "BCOtherCountry");
            // This is the only first-slot value read as a DateTime rather than a string. Its check
            // below therefore uses IsValidDate instead of the empty-and-length pattern.
            DateTime BCFirstBeneficiaryBirthOrIncorporationDate = JsonHelpers.GetValue<DateTime>(entity, "BCFirstBeneficiaryBirthOrIncorporationDate");
            string BCFirstBeneficiaryBirthPlace = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryBirthPlace");
            string BCRelation = JsonHelpers.GetValue<string>(entity, "BCRelation");
            string BCFirstBeneficiaryRelationToPolicyholder = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryRelationToPolicyholder");
            string BCFirstBeneficiarySubsidiaryBeneficiary = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiarySubsidiaryBeneficiary");
            // This answer decides whether the second slot is checked at all. Only the exact,
            // case-sensitive text "YES" opens it, so "Yes" or "yes" leaves slots 2 to 4 unchecked.
            string BCAddAnotherBeneficiary = JsonHelpers.GetValue<string>(entity, "BCAddAnotherBeneficiary");
            // The second slot mirrors the first field for field, with the suffix "2nd" on each
            // key.
            string BCFirstBeneficiarySalutation2nd = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiarySalutation2nd");
            string BCFirstBeneficiaryRank2nd = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryRank2nd");
            string BCFirstBeneficiaryPercentage2nd = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryPercentage2nd");
            string BCFirstBeneficiaryNameOrCorporateName2nd = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryNameOrCorporateName2nd");
            string BCFirstBeneficiaryFirstName2nd = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryFirstName2nd");
            string BCFirstBeneficiaryStreetNameAndNumber2nd = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryStreetNameAndNumber2nd");
            string BCFirstBeneficiaryPostcodeAndTownOrCity2nd = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryPostcodeAndTownOrCity2nd");
            string BCCountry2nd = JsonHelpers.GetValue<string>(entity, "BCCountry2nd");
            string BCOtherCountry2nd = JsonHelpers.GetValue<string>(entity, "BCOtherCountry2nd");
            DateTime BCFirstBeneficiaryBirthOrIncorporationDate2nd = JsonHelpers.GetValue<DateTime>(entity, "BCFirstBeneficiaryBirthOrIncorporationDate2nd");
            string BCFirstBeneficiaryBirthPlace2nd = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryBirthPlace2nd");
            string BCRelation2nd = JsonHelpers.GetValue<string>(entity, "BCRelation2nd");
            string BCFirstBeneficiaryRelationToPolicyholder2nd = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryRelationToPolicyholder2nd");
            string BCFirstBeneficiarySubsidiaryBeneficiary2nd = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiarySubsidiaryBeneficiary2nd");
            string BCAddAnotherBeneficiary2nd = JsonHelpers.GetValue<string>(entity, "BCAddAnotherBeneficiary2nd");
            // The third slot uses the same 15 keys with the suffix "3rd".
            string BCFirstBeneficiarySalutation3rd = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiarySalutation3rd");
            string BCFirstBeneficiaryRank3rd = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryRank3rd");
            string BCFirstBeneficiaryPercentage3rd = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryPercentage3rd");
            string BCFirstBeneficiaryNameOrCorporateName3rd = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryNameOrCorporateName3rd");
            string BCFirstBeneficiaryFirstName3rd = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryFirstName3rd");
            string BCFirstBeneficiaryStreetNameAndNumber3rd = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryStreetNameAndNumber3rd");
            string BCFirstBeneficiaryPostcodeAndTownOrCity3rd = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryPostcodeAndTownOrCity3rd");
            string BCCountry3rd = JsonHelpers.GetValue<string>(entity, "BCCountry3rd");
            string BCOtherCountry3rd = JsonHelpers.GetValue<string>(entity, "BCOtherCountry3rd");
            DateTime BCFirstBeneficiaryBirthOrIncorporationDate3rd = JsonHelpers.GetValue<DateTime>(entity, "BCFirstBeneficiaryBirthOrIncorporationDate3rd");
            string BCFirstBeneficiaryBirthPlace3rd = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryBirthPlace3rd");
            string BCRelation3rd = JsonHelpers.GetValue<string>(entity, "BCRelation3rd");
            string BCFirstBeneficiaryRelationToPolicyholder3rd = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryRelationToPolicyholder3rd");
            string BCFirstBeneficiarySubsidiaryBeneficiary3rd = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiarySubsidiaryBeneficiary3rd");
            string BCAddAnotherBeneficiary3rd = JsonHelpers.GetValue<string>(entity, "BCAddAnotherBeneficiary3rd");
            // The fourth slot has 14 keys. There is no "add another" answer for it, so no fifth
            // slot exists.
            string BCFirstBeneficiarySalutation4th = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiarySalutation4th");
            string BCFirstBeneficiaryRank4th = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryRank4th");
            string BCFirstBeneficiaryPercentage4th = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryPercentage4th");
            string BCFirstBeneficiaryNameOrCorporateName4th = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryNameOrCorporateName4th");
            string BCFirstBeneficiaryFirstName4th = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryFirstName4th");
            string BCFirstBeneficiaryStreetNameAndNumber4th = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryStreetNameAndNumber4th");
            string BCFirstBeneficiaryPostcodeAndTownOrCity4th = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryPostcodeAndTownOrCity4th");
            string BCCountry4th = JsonHelpers.GetValue<string>(entity, "BCCountry4th");
            string BCOtherCountry4th = JsonHelpers.GetValue<string>(entity, "BCOtherCountry4th");
            DateTime BCFirstBeneficiaryBirthOrIncorporationDate4th = JsonHelpers.GetValue<DateTime>(entity, "BCFirstBeneficiaryBirthOrIncorporationDate4th");
            string BCFirstBeneficiaryBirthPlace4th = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryBirthPlace4th");
            string BCRelation4th = JsonHelpers.GetValue<string>(entity, "BCRelation4th");
            string BCFirstBeneficiaryRelationToPolicyholder4th = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiaryRelationToPolicyholder4th");
            string BCFirstBeneficiarySubsidiaryBeneficiary4th = JsonHelpers.GetValue<string>(entity, "BCFirstBeneficiarySubsidiaryBeneficiary4th");
            // Second, independent gate. It controls only the two loan fields read next and is not
            // tied to BCProfessionalOrigin.
            bool BCSubscriptionGuarantees = JsonHelpers.GetValue<bool>(entity, "BCSubscriptionGuarantees");
            // Both loan fields are required text only when BCSubscriptionGuarantees is true.
            string BCLoadNameAndAddress = JsonHelpers.GetValue<string>(entity, "BCLoadNameAndAddress");
            string BCPurposeOfTheLoan = JsonHelpers.GetValue<string>(entity, "BCPurposeOfTheLoan");
            
            // This is the required-text pattern that most checks repeat. The check fails when the
            // value is null or empty, or when IsTextLengthValid rejects it. Because the ||
            // short-circuits, IsTextLengthValid is never called with a null or empty string.
            if (BCProfessionalOrigin) {
                if (string.IsNullOrEmpty(BCFirstBeneficiarySalutation) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiarySalutation))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiarySalutation", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin) {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryRank) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryRank))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryRank", "Validation failed."));
                }
            }
            
            // The percentage is validated as text only. Nothing here parses it as a number, checks
            // a range, or sums it across slots, so any non-empty value that passes
            // IsTextLengthValid is accepted.
            if (BCProfessionalOrigin) {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryPercentage) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryPercentage))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryPercentage", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin) {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryNameOrCorporateName) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryNameOrCorporateName))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryNameOrCorporateName", "Validation failed."));
                }
            }
            
            // This is the optional-text pattern. An empty or missing first name passes, and only a
            // non-empty value that IsTextLengthValid rejects fails. Example: with the gate on, a
            // null first name adds nothing, while a value that fails the length check adds a
            // BCFirstBeneficiaryFirstName failure.
            if (BCProfessionalOrigin && !string.IsNullOrEmpty(BCFirstBeneficiaryFirstName) && !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryFirstName))
            {
                failures.Add(new ValidationFailure("BCFirstBeneficiaryFirstName", "Validation failed."));
            }
            
            if (BCProfessionalOrigin) {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryStreetNameAndNumber", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin) {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryPostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryPostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryPostcodeAndTownOrCity", "Validation failed."));
                }
            }
            
            // The country is required whenever the gate is on. Its exact value also controls the
            // next check.
            if (BCProfessionalOrigin) {
                if (string.IsNullOrEmpty(BCCountry) || !ValidatorHelpers.IsTextLengthValid(BCCountry))
                {
                    failures.Add(new ValidationFailure("BCCountry", "Validation failed."));
                }
            }
            
            // BCOtherCountry is required only when BCCountry equals "Other", compared
            // case-sensitively. Example: "Other" with an empty BCOtherCountry fails. "other" skips
            // this check entirely, and a null BCCountry skips it too, after adding its own failure
            // above.
            if (BCProfessionalOrigin && BCCountry == "Other") {
                if (string.IsNullOrEmpty(BCOtherCountry) || !ValidatorHelpers.IsTextLengthValid(BCOtherCountry))
                {
                    failures.Add(new ValidationFailure("BCOtherCountry", "Validation failed."));
                }
            }
            
            // The date has no empty-string test. Whether a given DateTime passes, including a
            // default one, depends entirely on IsValidDate.
            if (BCProfessionalOrigin && !ValidatorHelpers.IsValidDate(BCFirstBeneficiaryBirthOrIncorporationDate))
            {
                failures.Add(new ValidationFailure("BCFirstBeneficiaryBirthOrIncorporationDate", "Validation failed."));
            }
            
            if (BCProfessionalOrigin) {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryBirthPlace) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryBirthPlace))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryBirthPlace", "Validation failed."));
                }
            }
            
            // BCRelation and BCFirstBeneficiaryRelationToPolicyholder are two separate required
            // fields. Each can add its own failure.
            if (BCProfessionalOrigin) {
                if (string.IsNullOrEmpty(BCRelation) || !ValidatorHelpers.IsTextLengthValid(BCRelation))
                {
                    failures.Add(new ValidationFailure("BCRelation", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin) {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryRelationToPolicyholder) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryRelationToPolicyholder))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryRelationToPolicyholder", "Validation failed."));
                }
            }
            
            // A worked case for the first slot: with the gate on and every first-slot string
            // empty, twelve failures are added up to and including the add-another check below.
            // The first name is optional, and BCOtherCountry is skipped because the null country
            // is not "Other". The date adds a thirteenth failure only if IsValidDate rejects it.
            if (BCProfessionalOrigin) {
                if (string.IsNullOrEmpty(BCFirstBeneficiarySubsidiaryBeneficiary) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiarySubsidiaryBeneficiary))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiarySubsidiaryBeneficiary", "Validation failed."));
                }
            }
            
            // The add-another answer is itself required text for the first slot. Any non-empty
            // answer such as "NO" passes here, but only "YES" opens the second slot.
            if (BCProfessionalOrigin) {
                if (string.IsNullOrEmpty(BCAddAnotherBeneficiary) || !ValidatorHelpers.IsTextLengthValid(BCAddAnotherBeneficiary))
                {
                    failures.Add(new ValidationFailure("BCAddAnotherBeneficiary", "Validation failed."));
                }
            }
            
            // Each second-slot check repeats the first-slot rule, combined with
            // BCAddAnotherBeneficiary == "YES". Example: gate on with "NO" skips all fifteen
            // second-slot checks, even if those fields hold data.
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiarySalutation2nd) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiarySalutation2nd))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiarySalutation2nd", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryRank2nd) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryRank2nd))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryRank2nd", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryPercentage2nd) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryPercentage2nd))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryPercentage2nd", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryNameOrCorporateName2nd) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryNameOrCorporateName2nd))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryNameOrCorporateName2nd", "Validation failed."));
                }
            }
            
            // The optional first-name rule again, now also gated on the first slot's "YES".
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && !string.IsNullOrEmpty(BCFirstBeneficiaryFirstName2nd) && !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryFirstName2nd))
            {
                failures.Add(new ValidationFailure("BCFirstBeneficiaryFirstName2nd", "Validation failed."));
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryStreetNameAndNumber2nd) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryStreetNameAndNumber2nd))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryStreetNameAndNumber2nd", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryPostcodeAndTownOrCity2nd) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryPostcodeAndTownOrCity2nd))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryPostcodeAndTownOrCity2nd", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES") {
                if (string.IsNullOrEmpty(BCCountry2nd) || !ValidatorHelpers.IsTextLengthValid(BCCountry2nd))
                {
                    failures.Add(new ValidationFailure("BCCountry2nd", "Validation failed."));
                }
            }
            
            // The "Other" dependency is nested three deep here. It needs the gate, the first
            // slot's "YES", and BCCountry2nd exactly equal to "Other".
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCCountry2nd == "Other") {
                if (string.IsNullOrEmpty(BCOtherCountry2nd) || !ValidatorHelpers.IsTextLengthValid(BCOtherCountry2nd))
                {
                    failures.Add(new ValidationFailure("BCOtherCountry2nd", "Validation failed."));
                }
            }
            
            // Here the DateTime is converted with ToString() before the call. That uses the
            // current culture's default format, so the text IsValidDate receives can differ
            // between machines for the same date.
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && !ValidatorHelpers.IsValidDate(BCFirstBeneficiaryBirthOrIncorporationDate2nd.ToString()))
            {
                failures.Add(new ValidationFailure("BCFirstBeneficiaryBirthOrIncorporationDate2nd", "Validation failed."));
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryBirthPlace2nd) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryBirthPlace2nd))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryBirthPlace2nd", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES") {
                if (string.IsNullOrEmpty(BCRelation2nd) || !ValidatorHelpers.IsTextLengthValid(BCRelation2nd))
                {
                    failures.Add(new ValidationFailure("BCRelation2nd", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryRelationToPolicyholder2nd) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryRelationToPolicyholder2nd))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryRelationToPolicyholder2nd", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiarySubsidiaryBeneficiary2nd) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiarySubsidiaryBeneficiary2nd))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiarySubsidiaryBeneficiary2nd", "Validation failed."));
                }
            }
            
            // The second slot's own add-another answer is required text whenever the second slot
            // is open. Its exact value then gates the third slot.
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES") {
                if (string.IsNullOrEmpty(BCAddAnotherBeneficiary2nd) || !ValidatorHelpers.IsTextLengthValid(BCAddAnotherBeneficiary2nd))
                {
                    failures.Add(new ValidationFailure("BCAddAnotherBeneficiary2nd", "Validation failed."));
                }
            }
            
            // The third slot opens only when both earlier answers are exactly "YES". Example:
            // "YES" then "NO" checks slots 1 and 2, still requires BCAddAnotherBeneficiary2nd to
            // be non-empty, and skips every third- and fourth-slot check.
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiarySalutation3rd) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiarySalutation3rd))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiarySalutation3rd", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryRank3rd) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryRank3rd))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryRank3rd", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryPercentage3rd) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryPercentage3rd))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryPercentage3rd", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryNameOrCorporateName3rd) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryNameOrCorporateName3rd))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryNameOrCorporateName3rd", "Validation failed."));
                }
            }
            
            // Optional first-name rule for the third slot. It is skipped when empty and fails only
            // when non-empty text is rejected by IsTextLengthValid.
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES" && !string.IsNullOrEmpty(BCFirstBeneficiaryFirstName3rd) && !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryFirstName3rd))
            {
                failures.Add(new ValidationFailure("BCFirstBeneficiaryFirstName3rd", "Validation failed."));
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryStreetNameAndNumber3rd) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryStreetNameAndNumber3rd))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryStreetNameAndNumber3rd", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryPostcodeAndTownOrCity3rd) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryPostcodeAndTownOrCity3rd))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryPostcodeAndTownOrCity3rd", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES") {
                if (string.IsNullOrEmpty(BCCountry3rd) || !ValidatorHelpers.IsTextLengthValid(BCCountry3rd))
                {
                    failures.Add(new ValidationFailure("BCCountry3rd", "Validation failed."));
                }
            }
            
            // BCOtherCountry3rd is required only under all three outer conditions plus
            // BCCountry3rd being exactly "Other".
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES" && BCCountry3rd == "Other") {
                if (string.IsNullOrEmpty(BCOtherCountry3rd) || !ValidatorHelpers.IsTextLengthValid(BCOtherCountry3rd))
                {
                    failures.Add(new ValidationFailure("BCOtherCountry3rd", "Validation failed."));
                }
            }
            
            // The same ToString()-based date check as the second slot, here behind the two-level
            // "YES" chain.
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES" && !ValidatorHelpers.IsValidDate(BCFirstBeneficiaryBirthOrIncorporationDate3rd.ToString()))
            {
                failures.Add(new ValidationFailure("BCFirstBeneficiaryBirthOrIncorporationDate3rd", "Validation failed."));
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryBirthPlace3rd) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryBirthPlace3rd))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryBirthPlace3rd", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES") {
                if (string.IsNullOrEmpty(BCRelation3rd) || !ValidatorHelpers.IsTextLengthValid(BCRelation3rd))
                {
                    failures.Add(new ValidationFailure("BCRelation3rd", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryRelationToPolicyholder3rd) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryRelationToPolicyholder3rd))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryRelationToPolicyholder3rd", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiarySubsidiaryBeneficiary3rd) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiarySubsidiaryBeneficiary3rd))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiarySubsidiaryBeneficiary3rd", "Validation failed."));
                }
            }
            
            // The third slot's add-another answer is required text, and it is the last link of the
            // chain. Only "YES" here makes the fourth-slot checks run.
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES") {
                if (string.IsNullOrEmpty(BCAddAnotherBeneficiary3rd) || !ValidatorHelpers.IsTextLengthValid(BCAddAnotherBeneficiary3rd))
                {
                    failures.Add(new ValidationFailure("BCAddAnotherBeneficiary3rd", "Validation failed."));
                }
            }
            
            // Fourth-slot checks need the gate and all three add-another answers to be exactly
            // "YES". A single non-matching answer anywhere in the chain, such as a null second
            // answer, skips the whole slot.
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES" && BCAddAnotherBeneficiary3rd == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiarySalutation4th) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiarySalutation4th))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiarySalutation4th", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES" && BCAddAnotherBeneficiary3rd == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryRank4th) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryRank4th))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryRank4th", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES" && BCAddAnotherBeneficiary3rd == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryPercentage4th) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryPercentage4th))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryPercentage4th", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES" && BCAddAnotherBeneficiary3rd == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryNameOrCorporateName4th) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryNameOrCorporateName4th))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryNameOrCorporateName4th", "Validation failed."));
                }
            }
            
            // Optional first-name rule for the fourth slot, behind the full chain of "YES"
            // answers.
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES" && BCAddAnotherBeneficiary3rd == "YES" && !string.IsNullOrEmpty(BCFirstBeneficiaryFirstName4th) && !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryFirstName4th))
            {
                failures.Add(new ValidationFailure("BCFirstBeneficiaryFirstName4th", "Validation failed."));
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES" && BCAddAnotherBeneficiary3rd == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryStreetNameAndNumber4th) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryStreetNameAndNumber4th))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryStreetNameAndNumber4th", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES" && BCAddAnotherBeneficiary3rd == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryPostcodeAndTownOrCity4th) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryPostcodeAndTownOrCity4th))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryPostcodeAndTownOrCity4th", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES" && BCAddAnotherBeneficiary3rd == "YES") {
                if (string.IsNullOrEmpty(BCCountry4th) || !ValidatorHelpers.IsTextLengthValid(BCCountry4th))
                {
                    failures.Add(new ValidationFailure("BCCountry4th", "Validation failed."));
                }
            }
            
            // BCOtherCountry4th is required only when BCCountry4th is exactly "Other" and the full
            // chain is open.
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES" && BCAddAnotherBeneficiary3rd == "YES" && BCCountry4th == "Other") {
                if (string.IsNullOrEmpty(BCOtherCountry4th) || !ValidatorHelpers.IsTextLengthValid(BCOtherCountry4th))
                {
                    failures.Add(new ValidationFailure("BCOtherCountry4th", "Validation failed."));
                }
            }
            
            // Fourth-slot date, passed through ToString() like the second and third slots.
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES" && BCAddAnotherBeneficiary3rd == "YES" && !ValidatorHelpers.IsValidDate(BCFirstBeneficiaryBirthOrIncorporationDate4th.ToString()))
            {
                failures.Add(new ValidationFailure("BCFirstBeneficiaryBirthOrIncorporationDate4th", "Validation failed."));
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES" && BCAddAnotherBeneficiary3rd == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryBirthPlace4th) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryBirthPlace4th))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryBirthPlace4th", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES" && BCAddAnotherBeneficiary3rd == "YES") {
                if (string.IsNullOrEmpty(BCRelation4th) || !ValidatorHelpers.IsTextLengthValid(BCRelation4th))
                {
                    failures.Add(new ValidationFailure("BCRelation4th", "Validation failed."));
                }
            }
            
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES" && BCAddAnotherBeneficiary3rd == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiaryRelationToPolicyholder4th) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiaryRelationToPolicyholder4th))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiaryRelationToPolicyholder4th", "Validation failed."));
                }
            }
            
            // This is the last fourth-slot check. No add-another check follows it, because the
            // fourth slot has no such field.
            if (BCProfessionalOrigin && BCAddAnotherBeneficiary == "YES" && BCAddAnotherBeneficiary2nd == "YES" && BCAddAnotherBeneficiary3rd == "YES") {
                if (string.IsNullOrEmpty(BCFirstBeneficiarySubsidiaryBeneficiary4th) || !ValidatorHelpers.IsTextLengthValid(BCFirstBeneficiarySubsidiaryBeneficiary4th))
                {
                    failures.Add(new ValidationFailure("BCFirstBeneficiarySubsidiaryBeneficiary4th", "Validation failed."));
                }
            }
            
            // This block runs whatever the beneficiary answers are. Example: BCProfessionalOrigin
            // false and BCSubscriptionGuarantees true can still add up to two failures here.
            if (BCSubscriptionGuarantees) {
                if (string.IsNullOrEmpty(BCLoadNameAndAddress) || !ValidatorHelpers.IsTextLengthValid(BCLoadNameAndAddress))
                {
                    failures.Add(new ValidationFailure("BCLoadNameAndAddress", "Validation failed."));
                }
            }
            
            // The loan purpose follows the same required-text rule as the loan name and address.
            // The two are checked independently, so both can fail together.
            if (BCSubscriptionGuarantees) {
                if (string.IsNullOrEmpty(BCPurposeOfTheLoan) || !ValidatorHelpers.IsTextLengthValid(BCPurposeOfTheLoan))
                {
                    failures.Add(new ValidationFailure("BCPurposeOfTheLoan", "Validation failed."));
                }
            }
            
            // Wraps every collected failure, in check order, into one ValidationResult. An empty
            // list means every rule passed or was skipped by its gate.
            return new ValidationResult(failures);
        }
    }
}
