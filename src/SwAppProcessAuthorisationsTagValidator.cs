/*
 * Checks the authorisation section of a submitted entity and reports every rule it breaks, rather
 * than stopping at the first. IsSatisfiedby reads all values by key through JsonHelpers up front,
 * then applies nested gates. The designated-policyholder answer decides whether the first
 * policyholder's details are checked, and that answer together with the add-second answer decides
 * whether the second policyholder's are. Field checks rely on ValidatorHelpers for length, phone
 * and email format. The disclosure confirmation is checked in every case, and the collected
 * failures come back as one FluentValidation ValidationResult.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Declares no fields, so each call works only on the entity passed in and builds its own
    /// failure list.
    /// </summary>
    public class SwAppProcessAuthorisationsTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// Each failure carries a property name that identifies the broken rule, and all share the
        /// same generic message, so callers must tell failures apart by property name. Names ending
        /// in AllowedValues mark value-set checks, and the rest name the field itself. A field
        /// yields at most one failure even when several of its conditions fail, because each field
        /// is tested by a single if.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // Accumulates failures across all checks; an empty list at the end means the entity
            // passed.
            List<ValidationFailure> validationFailures = new List<ValidationFailure>();


            // Every value is read before any branching, including second-policyholder values that
            // are used only when both YES answers are given.
            string authorisationDesignatedPolicyholder = JsonHelpers.GetValue<string>(entity, "AuthorisationDesignatedPolicyholder");
            string authorisationPolicyholderTitle = JsonHelpers.GetValue<string>(entity, "AuthorisationPolicyholderTitle");
            string authorisationPolicyholderSurname = JsonHelpers.GetValue<string>(entity, "AuthorisationPolicyholderSurname");
            string authorisationPolicyholderFirstName = JsonHelpers.GetValue<string>(entity, "AuthorisationPolicyholderFirstName");
            // When a NotApplicable flag is true, the check on the matching field below is skipped
            // entirely, so that field may then be empty or hold anything.
            bool isAuthorisationPolicyholderFirstNameNotApplicable = JsonHelpers.GetValue<bool>(entity, "IsAuthorisationPolicyholderFirstNameNotApplicable");
            string authorisationPolicyholderStreetNameNumber = JsonHelpers.GetValue<string>(entity, "AuthorisationPolicyholderStreetNameNumber");
            string authorisationPolicyholderPostCode = JsonHelpers.GetValue<string>(entity, "AuthorisationPolicyholderPostCode");
            string authorisationPolicyholderCountry = JsonHelpers.GetValue<string>(entity, "AuthorisationPolicyholderCountry");
            string authorisationPolicyholderTelephone = JsonHelpers.GetValue<string>(entity, "AuthorisationPolicyholderTelephone");
            string authorisationPolicyholderMobileNumber = JsonHelpers.GetValue<string>(entity, "AuthorisationPolicyholderMobileNumber");
            bool isAuthorisationPolicyholderMobileNumberNotApplicable = JsonHelpers.GetValue<bool>(entity, "IsAuthorisationPolicyholderMobileNumberNotApplicable");
            string authorisationPolicyholderEmailAddress = JsonHelpers.GetValue<string>(entity, "AuthorisationPolicyholderEmailAddress");
            bool isAuthorisationPolicyholderEmailAddressNotApplicable = JsonHelpers.GetValue<bool>(entity, "IsAuthorisationPolicyholderEmailAddressNotApplicable");
            string authorisationPolicyholderIntermediaryNumber = JsonHelpers.GetValue<string>(entity, "AuthorisationPolicyholderIntermediaryNumber");
            // The check this flag controls runs when the flag is false and is skipped when it is
            // true.
            bool isAuthorisationPolicyholderIntermediaryNumberApplicable = JsonHelpers.GetValue<bool>(entity, "IsAuthorisationPolicyholderIntermediaryNumberApplicable");

            string authorisationDesignatedPolicyholderAdd2nd = JsonHelpers.GetValue<string>(entity, "AuthorisationDesignatedPolicyholderAdd2nd");
            string authorisation2ndPolicyholderTitle = JsonHelpers.GetValue<string>(entity, "Authorisation2ndPolicyholderTitle");
            string authorisation2ndPolicyholderSurname = JsonHelpers.GetValue<string>(entity, "Authorisation2ndPolicyholderSurname");
            string authorisation2ndPolicyholderFirstName = JsonHelpers.GetValue<string>(entity, "Authorisation2ndPolicyholderFirstName");
            bool isAuthorisation2ndPolicyholderFirstNameNotApplicable = JsonHelpers.GetValue<bool>(entity, "IsAuthorisation2ndPolicyholderFirstNameNotApplicable");
            string authorisation2ndPolicyholderStreetNameNumber = JsonHelpers.GetValue<string>(entity, "Authorisation2ndPolicyholderStreetNameNumber");
            string authorisation2ndPolicyholderPostCode = JsonHelpers.GetValue<string>(entity, "Authorisation2ndPolicyholderPostCode");
            string authorisation2ndPolicyholderCountry = JsonHelpers.GetValue<string>(entity, "Authorisation2ndPolicyholderCountry");
            string authorisation2ndPolicyholderTelephone = JsonHelpers.GetValue<string>(entity, "Authorisation2ndPolicyholderTelephone");
            string authorisation2ndPolicyholderMobileNumber = JsonHelpers.GetValue<string>(entity, "Authorisation2ndPolicyholderMobileNumber");
            bool isAuthorisation2ndPolicyholderMobileNumberNotApplicable = JsonHelpers.GetValue<bool>(entity, "IsAuthorisation2ndPolicyholderMobileNumberNotApplicable");
            string authorisation2ndPolicyholderEmailAddress = JsonHelpers.GetValue<string>(entity, "Authorisation2ndPolicyholderEmailAddress");
            bool isAuthorisation2ndPolicyholderEmailAddressNotApplicable = JsonHelpers.GetValue<bool>(entity, "IsAuthorisation2ndPolicyholderEmailAddressNotApplicable");
            string authorisation2ndPolicyholderIntermediaryNumber = JsonHelpers.GetValue<string>(entity, "Authorisation2ndPolicyholderIntermediaryNumber");
            bool isAuthorisation2ndPolicyholderIntermediaryNumberApplicable = JsonHelpers.GetValue<bool>(entity, "IsAuthorisation2ndPolicyholderIntermediaryNumberApplicable");

            bool isAuthorisationPolicyholderConfirmsDisclosing = JsonHelpers.GetValue<bool>(entity, "IsAuthorisationPolicyholderConfirmsDisclosing");

            // The comparison is exact and case-sensitive, so "yes" or a null value is not in the
            // list and adds the AllowedValues failure. Such a value also fails the == "YES" test
            // below, so no first- or second-policyholder checks run for it.
            List<string> designatedPolicyholder = new List<string>() { "YES", "NO" };
            if (!designatedPolicyholder.Contains(authorisationDesignatedPolicyholder))
            {
                validationFailures.Add(new ValidationFailure("AuthorisationDesignatedPolicyholderAllowedValues", "Validation failed."));
            }

            // Only a YES answer opens the first-policyholder checks. NO passes the allowed-values
            // check and skips everything down to the disclosure check.
            if (authorisationDesignatedPolicyholder == "YES")
            {

                // Title must be one of exactly three upper-case codes; null or any other spelling
                // fails.
                List<string> authorisationTitle = new List<string>() { "MR", "MRS", "LEGAL" };
                if (!authorisationTitle.Contains(authorisationPolicyholderTitle))
                {
                    validationFailures.Add(new ValidationFailure("AuthorisationPolicyholderTitleAllowedValues", "Validation failed."));
                }

                // IsNullOrEmpty comes first so the || short-circuits and the length helper never
                // receives null or an empty string. For example, an empty surname adds one failure
                // without IsTextLengthValid being called.
                if (string.IsNullOrEmpty(authorisationPolicyholderSurname) || !ValidatorHelpers.IsTextLengthValid(authorisationPolicyholderSurname))
                {
                    validationFailures.Add(new ValidationFailure("AuthorisationPolicyholderSurname", "Validation failed."));
                }

                // With the flag true, the first name is not validated at all, whatever it holds.
                if (!isAuthorisationPolicyholderFirstNameNotApplicable)
                {
                    if (string.IsNullOrEmpty(authorisationPolicyholderFirstName) || !ValidatorHelpers.IsTextLengthValid(authorisationPolicyholderFirstName))
                    {
                        validationFailures.Add(new ValidationFailure("AuthorisationPolicyholderFirstName", "Validation failed."));
                    }
                }

                // Street, post code and country are each required and length-checked with the same
                // pattern as the surname.
                if (string.IsNullOrEmpty(authorisationPolicyholderStreetNameNumber) || !ValidatorHelpers.IsTextLengthValid(authorisationPolicyholderStreetNameNumber))
                {
                    validationFailures.Add(new ValidationFailure("AuthorisationPolicyholderStreetNameNumber", "Validation failed."));
                }

                if (string.IsNullOrEmpty(authorisationPolicyholderPostCode) || !ValidatorHelpers.IsTextLengthValid(authorisationPolicyholderPostCode))
                {
                    validationFailures.Add(new ValidationFailure("AuthorisationPolicyholderPostCode", "Validation failed."));
                }

                if (string.IsNullOrEmpty(authorisationPolicyholderCountry) || !ValidatorHelpers.IsTextLengthValid(authorisationPolicyholderCountry))
                {
                    validationFailures.Add(new ValidationFailure("AuthorisationPolicyholderCountry", "Validation failed."));
                }

                // When this block runs, telephone is always required, unlike mobile and email. The
                // format check is reached only after the value is non-empty and of valid length,
                // so IsValidPhoneNumber never sees null.
                if (string.IsNullOrEmpty(authorisationPolicyholderTelephone) || !ValidatorHelpers.IsTextLengthValid(authorisationPolicyholderTelephone) || !ValidatorHelpers.IsValidPhoneNumber(authorisationPolicyholderTelephone))
                {
                    validationFailures.Add(new ValidationFailure("AuthorisationPolicyholderTelephone", "Validation failed."));
                }

                // Mobile goes through the same three checks as telephone, but only when its
                // NotApplicable flag is false.
                if (!isAuthorisationPolicyholderMobileNumberNotApplicable)
                {
                    if (string.IsNullOrEmpty(authorisationPolicyholderMobileNumber) || !ValidatorHelpers.IsTextLengthValid(authorisationPolicyholderMobileNumber) || !ValidatorHelpers.IsValidPhoneNumber(authorisationPolicyholderMobileNumber))
                    {
                        validationFailures.Add(new ValidationFailure("AuthorisationPolicyholderMobileNumber", "Validation failed."));
                    }
                }


                // Email ends with IsValidEmail instead of the phone format check, and it is
                // skipped when its NotApplicable flag is true.
                if (!isAuthorisationPolicyholderEmailAddressNotApplicable)
                {
                    if (string.IsNullOrEmpty(authorisationPolicyholderEmailAddress) || !ValidatorHelpers.IsTextLengthValid(authorisationPolicyholderEmailAddress) || !ValidatorHelpers.IsValidEmail(authorisationPolicyholderEmailAddress))
                    {
                        validationFailures.Add(new ValidationFailure("AuthorisationPolicyholderEmailAddress", "Validation failed."));
                    }
                }

                // This check runs only when
                // IsAuthorisationPolicyholderIntermediaryNumberApplicable is false. The number
                // then only has to be non-empty and of valid length.
                if (!isAuthorisationPolicyholderIntermediaryNumberApplicable)
                {
                    if (string.IsNullOrEmpty(authorisationPolicyholderIntermediaryNumber) || !ValidatorHelpers.IsTextLengthValid(authorisationPolicyholderIntermediaryNumber))
                    {
                        validationFailures.Add(new ValidationFailure("AuthorisationPolicyholderIntermediaryNumber", "Validation failed."));
                    }
                }

                // The add-second answer is validated only inside the YES block, so when the
                // designated answer is NO, any value here, even null, raises no failure.
                List<string> appointPolicyholder = new List<string>() { "YES", "NO" };
                if (!appointPolicyholder.Contains(authorisationDesignatedPolicyholderAdd2nd))
                {
                    validationFailures.Add(new ValidationFailure("AuthorisationDesignatedPolicyholderAdd2ndAllowedValues", "Validation failed."));
                }

            }

            // Both answers must be exactly YES. An add-second value such as "Yes" fails the
            // allowed-values check above and also skips these checks, which gives one failure
            // rather than a set of second-policyholder failures.
            if (authorisationDesignatedPolicyholder == "YES" && authorisationDesignatedPolicyholderAdd2nd == "YES")
            {

                // Mirrors the first-policyholder checks field for field, using the 2nd keys and
                // failure names that start with Authorisation2nd.
                List<string> authorisation2ndTitle = new List<string>() { "MR", "MRS", "LEGAL" };
                if (!authorisation2ndTitle.Contains(authorisation2ndPolicyholderTitle))
                {
                    validationFailures.Add(new ValidationFailure("Authorisation2ndPolicyholderTitleAllowedValues", "Validation failed."));
                }

                if (string.IsNullOrEmpty(authorisation2ndPolicyholderSurname) || !ValidatorHelpers.IsTextLengthValid(authorisation2ndPolicyholderSurname))
                {
                    validationFailures.Add(new ValidationFailure("Authorisation2ndPolicyholderSurname", "Validation failed."));
                }

                if (!isAuthorisation2ndPolicyholderFirstNameNotApplicable)
                {
                    if (string.IsNullOrEmpty(authorisation2ndPolicyholderFirstName) || !ValidatorHelpers.IsTextLengthValid(authorisation2ndPolicyholderFirstName))
                    {
                        validationFailures.Add(new ValidationFailure("Authorisation2ndPolicyholderFirstName", "Validation failed."));
                    }
                }

                if (string.IsNullOrEmpty(authorisation2ndPolicyholderStreetNameNumber) || !ValidatorHelpers.IsTextLengthValid(authorisation2ndPolicyholderStreetNameNumber))
                {
                    validationFailures.Add(new ValidationFailure("Authorisation2ndPolicyholderStreetNameNumber", "Validation failed."));
                }

                if (string.IsNullOrEmpty(authorisation2ndPolicyholderPostCode) || !ValidatorHelpers.IsTextLengthValid(authorisation2ndPolicyholderPostCode))
                {
                    validationFailures.Add(new ValidationFailure("Authorisation2ndPolicyholderPostCode", "Validation failed."));
                }

                if (string.IsNullOrEmpty(authorisation2ndPolicyholderCountry) || !ValidatorHelpers.IsTextLengthValid(authorisation2ndPolicyholderCountry))
                {
                    validationFailures.Add(new ValidationFailure("Authorisation2ndPolicyholderCountry", "Validation failed."));
                }

                // As in the first block, the second telephone is required whenever this block
                // runs, while first name, mobile and email can be waived by their flags.
                if (string.IsNullOrEmpty(authorisation2ndPolicyholderTelephone) || !ValidatorHelpers.IsTextLengthValid(authorisation2ndPolicyholderTelephone) || !ValidatorHelpers.IsValidPhoneNumber(authorisation2ndPolicyholderTelephone))
                {
                    validationFailures.Add(new ValidationFailure("Authorisation2ndPolicyholderTelephone", "Validation failed."));
                }

                if (!isAuthorisation2ndPolicyholderMobileNumberNotApplicable)
                {
                    if (string.IsNullOrEmpty(authorisation2ndPolicyholderMobileNumber) || !ValidatorHelpers.IsTextLengthValid(authorisation2ndPolicyholderMobileNumber) || !ValidatorHelpers.IsValidPhoneNumber(authorisation2ndPolicyholderMobileNumber))
                    {
                        validationFailures.Add(new ValidationFailure("Authorisation2ndPolicyholderMobileNumber", "Validation failed."));
                    }
                }

                if (!isAuthorisation2ndPolicyholderEmailAddressNotApplicable)
                {
                    if (string.IsNullOrEmpty(authorisation2ndPolicyholderEmailAddress) || !ValidatorHelpers.IsTextLengthValid(authorisation2ndPolicyholderEmailAddress) || !ValidatorHelpers.IsValidEmail(authorisation2ndPolicyholderEmailAddress))
                    {
                        validationFailures.Add(new ValidationFailure("Authorisation2ndPolicyholderEmailAddress", "Validation failed."));
                    }
                }

                // Uses the same flag sense as the first intermediary check: validation runs when
                // the Applicable flag is false.
                if (!isAuthorisation2ndPolicyholderIntermediaryNumberApplicable)
                {
                    if (string.IsNullOrEmpty(authorisation2ndPolicyholderIntermediaryNumber) || !ValidatorHelpers.IsTextLengthValid(authorisation2ndPolicyholderIntermediaryNumber))
                    {
                        validationFailures.Add(new ValidationFailure("Authorisation2ndPolicyholderIntermediaryNumber", "Validation failed."));
                    }
                }
            }

            // Checked regardless of either YES/NO answer, so an entity answering NO still fails
            // when this flag is false.
            if (!isAuthorisationPolicyholderConfirmsDisclosing)
            {
                validationFailures.Add(new ValidationFailure("IsAuthorisationPolicyholderConfirmsDisclosing", "Validation failed."));
            }

            // Wraps the collected failures. With none, the result reports valid, and the order of
            // the failures follows the order of the checks above.
            return new ValidationResult(validationFailures);
        }
    }
}
