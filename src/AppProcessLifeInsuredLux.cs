/*
 * Validates the life-insured section for up to four persons, reading every field first and then
 * checking them in a fixed order. The first person's details are required only when IfInsurance is
 * "INSURANCE_FALSE" and LIAddLifeInsuredDifferent is "YES". Each further person is gated by the
 * previous person's "add another" answer being exactly "YES", so the checks chain from the first
 * person to the second, the third and then the fourth. Within a person, text fields must be
 * non-empty and pass IsTextLengthValid, the first name is optional but length-checked when
 * present, and the birth date goes through IsValidDate. A country or nationality of "Other"
 * requires its free-text companion. All failures are gathered in one list keyed by field name and
 * returned together.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Core;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AppProcessLifeInsuredLux : ITagSpecificValidator
    {
        /// <summary>
        /// Example: IfInsurance "INSURANCE_FALSE" and LIAddLifeInsuredDifferent "NO". The first
        /// check requires only that answer, every first-person field is skipped, and
        /// LIAddAnotherLifeInsured is not required because the OR gate further down is false on
        /// both sides. If LIAddAnotherLifeInsured nevertheless holds "YES", the second-person block
        /// still runs.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // There is no early return anywhere below, so failures are appended in exactly the
            // order the checks are written, and one entity can collect failures from all four
            // persons at once.
            var validationFailures = new List<ValidationFailure>();

            // This answer, together with IfInsurance, decides whether the first person's details
            // are checked at all.
            var entityLIAddLifeInsuredDifferent = JsonHelpers.GetValue<string>(entity, "LIAddLifeInsuredDifferent");
            var entityLISalutation = JsonHelpers.GetValue<string>(entity, "LISalutation");
            var entityLISurname = JsonHelpers.GetValue<string>(entity, "LISurname");
            var entityLIFirstname = JsonHelpers.GetValue<string>(entity, "LIFirstName");
            var entityLIStreetName = JsonHelpers.GetValue<string>(entity, "LIStreetName");
            var entityLIPostcode = JsonHelpers.GetValue<string>(entity, "LIPostcode");
            var entityLICountry = JsonHelpers.GetValue<string>(entity, "LICountry");
            var entityLIOtherCountry = JsonHelpers.GetValue<string>(entity, "LIOtherCountry");
            // The birth dates are read as DateTime rather than string, so the empty-text test used
            // elsewhere does not apply to them; they are judged only by
            // ValidatorHelpers.IsValidDate.
            var entityLIBirthDate = JsonHelpers.GetValue<DateTime>(entity, "LIBirthDate");
            var entityLIPlaceOfBirth = JsonHelpers.GetValue<string>(entity, "LIPlaceOfBirth");
            var entityLINationality = JsonHelpers.GetValue<string>(entity, "LINationality");
            var entityLIOtherNationality = JsonHelpers.GetValue<string>(entity, "LIOtherNationality");
            var entityLIMaritalStatus = JsonHelpers.GetValue<string>(entity, "LIMaritalStatus");
            var entityLIRelationship = JsonHelpers.GetValue<string>(entity, "LIRelationship");
            // LIFirstNationality is a separate key from LINationality, and both are required on
            // their own when the first person is checked.
            var entityLiFirstNationality = JsonHelpers.GetValue<string>(entity, "LIFirstNationality");
            var entityThePolicyholderDeclaresAppoint =  JsonHelpers.GetValue<string>(entity, "ThePolicyholderDeclaresAppoint");
            // A value of exactly "YES" here opens the second-person block; any other value,
            // including null, skips it entirely.
            var entityLIAddAnotherLifeInsured = JsonHelpers.GetValue<string>(entity,"LIAddAnotherLifeInsured");
            #region  another life insured
            // Second-person keys carry the suffix "2nd", except ThePolicyholderDeclaresAppoint2,
            // which uses a bare digit; any renaming must match the keys exactly as written.
            var entityLISalutation2 = JsonHelpers.GetValue<string>(entity, "LISalutation2nd");
            var entityLISurname2 = JsonHelpers.GetValue<string>(entity, "LISurname2nd");
            var entityLIFirstname2 = JsonHelpers.GetValue<string>(entity, "LIFirstName2nd");
            var entityLIStreetName2 = JsonHelpers.GetValue<string>(entity, "LIStreetName2nd");
            var entityLIPostcode2 = JsonHelpers.GetValue<string>(entity, "LIPostcode2nd");
            var entityLICountry2 = JsonHelpers.GetValue<string>(entity, "LICountry2nd");
            var entityLIOtherCountry2 = JsonHelpers.GetValue<string>(entity, "LIOtherCountry2nd");
            var entityLIBirthDate2 = JsonHelpers.GetValue<DateTime>(entity, "LIBirthDate2nd");
            var entityLIPlaceOfBirth2 = JsonHelpers.GetValue<string>(entity, "LIPlaceOfBirth2nd");
            var entityLINationality2 = JsonHelpers.GetValue<string>(entity, "LINationality2nd");
            var entityLIOtherNationality2 = JsonHelpers.GetValue<string>(entity, "LIOtherNationality2nd");
            var entityLIMaritalStatus2 = JsonHelpers.GetValue<string>(entity, "LIMaritalStatus2nd");
            var entityLIRelationship2 = JsonHelpers.GetValue<string>(entity, "LIRelationship2nd");
            var entityLiFirstNationality2 = JsonHelpers.GetValue<string>(entity, "LIFirstNationality2nd");
            var entityThePolicyholderDeclaresAppoint2 =  JsonHelpers.GetValue<string>(entity, "ThePolicyholderDeclaresAppoint2");
            // This answer plays the same gating role one level down: "YES" opens the third-person
            // block.
            var entityLIAddAnotherLifeInsured2 = JsonHelpers.GetValue<string>(entity,"LIAddAnotherLifeInsured2nd");
            #endregion
            #region  another life insured 2
            // Third-person keys use the suffix "3rd", again with ThePolicyholderDeclaresAppoint3
            // as the bare-digit exception.
            var entityLISalutation3 = JsonHelpers.GetValue<string>(entity, "LISalutation3rd");
            var entityLISurname3 = JsonHelpers.GetValue<string>(entity, "LISurname3rd");
            var entityLIFirstname3 = JsonHelpers.GetValue<string>(entity, "LIFirstName3rd");
            var entityLIStreetName3 = JsonHelpers.GetValue<string>(entity, "LIStreetName3rd");
            var entityLIPostcode3 = JsonHelpers.GetValue<string>(entity, "LIPostcode3rd");
            var entityLICountry3 = JsonHelpers.GetValue<string>(entity, "LICountry3rd");
            var entityLIOtherCountry3 = JsonHelpers.GetValue<string>(entity, "LIOtherCountry3rd");
            var entityLIBirthDate3 = JsonHelpers.GetValue<DateTime>(entity, "LIBirthDate3rd");
            var entityLIPlaceOfBirth3 = JsonHelpers.GetValue<string>(entity, "LIPlaceOfBirth3rd");
            var entityLINationality3 = JsonHelpers.GetValue<string>(entity, "LINationality3rd");
            var entityLIOtherNationality3 = JsonHelpers.GetValue<string>(entity, "LIOtherNationality3rd");
            var entityLIMaritalStatus3 = JsonHelpers.GetValue<string>(entity, "LIMaritalStatus3rd");
            var entityLIRelationship3 = JsonHelpers.GetValue<string>(entity, "LIRelationship3rd");
            var entityLiFirstNationality3 = JsonHelpers.GetValue<string>(entity, "LIFirstNationality3rd");
            var entityThePolicyholderDeclaresAppoint3 =  JsonHelpers.GetValue<string>(entity, "ThePolicyholderDeclaresAppoint3");
            // A value of "YES" here opens the fourth-person block, which is the last link in the
            // chain.
            var entityLIAddAnotherLifeInsured3 = JsonHelpers.GetValue<string>(entity,"LIAddAnotherLifeInsured3rd");
            #endregion
            #region  another life insured 4
            // The fourth person has no "add another" field, so the chain stops at four persons.
            var entityLISalutation4 = JsonHelpers.GetValue<string>(entity, "LISalutation4th");
            var entityLISurname4 = JsonHelpers.GetValue<string>(entity, "LISurname4th");
            var entityLIFirstname4 = JsonHelpers.GetValue<string>(entity, "LIFirstName4th");
            var entityLIStreetName4 = JsonHelpers.GetValue<string>(entity, "LIStreetName4th");
            var entityLIPostcode4 = JsonHelpers.GetValue<string>(entity, "LIPostcode4th");
            var entityLICountry4 = JsonHelpers.GetValue<string>(entity, "LICountry4th");
            var entityLIOtherCountry4 = JsonHelpers.GetValue<string>(entity, "LIOtherCountry4th");
            var entityLIBirthDate4 = JsonHelpers.GetValue<DateTime>(entity, "LIBirthDate4th");
            var entityLIPlaceOfBirth4 = JsonHelpers.GetValue<string>(entity, "LIPlaceOfBirth4th");
            var entityLINationality4 = JsonHelpers.GetValue<string>(entity, "LINationality4th");
            var entityLIOtherNationality4 = JsonHelpers.GetValue<string>(entity, "LIOtherNationality4th");
            var entityLIMaritalStatus4 = JsonHelpers.GetValue<string>(entity, "LIMaritalStatus4th");
            var entityLIRelationship4 = JsonHelpers.GetValue<string>(entity, "LIRelationship4th");
            var entityLiFirstNationality4 = JsonHelpers.GetValue<string>(entity, "LIFirstNationality4th");
            var entityThePolicyholderDeclaresAppoint4 =  JsonHelpers.GetValue<string>(entity, "ThePolicyholderDeclaresAppoint4");
            #endregion

            // IfInsurance is only ever compared with the exact literals "INSURANCE_FALSE" and
            // "INSURANCE_TRUE". Any other value, including null, matches neither, which skips this
            // first requirement and removes IfInsurance's side of the OR gate further down.
            var ifInsurance = JsonHelpers.GetValue<string>(entity, "IfInsurance");

            // This block runs only when IfInsurance is "INSURANCE_FALSE", and it then makes the
            // LIAddLifeInsuredDifferent answer required.
            if (ifInsurance == "INSURANCE_FALSE" && ifInsurance == "INSURANCE_FALSE")
            {
                if (string.IsNullOrEmpty(entityLIAddLifeInsuredDifferent) ||
                    !ValidatorHelpers.IsTextLengthValid(entityLIAddLifeInsuredDifferent))
                {
                    validationFailures.Add(new ValidationFailure("LIAddLifeInsuredDifferent", "Validation failed."));
                }   
            }

            // Every first-person field repeats this two-part gate, and both parts must hold. For
            // example, IfInsurance "INSURANCE_TRUE" with LIAddLifeInsuredDifferent "YES" skips all
            // first-person fields.
            if (entityLIAddLifeInsuredDifferent == "YES" && ifInsurance == "INSURANCE_FALSE")
            {
                if (string.IsNullOrEmpty(entityLISalutation) || !ValidatorHelpers.IsTextLengthValid(entityLISalutation))
                {
                    validationFailures.Add(new ValidationFailure("LISalutation", "Validation failed."));
                }
            }

            if (entityLIAddLifeInsuredDifferent == "YES" && ifInsurance == "INSURANCE_FALSE")
            {
                if (string.IsNullOrEmpty(entityLISurname) || !ValidatorHelpers.IsTextLengthValid(entityLISurname))
                {
                    validationFailures.Add(new ValidationFailure("LISurname", "Validation failed."));
                }
            }

            // The first name is optional. A failure is added only when it is present and fails the
            // length check, so null or empty text passes.
            if (entityLIAddLifeInsuredDifferent == "YES" && ifInsurance == "INSURANCE_FALSE" && 
                !string.IsNullOrEmpty(entityLIFirstname) && !ValidatorHelpers.IsTextLengthValid(entityLIFirstname))
            {
                validationFailures.Add(new ValidationFailure("LIFirstName", "Validation failed."));
            }

            if (entityLIAddLifeInsuredDifferent == "YES" && ifInsurance == "INSURANCE_FALSE" )
            {
                if (string.IsNullOrEmpty(entityLIStreetName) || !ValidatorHelpers.IsTextLengthValid(entityLIStreetName))
                {
                    validationFailures.Add(new ValidationFailure("LIStreetName", "Validation failed."));
                }
            }

            if (entityLIAddLifeInsuredDifferent == "YES" && ifInsurance == "INSURANCE_FALSE" )
            {
                if (string.IsNullOrEmpty(entityLIPostcode) || !ValidatorHelpers.IsTextLengthValid(entityLIPostcode))
                {
                    validationFailures.Add(new ValidationFailure("LIPostcode", "Validation failed."));
                }
            }

            if (entityLIAddLifeInsuredDifferent == "YES" && ifInsurance == "INSURANCE_FALSE" )
            {
                if (string.IsNullOrEmpty(entityLICountry) || !ValidatorHelpers.IsTextLengthValid(entityLICountry))
                {
                    validationFailures.Add(new ValidationFailure("LICountry", "Validation failed."));
                }
            }

            // LIOtherCountry is required only when LICountry is exactly "Other". The comparison is
            // case-sensitive, so "OTHER" would not require it.
            if (entityLIAddLifeInsuredDifferent == "YES" && ifInsurance == "INSURANCE_FALSE" && entityLICountry == "Other")
            {
                if (string.IsNullOrEmpty(entityLIOtherCountry) || !ValidatorHelpers.IsTextLengthValid(entityLIOtherCountry))
                {
                    validationFailures.Add(new ValidationFailure("LIOtherCountry", "Validation failed."));
                }
            }

            // There is no emptiness test here: whatever GetValue produced for the birth date is
            // handed straight to IsValidDate, and its verdict alone decides.
            if (entityLIAddLifeInsuredDifferent == "YES" && ifInsurance == "INSURANCE_FALSE" && !ValidatorHelpers.IsValidDate(entityLIBirthDate))
            {
                validationFailures.Add(new ValidationFailure("LIBirthDate", "Validation failed."));
            }

            if (entityLIAddLifeInsuredDifferent == "YES" && ifInsurance == "INSURANCE_FALSE" )
            {
                if (string.IsNullOrEmpty(entityLIPlaceOfBirth) || !ValidatorHelpers.IsTextLengthValid(entityLIPlaceOfBirth))
                {
                    validationFailures.Add(new ValidationFailure("LIPlaceOfBirth", "Validation failed."));
                }
            }

            if (entityLIAddLifeInsuredDifferent == "YES" && ifInsurance == "INSURANCE_FALSE" )
            {
                if (string.IsNullOrEmpty(entityLINationality) || !ValidatorHelpers.IsTextLengthValid(entityLINationality))
                {
                    validationFailures.Add(new ValidationFailure("LINationality", "Validation failed."));
                }
            }

            // Same rule as the country: the free-text nationality is required only when
            // LINationality equals "Other" exactly.
            if (entityLIAddLifeInsuredDifferent == "YES" && ifInsurance == "INSURANCE_FALSE" && entityLINationality=="Other")
            {
                if (string.IsNullOrEmpty(entityLIOtherNationality) || !ValidatorHelpers.IsTextLengthValid(entityLIOtherNationality))
                {
                    validationFailures.Add(new ValidationFailure("LIOtherNationality", "Validation failed."));
                }
            }

            if (entityLIAddLifeInsuredDifferent == "YES" && ifInsurance == "INSURANCE_FALSE")
            {
                if (string.IsNullOrEmpty(entityLIMaritalStatus) || !ValidatorHelpers.IsTextLengthValid(entityLIMaritalStatus))
                {
                    validationFailures.Add(new ValidationFailure("LIMaritalStatus", "Validation failed."));
                }
            }

            if (entityLIAddLifeInsuredDifferent == "YES" && ifInsurance == "INSURANCE_FALSE" )
            {
                if (string.IsNullOrEmpty(entityLIRelationship) || !ValidatorHelpers.IsTextLengthValid(entityLIRelationship))
                {
                    validationFailures.Add(new ValidationFailure("LIRelationship", "Validation failed."));
                }
            }

            // This is the last first-person field; it is checked even when LINationality has
            // already failed.
            if (entityLIAddLifeInsuredDifferent == "YES" && ifInsurance == "INSURANCE_FALSE" )
            {
                if (string.IsNullOrEmpty(entityLiFirstNationality) || !ValidatorHelpers.IsTextLengthValid(entityLiFirstNationality))
                {
                    validationFailures.Add(new ValidationFailure("LIFirstNationality", "Validation failed."));
                }
            }

            // The gate is an OR. LIAddAnotherLifeInsured becomes required when the insurance
            // answer is "INSURANCE_TRUE", or when a different life insured was declared with
            // "YES", whichever IfInsurance value was given.
            if (ifInsurance == "INSURANCE_TRUE" || entityLIAddLifeInsuredDifferent == "YES")
            {
                if (string.IsNullOrEmpty(entityLIAddAnotherLifeInsured) ||
                    !ValidatorHelpers.IsTextLengthValid(entityLIAddAnotherLifeInsured ))
                {
                    validationFailures.Add(new ValidationFailure("LIAddAnotherLifeInsured", "Validation failed."));
                }
            }

            #region  another life insured
            // The second-person block depends only on LIAddAnotherLifeInsured, not on IfInsurance
            // or on the first person's answers, so a stored "YES" triggers it even when the gate
            // above did not require the question.
            if (entityLIAddAnotherLifeInsured == "YES")
            {
                if (string.IsNullOrEmpty(entityLISalutation2) || !ValidatorHelpers.IsTextLengthValid(entityLISalutation2))
                {
                    validationFailures.Add(new ValidationFailure("LISalutation2nd", "Validation failed."));
                }
            }

            if (entityLIAddAnotherLifeInsured == "YES" )
            {
                if (string.IsNullOrEmpty(entityLISurname2) || !ValidatorHelpers.IsTextLengthValid(entityLISurname2))
                {
                    validationFailures.Add(new ValidationFailure("LISurname2nd", "Validation failed."));
                }
            }

            // As with the first person, an empty second first name is accepted, and only non-empty
            // text that fails the length check is reported.
            if (entityLIAddAnotherLifeInsured == "YES" &&
                !string.IsNullOrEmpty(entityLIFirstname2) && !ValidatorHelpers.IsTextLengthValid(entityLIFirstname2))
            {
                validationFailures.Add(new ValidationFailure("LIFirstName2nd", "Validation failed."));
            }

            if (entityLIAddAnotherLifeInsured == "YES" )
            {
                if (string.IsNullOrEmpty(entityLIStreetName2) || !ValidatorHelpers.IsTextLengthValid(entityLIStreetName2))
                {
                    validationFailures.Add(new ValidationFailure("LIStreetName2nd", "Validation failed."));
                }
            }

            if (entityLIAddAnotherLifeInsured == "YES" )
            {
                if (string.IsNullOrEmpty(entityLIPostcode2) || !ValidatorHelpers.IsTextLengthValid(entityLIPostcode2))
                {
                    validationFailures.Add(new ValidationFailure("LIPostcode2nd", "Validation failed."));
                }
            }

            if (entityLIAddAnotherLifeInsured == "YES" )
            {
                if (string.IsNullOrEmpty(entityLICountry2) || !ValidatorHelpers.IsTextLengthValid(entityLICountry2))
                {
                    validationFailures.Add(new ValidationFailure("LICountry2nd", "Validation failed."));
                }
            }

            // LIOtherCountry2nd is checked only when LICountry2nd equals "Other" exactly; a failed
            // or empty LICountry2nd never reaches this branch.
            if (entityLIAddAnotherLifeInsured == "YES" && entityLICountry2 == "Other")
            {
                if (string.IsNullOrEmpty(entityLIOtherCountry2) || !ValidatorHelpers.IsTextLengthValid(entityLIOtherCountry2))
                {
                    validationFailures.Add(new ValidationFailure("LIOtherCountry2nd", "Validation failed."));
                }
            }

            // The second person's birth date is judged by IsValidDate alone, with no separate
            // presence check.
            if (entityLIAddAnotherLifeInsured == "YES" && !ValidatorHelpers.IsValidDate(entityLIBirthDate2))
            {
                validationFailures.Add(new ValidationFailure("LIBirthDate2nd", "Validation failed."));
            }

            if (entityLIAddAnotherLifeInsured == "YES" )
            {
                if (string.IsNullOrEmpty(entityLIPlaceOfBirth2) || !ValidatorHelpers.IsTextLengthValid(entityLIPlaceOfBirth2))
                {
                    validationFailures.Add(new ValidationFailure("LIPlaceOfBirth2nd", "Validation failed."));
                }
            }

            if (entityLIAddAnotherLifeInsured == "YES" )
            {
                if (string.IsNullOrEmpty(entityLINationality2) || !ValidatorHelpers.IsTextLengthValid(entityLINationality2))
                {
                    validationFailures.Add(new ValidationFailure("LINationality2nd", "Validation failed."));
                }
            }

            if (entityLIAddAnotherLifeInsured == "YES" && entityLINationality2=="Other")
            {
                if (string.IsNullOrEmpty(entityLIOtherNationality2) || !ValidatorHelpers.IsTextLengthValid(entityLIOtherNationality2))
                {
                    validationFailures.Add(new ValidationFailure("LIOtherNationality2nd", "Validation failed."));
                }
            }

            if (entityLIAddAnotherLifeInsured == "YES" )
            {
                if (string.IsNullOrEmpty(entityLIMaritalStatus2) || !ValidatorHelpers.IsTextLengthValid(entityLIMaritalStatus2))
                {
                    validationFailures.Add(new ValidationFailure("LIMaritalStatus2nd", "Validation failed."));
                }
            }

            if (entityLIAddAnotherLifeInsured == "YES" )
            {
                if (string.IsNullOrEmpty(entityLIRelationship2) || !ValidatorHelpers.IsTextLengthValid(entityLIRelationship2))
                {
                    validationFailures.Add(new ValidationFailure("LIRelationship2nd", "Validation failed."));
                }
            }

            if (entityLIAddAnotherLifeInsured == "YES" )
            {
                if (string.IsNullOrEmpty(entityLiFirstNationality2) || !ValidatorHelpers.IsTextLengthValid(entityLiFirstNationality2))
                {
                    validationFailures.Add(new ValidationFailure("LIFirstNationality2nd", "Validation failed."));
                }
            }

            // Inside the second-person block, the next "add another" answer becomes required, so
            // the third-person question is demanded only once a second person exists.
            if (entityLIAddAnotherLifeInsured == "YES")
            {
                if (string.IsNullOrEmpty(entityLIAddAnotherLifeInsured2) ||
                    !ValidatorHelpers.IsTextLengthValid(entityLIAddAnotherLifeInsured2))
                {
                    validationFailures.Add(new ValidationFailure("LIAddAnotherLifeInsured2nd", "Validation failed."));
                }
            }
            #endregion

            #region  another life insured 2
            // The third block is gated solely by LIAddAnotherLifeInsured2nd. Failures in the
            // second block do not stop it, so both persons' errors can be reported together.
            if (entityLIAddAnotherLifeInsured2 == "YES")
            {
                if (string.IsNullOrEmpty(entityLISalutation3) || !ValidatorHelpers.IsTextLengthValid(entityLISalutation3))
                {
                    validationFailures.Add(new ValidationFailure("LISalutation3rd", "Validation failed."));
                }
            }

            if (entityLIAddAnotherLifeInsured2 == "YES" )
            {
                if (string.IsNullOrEmpty(entityLISurname3) || !ValidatorHelpers.IsTextLengthValid(entityLISurname3))
                {
                    validationFailures.Add(new ValidationFailure("LISurname3rd", "Validation failed."));
                }
            }

            // An optional third first name follows the same present-then-length rule.
            if (entityLIAddAnotherLifeInsured2 == "YES" &&
                !string.IsNullOrEmpty(entityLIFirstname3) && !ValidatorHelpers.IsTextLengthValid(entityLIFirstname3))
            {
                validationFailures.Add(new ValidationFailure("LIFirstName3rd", "Validation failed."));
            }

            if (entityLIAddAnotherLifeInsured2 == "YES" )
            {
                if (string.IsNullOrEmpty(entityLIStreetName3) || !ValidatorHelpers.IsTextLengthValid(entityLIStreetName3))
                {
                    validationFailures.Add(new ValidationFailure("LIStreetName3rd", "Validation failed."));
                }
            }

            if (entityLIAddAnotherLifeInsured2 == "YES" )
            {
                if (string.IsNullOrEmpty(entityLIPostcode3) || !ValidatorHelpers.IsTextLengthValid(entityLIPostcode3))
                {
                    validationFailures.Add(new ValidationFailure("LIPostcode3rd", "Validation failed."));
                }
            }

            if (entityLIAddAnotherLifeInsured2 == "YES" )
            {
                if (string.IsNullOrEmpty(entityLICountry3) || !ValidatorHelpers.IsTextLengthValid(entityLICountry3))
                {
                    validationFailures.Add(new ValidationFailure("LICountry3rd", "Validation failed."));
                }
            }

            if (entityLIAddAnotherLifeInsured2 == "YES" && entityLICountry3 == "Other")
            {
                if (string.IsNullOrEmpty(entityLIOtherCountry3) || !ValidatorHelpers.IsTextLengthValid(entityLIOtherCountry3))
                {
                    validationFailures.Add(new ValidationFailure("LIOtherCountry3rd", "Validation failed."));
                }
            }

            // The third person's birth date is again validated only through IsValidDate.
            if (entityLIAddAnotherLifeInsured2 == "YES" && !ValidatorHelpers.IsValidDate(entityLIBirthDate3))
            {
                validationFailures.Add(new ValidationFailure("LIBirthDate3rd", "Validation failed."));
            }

            if (entityLIAddAnotherLifeInsured2 == "YES" )
            {
                if (string.IsNullOrEmpty(entityLIPlaceOfBirth3) || !ValidatorHelpers.IsTextLengthValid(entityLIPlaceOfBirth3))
                {
                    validationFailures.Add(new ValidationFailure("LIPlaceOfBirth3rd", "Validation failed."));
                }
            }

            if (entityLIAddAnotherLifeInsured2 == "YES" )
            {
                if (string.IsNullOrEmpty(entityLINationality3) || !ValidatorHelpers.IsTextLengthValid(entityLINationality3))
                {
                    validationFailures.Add(new ValidationFailure("LINationality3rd", "Validation failed."));
                }
            }

            // The free-text nationality for the third person is required only on an exact "Other"
            // match.
            if (entityLIAddAnotherLifeInsured2 == "YES" && entityLINationality3=="Other")
            {
                if (string.IsNullOrEmpty(entityLIOtherNationality3) || !ValidatorHelpers.IsTextLengthValid(entityLIOtherNationality3))
                {
                    validationFailures.Add(new ValidationFailure("LIOtherNationality3rd", "Validation failed."));
                }
            }

            if (entityLIAddAnotherLifeInsured2 == "YES" )
            {
                if (string.IsNullOrEmpty(entityLIMaritalStatus3) || !ValidatorHelpers.IsTextLengthValid(entityLIMaritalStatus3))
                {
                    validationFailures.Add(new ValidationFailure("LIMaritalStatus3rd", "Validation failed."));
                }
            }

            if (entityLIAddAnotherLifeInsured2 == "YES" )
            {
                if (string.IsNullOrEmpty(entityLIRelationship3) || !ValidatorHelpers.IsTextLengthValid(entityLIRelationship3))
                {
                    validationFailures.Add(new ValidationFailure("LIRelationship3rd", "Validation failed."));
                }
            }

            if (entityLIAddAnotherLifeInsured2 == "YES" )
            {
                if (string.IsNullOrEmpty(entityLiFirstNationality3) || !ValidatorHelpers.IsTextLengthValid(entityLiFirstNationality3))
                {
                    validationFailures.Add(new ValidationFailure("LIFirstNationality3rd", "Validation failed."));
                }
            }
            // Requiring LIAddAnotherLifeInsured3rd here means the fourth-person question must be
            // answered whenever a third person is being added.
            if (entityLIAddAnotherLifeInsured2 == "YES" )
            {
                if (string.IsNullOrEmpty(entityLIAddAnotherLifeInsured3) || !ValidatorHelpers.IsTextLengthValid(entityLIAddAnotherLifeInsured3))
                {
                    validationFailures.Add(new ValidationFailure("LIAddAnotherLifeInsured3rd", "Validation failed."));
                }
            }
            #endregion
            #region  another life insured 4
            // The fourth block is gated by LIAddAnotherLifeInsured3rd and nothing else; it holds
            // the same field checks as the other blocks but requires no further "add another"
            // answer.
            if (entityLIAddAnotherLifeInsured3 == "YES")
            {
                if (string.IsNullOrEmpty(entityLISalutation4) || !ValidatorHelpers.IsTextLengthValid(entityLISalutation4))
                {
                    validationFailures.Add(new ValidationFailure("LISalutation4th", "Validation failed."));
                }
            }

            if (entityLIAddAnotherLifeInsured3 == "YES" )
            {
                if (string.IsNullOrEmpty(entityLISurname4) || !ValidatorHelpers.IsTextLengthValid(entityLISurname4))
                {
                    validationFailures.Add(new ValidationFailure("LISurname4th", "Validation failed."));
                }
            }

            // An empty fourth first name passes, and only a present value that fails the length
            // check is reported.
            if (entityLIAddAnotherLifeInsured3 == "YES" &&
                !string.IsNullOrEmpty(entityLIFirstname4) && !ValidatorHelpers.IsTextLengthValid(entityLIFirstname4))
            {
                validationFailures.Add(new ValidationFailure("LIFirstName4th", "Validation failed."));
            }

            if (entityLIAddAnotherLifeInsured3 == "YES" )
            {
                if (string.IsNullOrEmpty(entityLIStreetName4) || !ValidatorHelpers.IsTextLengthValid(entityLIStreetName4))
                {
                    validationFailures.Add(new ValidationFailure("LIStreetName4th", "Validation failed."));
                }
            }

            if (entityLIAddAnotherLifeInsured3 == "YES" )
            {
                if (string.IsNullOrEmpty(entityLIPostcode4) || !ValidatorHelpers.IsTextLengthValid(entityLIPostcode4))
                {
                    validationFailures.Add(new ValidationFailure("LIPostcode4th", "Validation failed."));
                }
            }

            if (entityLIAddAnotherLifeInsured3 == "YES" )
            {
                if (string.IsNullOrEmpty(entityLICountry4) || !ValidatorHelpers.IsTextLengthValid(entityLICountry4))
                {
                    validationFailures.Add(new ValidationFailure("LICountry4th", "Validation failed."));
                }
            }

            if (entityLIAddAnotherLifeInsured3 == "YES" && entityLICountry4 == "Other")
            {
                if (string.IsNullOrEmpty(entityLIOtherCountry4) || !ValidatorHelpers.IsTextLengthValid(entityLIOtherCountry4))
                {
                    validationFailures.Add(new ValidationFailure("LIOtherCountry4th", "Validation failed."));
                }
            }

            // The fourth person's birth date is validated only through IsValidDate.
            if (entityLIAddAnotherLifeInsured3 == "YES" && !ValidatorHelpers.IsValidDate(entityLIBirthDate4))
            {
                validationFailures.Add(new ValidationFailure("LIBirthDate4th", "Validation failed."));
            }

            if (entityLIAddAnotherLifeInsured3 == "YES" )
            {
                if (string.IsNullOrEmpty(entityLIPlaceOfBirth4) || !ValidatorHelpers.IsTextLengthValid(entityLIPlaceOfBirth4))
                {
                    validationFailures.Add(new ValidationFailure("LIPlaceOfBirth4th", "Validation failed."));
                }
            }

            if (entityLIAddAnotherLifeInsured3 == "YES" )
            {
                if (string.IsNullOrEmpty(entityLINationality4) || !ValidatorHelpers.IsTextLengthValid(entityLINationality4))
                {
                    validationFailures.Add(new ValidationFailure("LINationality4th", "Validation failed."));
                }
            }

            // The free-text nationality for the fourth person is required only when
            // LINationality4th is exactly "Other".
            if (entityLIAddAnotherLifeInsured3 == "YES" && entityLINationality4=="Other")
            {
                if (string.IsNullOrEmpty(entityLIOtherNationality4) || !ValidatorHelpers.IsTextLengthValid(entityLIOtherNationality4))
                {
                    validationFailures.Add(new ValidationFailure("LIOtherNationality4th", "Validation failed."));
                }
            }

            if (entityLIAddAnotherLifeInsured3 == "YES" )
            {
                if (string.IsNullOrEmpty(entityLIMaritalStatus4) || !ValidatorHelpers.IsTextLengthValid(entityLIMaritalStatus4))
                {
                    validationFailures.Add(new ValidationFailure("LIMaritalStatus4th", "Validation failed."));
                }
            }

            if (entityLIAddAnotherLifeInsured3 == "YES" )
            {
                if (string.IsNullOrEmpty(entityLIRelationship4) || !ValidatorHelpers.IsTextLengthValid(entityLIRelationship4))
                {
                    validationFailures.Add(new ValidationFailure("LIRelationship4th", "Validation failed."));
                }
            }

            // This is the final check. After it, the list holds every failure from all enabled
            // persons in the order the checks are written.
            if (entityLIAddAnotherLifeInsured3 == "YES" )
            {
                if (string.IsNullOrEmpty(entityLiFirstNationality4) || !ValidatorHelpers.IsTextLengthValid(entityLiFirstNationality4))
                {
                    validationFailures.Add(new ValidationFailure("LIFirstNationality4th", "Validation failed."));
                }
            }
            #endregion
            // The result is valid only if no check above added a failure; a form that opens no
            // person blocks and answers every required gate returns an empty result.
            return new ValidationResult(validationFailures);
        }
    }
}
