/*
 * Checks one entity's death-beneficiary tags and returns every rule it breaks as a
 * FluentValidation result. IsSatisfiedby first reads all 63 keys from the entity through
 * JsonHelpers.GetValue and turns null strings into empty ones. It then walks a fixed tree of
 * checks that covers up to four beneficiaries. Each later beneficiary is looked at only when every
 * earlier Add...BeneficiaryDeath flag is exactly "YES". A beneficiary's detail fields are required
 * only when its type is exactly "Other". Failures pile up without an early exit, each keyed by its
 * tag name, and come back together at the end.
 */
using System;
using System.Collections.Generic;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// The class has no fields, so an instance keeps no state between calls and one instance can be
    /// reused for any number of entities; all the rules live in IsSatisfiedby.
    /// </summary>
    public class SwBeneficiaryDeathTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// Takes the entity whose values are read by key and returns a ValidationResult built from
        /// the collected failures; a FluentValidation result with no failures reports IsValid as
        /// true. No check stops the others, so a form with three missing required fields yields
        /// three failures, not one.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // Every rule below adds to this one list in the order the checks run. Failures
            // therefore come back in tag order: the first beneficiary's type and details, then the
            // second flag, then the second beneficiary, and so on down the nesting.
            List<ValidationFailure> failures = new List<ValidationFailure>();

            // All keys are read up front, whatever branch runs later, so a key for a beneficiary
            // that is never checked is still read. Each string read is coalesced to empty. Because
            // of this, the later string.IsNullOrEmpty tests treat null and empty alike, and the ==
            // comparisons with "Other", "LE" and "YES" never see null.
            string BeneficiaryDeathFirstType = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFirstType") ?? string.Empty;
            string BeneficiaryDeathFirstOtherTitle = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFirstOtherTitle") ?? string.Empty;
            string BeneficiaryDeathFirstOtherRank = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFirstOtherRank") ?? string.Empty;
            string BeneficiaryDeathFirstOtherPercentage = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFirstOtherPercentage") ?? string.Empty;
            string BeneficiaryDeathFirstOtherCorporateName = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFirstOtherCorporateName") ?? string.Empty;
            string BeneficiaryDeathFirstOtherFirstName = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFirstOtherFirstName") ?? string.Empty;
            // This flag is read as a bool with no coalescing. Only when it is true is the first
            // beneficiary's name check skipped.
            bool BeneficiaryDeathFirstOtherFirstNameNotApplicable = JsonHelpers.GetValue<bool>(entity, "BeneficiaryDeathFirstOtherFirstNameNotApplicable");
            string BeneficiaryDeathFirstOtherStreetName = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFirstOtherStreetName") ?? string.Empty;
            string BeneficiaryDeathFirstOtherPostCode = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFirstOtherPostCode") ?? string.Empty;
            string BeneficiaryDeathFirstOtherCountry = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFirstOtherCountry") ?? string.Empty;
            // The date of birth is read as a DateTime, a value type, so it is not coalesced and
            // gets no emptiness test. Whether it passes rests wholly on
            // ValidatorHelpers.IsValidDateOfBirth.
            DateTime BeneficiaryDeathFirstDOB = JsonHelpers.GetValue<DateTime>(entity, "BeneficiaryDeathFirstDOB");
            string BeneficiaryDeathFirstOtherBirthPlace = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFirstOtherBirthPlace") ?? string.Empty;
            string BeneficiaryDeathFirstOtherNationality = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFirstOtherNationality") ?? string.Empty;
            string BeneficiaryDeathFirstOtherPolicyholderRelation = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFirstOtherPolicyholderRelation") ?? string.Empty;
            string BeneficiaryDeathFirstOtherBusinessIdentification = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFirstOtherBusinessIdentification") ?? string.Empty;
            // Gates the second beneficiary. Its value must be present and of valid length, and
            // only the exact string "YES" opens the second block further down.
            string AddSecondBeneficiaryDeath = JsonHelpers.GetValue<string>(entity, "AddSecondBeneficiaryDeath") ?? string.Empty;
            // The second beneficiary's keys mirror the first's one for one. The one exception is
            // the name, read from SecondOtherSecondName with its own SecondNameNotApplicable flag.
            // The third and fourth beneficiaries follow the same pattern with ThirdName and
            // FourthName.
            string BeneficiaryDeathSecondType = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathSecondType") ?? string.Empty;
            string BeneficiaryDeathSecondOtherTitle = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathSecondOtherTitle") ?? string.Empty;
            string BeneficiaryDeathSecondOtherRank = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathSecondOtherRank") ?? string.Empty;
            string BeneficiaryDeathSecondOtherPercentage = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathSecondOtherPercentage") ?? string.Empty;
            string BeneficiaryDeathSecondOtherCorporateName = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathSecondOtherCorporateName") ?? string.Empty;
            string BeneficiaryDeathSecondOtherSecondName = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathSecondOtherSecondName") ?? string.Empty;
            bool BeneficiaryDeathSecondOtherSecondNameNotApplicable = JsonHelpers.GetValue<bool>(entity, "BeneficiaryDeathSecondOtherSecondNameNotApplicable");
            string BeneficiaryDeathSecondOtherStreetName = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathSecondOtherStreetName") ?? string.Empty;
            string BeneficiaryDeathSecondOtherPostCode = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathSecondOtherPostCode") ?? string.Empty;
            string BeneficiaryDeathSecondOtherCountry = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathSecondOtherCountry") ?? string.Empty;
            DateTime BeneficiaryDeathSecondDOB = JsonHelpers.GetValue<DateTime>(entity, "BeneficiaryDeathSecondDOB");
            string BeneficiaryDeathSecondOtherBirthPlace = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathSecondOtherBirthPlace") ?? string.Empty;
            string BeneficiaryDeathSecondOtherNationality = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathSecondOtherNationality") ?? string.Empty;
            string BeneficiaryDeathSecondOtherPolicyholderRelation = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathSecondOtherPolicyholderRelation") ?? string.Empty;
            string BeneficiaryDeathSecondOtherBusinessIdentification = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathSecondOtherBusinessIdentification") ?? string.Empty;
            // Read here but only validated inside the second beneficiary's "YES" block. When the
            // second beneficiary is not added, this value is ignored entirely, even if it is
            // empty.
            string AddThirdBeneficiaryDeath = JsonHelpers.GetValue<string>(entity, "AddThirdBeneficiaryDeath") ?? string.Empty;
            string BeneficiaryDeathThirdType = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathThirdType") ?? string.Empty;
            string BeneficiaryDeathThirdOtherTitle = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathThirdOtherTitle") ?? string.Empty;
            string BeneficiaryDeathThirdOtherRank = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathThirdOtherRank") ?? string.Empty;
            string BeneficiaryDeathThirdOtherPercentage = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathThirdOtherPercentage") ?? string.Empty;
            string BeneficiaryDeathThirdOtherCorporateName = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathThirdOtherCorporateName") ?? string.Empty;
            string BeneficiaryDeathThirdOtherThirdName = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathThirdOtherThirdName") ?? string.Empty;
            bool BeneficiaryDeathThirdOtherThirdNameNotApplicable = JsonHelpers.GetValue<bool>(entity, "BeneficiaryDeathThirdOtherThirdNameNotApplicable");
            string BeneficiaryDeathThirdOtherStreetName = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathThirdOtherStreetName") ?? string.Empty;
            string BeneficiaryDeathThirdOtherPostCode = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathThirdOtherPostCode") ?? string.Empty;
            string BeneficiaryDeathThirdOtherCountry = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathThirdOtherCountry") ?? string.Empty;
            DateTime BeneficiaryDeathThirdDOB = JsonHelpers.GetValue<DateTime>(entity, "BeneficiaryDeathThirdDOB");
            string BeneficiaryDeathThirdOtherBirthPlace = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathThirdOtherBirthPlace") ?? string.Empty;
            string BeneficiaryDeathThirdOtherNationality = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathThirdOtherNationality") ?? string.Empty;
            string BeneficiaryDeathThirdOtherPolicyholderRelation = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathThirdOtherPolicyholderRelation") ?? string.Empty;
            string BeneficiaryDeathThirdOtherBusinessIdentification = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathThirdOtherBusinessIdentification") ?? string.Empty;
            // Only validated when both the second and the third flags are exactly "YES". At any
            // shallower depth an empty or odd value here adds no failure.
            string AddFourthBeneficiaryDeath = JsonHelpers.GetValue<string>(entity, "AddFourthBeneficiaryDeath") ?? string.Empty;
            string BeneficiaryDeathFourthType = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFourthType") ?? string.Empty;
            string BeneficiaryDeathFourthOtherTitle = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFourthOtherTitle") ?? string.Empty;
            string BeneficiaryDeathFourthOtherRank = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFourthOtherRank") ?? string.Empty;
            string BeneficiaryDeathFourthOtherPercentage = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFourthOtherPercentage") ?? string.Empty;
            string BeneficiaryDeathFourthOtherCorporateName = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFourthOtherCorporateName") ?? string.Empty;
            string BeneficiaryDeathFourthOtherFourthName = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFourthOtherFourthName") ?? string.Empty;
            bool BeneficiaryDeathFourthOtherFourthNameNotApplicable = JsonHelpers.GetValue<bool>(entity, "BeneficiaryDeathFourthOtherFourthNameNotApplicable");
            string BeneficiaryDeathFourthOtherStreetName = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFourthOtherStreetName") ?? string.Empty;
            string BeneficiaryDeathFourthOtherPostCode = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFourthOtherPostCode") ?? string.Empty;
            string BeneficiaryDeathFourthOtherCountry = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFourthOtherCountry") ?? string.Empty;
            DateTime BeneficiaryDeathFourthDOB = JsonHelpers.GetValue<DateTime>(entity, "BeneficiaryDeathFourthDOB");
            string BeneficiaryDeathFourthOtherBirthPlace = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFourthOtherBirthPlace") ?? string.Empty;
            string BeneficiaryDeathFourthOtherNationality = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFourthOtherNationality") ?? string.Empty;
            string BeneficiaryDeathFourthOtherPolicyholderRelation = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFourthOtherPolicyholderRelation") ?? string.Empty;
            string BeneficiaryDeathFourthOtherBusinessIdentification = JsonHelpers.GetValue<string>(entity, "BeneficiaryDeathFourthOtherBusinessIdentification") ?? string.Empty;

            // BeneficiaryDeathFirstType
            if (string.IsNullOrEmpty(BeneficiaryDeathFirstType) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFirstType))
            {
                // The first beneficiary's type is required on every call, while the other
                // beneficiaries sit behind their Add flags. An empty type adds this failure. Since
                // empty can never equal "Other", it also skips the whole detail block below.
                failures.Add(new ValidationFailure("BeneficiaryDeathFirstType", "Validation failed."));
            }

            // Uses case-sensitive ordinal string equality, so "other" or "Other " passes the type
            // check above yet skips every detail check. Any type other than exactly "Other" leaves
            // all the detail fields unchecked, even when they hold values.
            if (BeneficiaryDeathFirstType == "Other")
            {
                // BeneficiaryDeathFirstOtherTitle
                if (string.IsNullOrEmpty(BeneficiaryDeathFirstOtherTitle) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFirstOtherTitle))
                {
                    // The title is required here and also decides, at the end of this block,
                    // whether a business identification is required.
                    failures.Add(new ValidationFailure("BeneficiaryDeathFirstOtherTitle", "Validation failed."));
                }

                // BeneficiaryDeathFirstOtherRank
                if (string.IsNullOrEmpty(BeneficiaryDeathFirstOtherRank) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFirstOtherRank))
                {
                    // Rank is kept as a string and is only tested for presence and length; no
                    // numeric or ordering rule is applied to it here.
                    failures.Add(new ValidationFailure("BeneficiaryDeathFirstOtherRank", "Validation failed."));
                }

                // BeneficiaryDeathFirstOtherPercentage
                if (string.IsNullOrEmpty(BeneficiaryDeathFirstOtherPercentage) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFirstOtherPercentage))
                {
                    // Percentage is handled as text, so only presence and length are checked. A
                    // value such as "abc" or "150" passes, and this method never compares the
                    // beneficiaries' percentages with each other.
                    failures.Add(new ValidationFailure("BeneficiaryDeathFirstOtherPercentage", "Validation failed."));
                }

                // BeneficiaryDeathFirstOtherCorporateName
                if (string.IsNullOrEmpty(BeneficiaryDeathFirstOtherCorporateName) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFirstOtherCorporateName))
                {
                    // Corporate name is required for every "Other" beneficiary, whatever the title
                    // and whatever the name's NotApplicable flag holds.
                    failures.Add(new ValidationFailure("BeneficiaryDeathFirstOtherCorporateName", "Validation failed."));
                }

                // BeneficiaryDeathFirstOtherFirstName
                if (!BeneficiaryDeathFirstOtherFirstNameNotApplicable)
                {
                    // Runs only when the NotApplicable flag is false. With the flag true, an empty
                    // name adds no failure, and a filled name is not checked for length either.
                    if (string.IsNullOrEmpty(BeneficiaryDeathFirstOtherFirstName) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFirstOtherFirstName))
                    {
                        failures.Add(new ValidationFailure("BeneficiaryDeathFirstOtherFirstName", "Validation failed."));
                    }
                }

                // BeneficiaryDeathFirstOtherStreetName
                if (string.IsNullOrEmpty(BeneficiaryDeathFirstOtherStreetName) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFirstOtherStreetName))
                {
                    // Street, post code and country are checked one by one. A wholly empty address
                    // therefore adds three separate failures rather than one.
                    failures.Add(new ValidationFailure("BeneficiaryDeathFirstOtherStreetName", "Validation failed."));
                }

                // BeneficiaryDeathFirstOtherPostCode
                if (string.IsNullOrEmpty(BeneficiaryDeathFirstOtherPostCode) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFirstOtherPostCode))
                {
                    failures.Add(new ValidationFailure("BeneficiaryDeathFirstOtherPostCode", "Validation failed."));
                }

                // BeneficiaryDeathFirstOtherCountry
                if (string.IsNullOrEmpty(BeneficiaryDeathFirstOtherCountry) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFirstOtherCountry))
                {
                    failures.Add(new ValidationFailure("BeneficiaryDeathFirstOtherCountry", "Validation failed."));
                }

                // BeneficiaryDeathFirstDOB
                if (!ValidatorHelpers.IsValidDateOfBirth(BeneficiaryDeathFirstDOB))
                {
                    // The date is checked for every "Other" beneficiary, including when the title
                    // is "LE". Only the business identification depends on the title.
                    failures.Add(new ValidationFailure("BeneficiaryDeathFirstDOB", "Validation failed."));
                }

                // BeneficiaryDeathFirstOtherBirthPlace
                if (string.IsNullOrEmpty(BeneficiaryDeathFirstOtherBirthPlace) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFirstOtherBirthPlace))
                {
                    // Birthplace, nationality and policyholder relation share the same
                    // required-and-length rule as the address fields, each reported under its own
                    // key.
                    failures.Add(new ValidationFailure("BeneficiaryDeathFirstOtherBirthPlace", "Validation failed."));
                }

                // BeneficiaryDeathFirstOtherNationality
                if (string.IsNullOrEmpty(BeneficiaryDeathFirstOtherNationality) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFirstOtherNationality))
                {
                    failures.Add(new ValidationFailure("BeneficiaryDeathFirstOtherNationality", "Validation failed."));
                }

                // BeneficiaryDeathFirstOtherPolicyholderRelation
                if (string.IsNullOrEmpty(BeneficiaryDeathFirstOtherPolicyholderRelation) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFirstOtherPolicyholderRelation))
                {
                    failures.Add(new ValidationFailure("BeneficiaryDeathFirstOtherPolicyholderRelation", "Validation failed."));
                }

                // Evaluated after the title's own check and regardless of its result. An empty or
                // differently spelled title skips this rule, so a title of "le" adds no failure
                // for a missing business identification.
                if (BeneficiaryDeathFirstOtherTitle == "LE")
                {
                    // BeneficiaryDeathFirstOtherBusinessIdentification
                    if (string.IsNullOrEmpty(BeneficiaryDeathFirstOtherBusinessIdentification) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFirstOtherBusinessIdentification))
                    {
                        // Worked case: type "Other", title "LE", the NotApplicable flag false with
                        // a name given, every other check passing, and an empty business
                        // identification. Exactly this one failure is added for the first
                        // beneficiary.
                        failures.Add(new ValidationFailure("BeneficiaryDeathFirstOtherBusinessIdentification", "Validation failed."));
                    }
                }
            }

            // AddSecondBeneficiaryDeath
            if (string.IsNullOrEmpty(AddSecondBeneficiaryDeath) || !ValidatorHelpers.IsTextLengthValid(AddSecondBeneficiaryDeath))
            {
                // This check sits outside the first beneficiary's "Other" block, so the flag is
                // required whatever the first type is. Any non-empty value of valid length passes,
                // including values other than "YES".
                failures.Add(new ValidationFailure("AddSecondBeneficiaryDeath", "Validation failed."));
            }

            // Exact match only: "Yes" or "yes" clears the check above but leaves the second, third
            // and fourth beneficiaries unchecked.
            if (AddSecondBeneficiaryDeath == "YES")
            {
                // BeneficiaryDeathSecondType
                if (string.IsNullOrEmpty(BeneficiaryDeathSecondType) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathSecondType))
                {
                    // Inside the second block the type becomes mandatory. Outside it, an empty
                    // second type is never reported.
                    failures.Add(new ValidationFailure("BeneficiaryDeathSecondType", "Validation failed."));
                }

                // Same gate as for the first beneficiary: only an exact "Other" type makes the
                // second beneficiary's detail fields required.
                if (BeneficiaryDeathSecondType == "Other")
                {
                    // BeneficiaryDeathSecondOtherTitle
                    if (string.IsNullOrEmpty(BeneficiaryDeathSecondOtherTitle) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathSecondOtherTitle))
                    {
                        // The second title is required here and again decides the business
                        // identification rule at the end of this block.
                        failures.Add(new ValidationFailure("BeneficiaryDeathSecondOtherTitle", "Validation failed."));
                    }

                    // BeneficiaryDeathSecondOtherRank
                    if (string.IsNullOrEmpty(BeneficiaryDeathSecondOtherRank) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathSecondOtherRank))
                    {
                        failures.Add(new ValidationFailure("BeneficiaryDeathSecondOtherRank", "Validation failed."));
                    }

                    // BeneficiaryDeathSecondOtherPercentage
                    if (string.IsNullOrEmpty(BeneficiaryDeathSecondOtherPercentage) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathSecondOtherPercentage))
                    {
                        failures.Add(new ValidationFailure("BeneficiaryDeathSecondOtherPercentage", "Validation failed."));
                    }

                    // BeneficiaryDeathSecondOtherCorporateName
                    if (string.IsNullOrEmpty(BeneficiaryDeathSecondOtherCorporateName) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathSecondOtherCorporateName))
                    {
                        failures.Add(new ValidationFailure("BeneficiaryDeathSecondOtherCorporateName", "Validation failed."));
                    }

                    // BeneficiaryDeathSecondOtherSecondName
                    if (!BeneficiaryDeathSecondOtherSecondNameNotApplicable)
                    {
                        // Reads the key SecondOtherSecondName, not a FirstName key, and is skipped
                        // when SecondNameNotApplicable is true.
                        if (string.IsNullOrEmpty(BeneficiaryDeathSecondOtherSecondName) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathSecondOtherSecondName))
                        {
                            failures.Add(new ValidationFailure("BeneficiaryDeathSecondOtherSecondName", "Validation failed."));
                        }
                    }

                    // BeneficiaryDeathSecondOtherStreetName
                    if (string.IsNullOrEmpty(BeneficiaryDeathSecondOtherStreetName) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathSecondOtherStreetName))
                    {
                        failures.Add(new ValidationFailure("BeneficiaryDeathSecondOtherStreetName", "Validation failed."));
                    }

                    // BeneficiaryDeathSecondOtherPostCode
                    if (string.IsNullOrEmpty(BeneficiaryDeathSecondOtherPostCode) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathSecondOtherPostCode))
                    {
                        failures.Add(new ValidationFailure("BeneficiaryDeathSecondOtherPostCode", "Validation failed."));
                    }

                    // BeneficiaryDeathSecondOtherCountry
                    if (string.IsNullOrEmpty(BeneficiaryDeathSecondOtherCountry) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathSecondOtherCountry))
                    {
                        failures.Add(new ValidationFailure("BeneficiaryDeathSecondOtherCountry", "Validation failed."));
                    }

                    // BeneficiaryDeathSecondDOB
                    if (!ValidatorHelpers.IsValidDateOfBirth(BeneficiaryDeathSecondDOB))
                    {
                        // The second date of birth goes through the same IsValidDateOfBirth rule
                        // as the first, with no separate emptiness test.
                        failures.Add(new ValidationFailure("BeneficiaryDeathSecondDOB", "Validation failed."));
                    }

                    // BeneficiaryDeathSecondOtherBirthPlace
                    if (string.IsNullOrEmpty(BeneficiaryDeathSecondOtherBirthPlace) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathSecondOtherBirthPlace))
                    {
                        failures.Add(new ValidationFailure("BeneficiaryDeathSecondOtherBirthPlace", "Validation failed."));
                    }

                    // BeneficiaryDeathSecondOtherNationality
                    if (string.IsNullOrEmpty(BeneficiaryDeathSecondOtherNationality) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathSecondOtherNationality))
                    {
                        failures.Add(new ValidationFailure("BeneficiaryDeathSecondOtherNationality", "Validation failed."));
                    }

                    // BeneficiaryDeathSecondOtherPolicyholderRelation
                    if (string.IsNullOrEmpty(BeneficiaryDeathSecondOtherPolicyholderRelation) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathSecondOtherPolicyholderRelation))
                    {
                        failures.Add(new ValidationFailure("BeneficiaryDeathSecondOtherPolicyholderRelation", "Validation failed."));
                    }

                    // Only an exact "LE" second title makes the second business identification
                    // required; the result of the title check above does not change this.
                    if (BeneficiaryDeathSecondOtherTitle == "LE")
                    {
                        // BeneficiaryDeathSecondOtherBusinessIdentification
                        if (string.IsNullOrEmpty(BeneficiaryDeathSecondOtherBusinessIdentification) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathSecondOtherBusinessIdentification))
                        {
                            // This is the last detail rule for the second beneficiary; what
                            // follows is the third flag, still inside the second "YES" block.
                            failures.Add(new ValidationFailure("BeneficiaryDeathSecondOtherBusinessIdentification", "Validation failed."));
                        }
                    }
                }

                // AddThirdBeneficiaryDeath
                if (string.IsNullOrEmpty(AddThirdBeneficiaryDeath) || !ValidatorHelpers.IsTextLengthValid(AddThirdBeneficiaryDeath))
                {
                    // Nested inside the second "YES" block. Worked case: second flag "YES", second
                    // type "Person", third flag "NO". The second beneficiary's details are not
                    // checked, this flag passes as non-empty, and the third block is skipped.
                    failures.Add(new ValidationFailure("AddThirdBeneficiaryDeath", "Validation failed."));
                }

                // An exact "YES" is needed here too, so the third beneficiary is reached only when
                // both the second and third flags match.
                if (AddThirdBeneficiaryDeath == "YES")
                {
                    // BeneficiaryDeathThirdType
                    if (string.IsNullOrEmpty(BeneficiaryDeathThirdType) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathThirdType))
                    {
                        // The third type is mandatory only inside this block; when the third
                        // beneficiary is not added, its type is never reported.
                        failures.Add(new ValidationFailure("BeneficiaryDeathThirdType", "Validation failed."));
                    }

                    // Only an exact "Other" third type makes the third beneficiary's detail fields
                    // below required.
                    if (BeneficiaryDeathThirdType == "Other")
                    {
                        // BeneficiaryDeathThirdOtherTitle
                        if (string.IsNullOrEmpty(BeneficiaryDeathThirdOtherTitle) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathThirdOtherTitle))
                        {
                            failures.Add(new ValidationFailure("BeneficiaryDeathThirdOtherTitle", "Validation failed."));
                        }

                        // BeneficiaryDeathThirdOtherRank
                        if (string.IsNullOrEmpty(BeneficiaryDeathThirdOtherRank) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathThirdOtherRank))
                        {
                            failures.Add(new ValidationFailure("BeneficiaryDeathThirdOtherRank", "Validation failed."));
                        }

                        // BeneficiaryDeathThirdOtherPercentage
                        if (string.IsNullOrEmpty(BeneficiaryDeathThirdOtherPercentage) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathThirdOtherPercentage))
                        {
                            failures.Add(new ValidationFailure("BeneficiaryDeathThirdOtherPercentage", "Validation failed."));
                        }

                        // BeneficiaryDeathThirdOtherCorporateName
                        if (string.IsNullOrEmpty(BeneficiaryDeathThirdOtherCorporateName) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathThirdOtherCorporateName))
                        {
                            failures.Add(new ValidationFailure("BeneficiaryDeathThirdOtherCorporateName", "Validation failed."));
                        }

                        // BeneficiaryDeathThirdOtherThirdName
                        if (!BeneficiaryDeathThirdOtherThirdNameNotApplicable)
                        {
                            // Uses the ThirdName key and is skipped when ThirdNameNotApplicable is
                            // true, with the same rule as the first two beneficiaries.
                            if (string.IsNullOrEmpty(BeneficiaryDeathThirdOtherThirdName) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathThirdOtherThirdName))
                            {
                                failures.Add(new ValidationFailure("BeneficiaryDeathThirdOtherThirdName", "Validation failed."));
                            }
                        }

                        // BeneficiaryDeathThirdOtherStreetName
                        if (string.IsNullOrEmpty(BeneficiaryDeathThirdOtherStreetName) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathThirdOtherStreetName))
                        {
                            failures.Add(new ValidationFailure("BeneficiaryDeathThirdOtherStreetName", "Validation failed."));
                        }

                        // BeneficiaryDeathThirdOtherPostCode
                        if (string.IsNullOrEmpty(BeneficiaryDeathThirdOtherPostCode) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathThirdOtherPostCode))
                        {
                            failures.Add(new ValidationFailure("BeneficiaryDeathThirdOtherPostCode", "Validation failed."));
                        }

                        // BeneficiaryDeathThirdOtherCountry
                        if (string.IsNullOrEmpty(BeneficiaryDeathThirdOtherCountry) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathThirdOtherCountry))
                        {
                            failures.Add(new ValidationFailure("BeneficiaryDeathThirdOtherCountry", "Validation failed."));
                        }

                        // BeneficiaryDeathThirdDOB
                        if (!ValidatorHelpers.IsValidDateOfBirth(BeneficiaryDeathThirdDOB))
                        {
                            // The third date of birth follows the same IsValidDateOfBirth rule as
                            // the earlier beneficiaries.
                            failures.Add(new ValidationFailure("BeneficiaryDeathThirdDOB", "Validation failed."));
                        }

                        // BeneficiaryDeathThirdOtherBirthPlace
                        if (string.IsNullOrEmpty(BeneficiaryDeathThirdOtherBirthPlace) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathThirdOtherBirthPlace))
                        {
                            failures.Add(new ValidationFailure("BeneficiaryDeathThirdOtherBirthPlace", "Validation failed."));
                        }

                        // BeneficiaryDeathThirdOtherNationality
                        if (string.IsNullOrEmpty(BeneficiaryDeathThirdOtherNationality) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathThirdOtherNationality))
                        {
                            failures.Add(new ValidationFailure("BeneficiaryDeathThirdOtherNationality", "Validation failed."));
                        }

                        // BeneficiaryDeathThirdOtherPolicyholderRelation
                        if (string.IsNullOrEmpty(BeneficiaryDeathThirdOtherPolicyholderRelation) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathThirdOtherPolicyholderRelation))
                        {
                            failures.Add(new ValidationFailure("BeneficiaryDeathThirdOtherPolicyholderRelation", "Validation failed."));
                        }

                        // Only an exact "LE" third title makes the third business identification
                        // required.
                        if (BeneficiaryDeathThirdOtherTitle == "LE")
                        {
                            // BeneficiaryDeathThirdOtherBusinessIdentification
                            if (string.IsNullOrEmpty(BeneficiaryDeathThirdOtherBusinessIdentification) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathThirdOtherBusinessIdentification))
                            {
                                failures.Add(new ValidationFailure("BeneficiaryDeathThirdOtherBusinessIdentification", "Validation failed."));
                            }
                        }
                    }

                    // AddFourthBeneficiaryDeath
                    if (string.IsNullOrEmpty(AddFourthBeneficiaryDeath) || !ValidatorHelpers.IsTextLengthValid(AddFourthBeneficiaryDeath))
                    {
                        // Nested two levels deep. The fourth flag is required only when both the
                        // second and third flags are "YES", and is ignored otherwise.
                        failures.Add(new ValidationFailure("AddFourthBeneficiaryDeath", "Validation failed."));
                    }

                    // No fifth flag follows, so this block is the deepest level. It is reached
                    // only when all three Add flags are exactly "YES".
                    if (AddFourthBeneficiaryDeath == "YES")
                    {
                        // BeneficiaryDeathFourthType
                        if (string.IsNullOrEmpty(BeneficiaryDeathFourthType) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFourthType))
                        {
                            // The fourth type is mandatory only inside this block.
                            failures.Add(new ValidationFailure("BeneficiaryDeathFourthType", "Validation failed."));
                        }

                        // Only an exact "Other" fourth type makes the fourth beneficiary's detail
                        // fields below required.
                        if (BeneficiaryDeathFourthType == "Other")
                        {
                            // BeneficiaryDeathFourthOtherTitle
                            if (string.IsNullOrEmpty(BeneficiaryDeathFourthOtherTitle) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFourthOtherTitle))
                            {
                                failures.Add(new ValidationFailure("BeneficiaryDeathFourthOtherTitle", "Validation failed."));
                            }

                            // BeneficiaryDeathFourthOtherRank
                            if (string.IsNullOrEmpty(BeneficiaryDeathFourthOtherRank) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFourthOtherRank))
                            {
                                failures.Add(new ValidationFailure("BeneficiaryDeathFourthOtherRank", "Validation failed."));
                            }

                            // BeneficiaryDeathFourthOtherPercentage
                            if (string.IsNullOrEmpty(BeneficiaryDeathFourthOtherPercentage) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFourthOtherPercentage))
                            {
                                failures.Add(new ValidationFailure("BeneficiaryDeathFourthOtherPercentage", "Validation failed."));
                            }

                            // BeneficiaryDeathFourthOtherCorporateName
                            if (string.IsNullOrEmpty(BeneficiaryDeathFourthOtherCorporateName) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFourthOtherCorporateName))
                            {
                                failures.Add(new ValidationFailure("BeneficiaryDeathFourthOtherCorporateName", "Validation failed."));
                            }

                            // BeneficiaryDeathFourthOtherFourthName
                            if (!BeneficiaryDeathFourthOtherFourthNameNotApplicable)
                            {
                                // Uses the FourthName key and is skipped when
                                // FourthNameNotApplicable is true.
                                if (string.IsNullOrEmpty(BeneficiaryDeathFourthOtherFourthName) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFourthOtherFourthName))
                                {
                                    failures.Add(new ValidationFailure("BeneficiaryDeathFourthOtherFourthName", "Validation failed."));
                                }
                            }

                            // BeneficiaryDeathFourthOtherStreetName
                            if (string.IsNullOrEmpty(BeneficiaryDeathFourthOtherStreetName) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFourthOtherStreetName))
                            {
                                failures.Add(new ValidationFailure("BeneficiaryDeathFourthOtherStreetName", "Validation failed."));
                            }

                            // BeneficiaryDeathFourthOtherPostCode
                            if (string.IsNullOrEmpty(BeneficiaryDeathFourthOtherPostCode) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFourthOtherPostCode))
                            {
                                failures.Add(new ValidationFailure("BeneficiaryDeathFourthOtherPostCode", "Validation failed."));
                            }

                            // BeneficiaryDeathFourthOtherCountry
                            if (string.IsNullOrEmpty(BeneficiaryDeathFourthOtherCountry) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFourthOtherCountry))
                            {
                                failures.Add(new ValidationFailure("BeneficiaryDeathFourthOtherCountry", "Validation failed."));
                            }

                            // BeneficiaryDeathFourthDOB
                            if (!ValidatorHelpers.IsValidDateOfBirth(BeneficiaryDeathFourthDOB))
                            {
                                // The fourth date of birth follows the same IsValidDateOfBirth
                                // rule as the earlier beneficiaries.
                                failures.Add(new ValidationFailure("BeneficiaryDeathFourthDOB", "Validation failed."));
                            }

                            // BeneficiaryDeathFourthOtherBirthPlace
                            if (string.IsNullOrEmpty(BeneficiaryDeathFourthOtherBirthPlace) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFourthOtherBirthPlace))
                            {
                                failures.Add(new ValidationFailure("BeneficiaryDeathFourthOtherBirthPlace", "Validation failed."));
                            }

                            // BeneficiaryDeathFourthOtherNationality
                            if (string.IsNullOrEmpty(BeneficiaryDeathFourthOtherNationality) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFourthOtherNationality))
                            {
                                failures.Add(new ValidationFailure("BeneficiaryDeathFourthOtherNationality", "Validation failed."));
                            }

                            // BeneficiaryDeathFourthOtherPolicyholderRelation
                            if (string.IsNullOrEmpty(BeneficiaryDeathFourthOtherPolicyholderRelation) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFourthOtherPolicyholderRelation))
                            {
                                failures.Add(new ValidationFailure("BeneficiaryDeathFourthOtherPolicyholderRelation", "Validation failed."));
                            }

                            // Only an exact "LE" fourth title makes the fourth business
                            // identification required.
                            if (BeneficiaryDeathFourthOtherTitle == "LE")
                            {
                                // BeneficiaryDeathFourthOtherBusinessIdentification
                                if (string.IsNullOrEmpty(BeneficiaryDeathFourthOtherBusinessIdentification) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryDeathFourthOtherBusinessIdentification))
                                {
                                    // This is the last rule in the method. All nesting closes
                                    // after it, so control goes straight to building the result.
                                    failures.Add(new ValidationFailure("BeneficiaryDeathFourthOtherBusinessIdentification", "Validation failed."));
                                }
                            }
                        }
                    }
                }
            }

            // Wraps every collected failure. Worked case: a first type of valid length other than
            // "Other" and a second flag of valid length other than "YES" run just two checks, both
            // pass, and an empty list comes back.
            return new ValidationResult(failures);
        }
    }
}
