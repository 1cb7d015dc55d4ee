/*
 * Checks the beneficiary section of an entity for up to four beneficiaries and returns every
 * failed field at once in a FluentValidation result. All values are read from the entity by key up
 * front. A nested chain of if blocks then decides which of them are required. The first
 * beneficiary always needs a type. Each further beneficiary is checked only when its Add flag is
 * exactly "YES", and the flags form a chain: the third is examined only under a second "YES", and
 * the fourth only under a third "YES". Within each beneficiary, the detail fields are demanded
 * only when its type is exactly "Other".
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;
using System.Collections.Generic;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Has no fields; everything one check needs lives in locals of IsSatisfiedby, so nothing
    /// carries over from one entity to the next.
    /// </summary>
    public class SwBeneficiarySurvivalTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// Returns a ValidationResult built from the collected failures, so an entity passes only
        /// when the list stays empty. Every failure carries the same message, "Validation failed.",
        /// so the property name is the only thing telling a caller which field is at fault. The
        /// checks never stop early, and one call can report fields from all four beneficiaries
        /// together.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // Shared accumulator for every block below. Failures are appended in source order,
            // first beneficiary first, and callers receive them in that order.
            List<ValidationFailure> errors = new List<ValidationFailure>();

            // Each value is read by a key string identical to the local's name. The failures below
            // use nameof on that local, so the reported property name equals the key. Renaming a
            // local without changing its key string would make reported names drift away from the
            // entity's keys. All four groups are read here, before any condition, so keys are
            // fetched even for beneficiaries that end up unchecked.
            var BeneficiaryFirstType = JsonHelpers.GetValue<string>(entity, "BeneficiaryFirstType");
            var BeneficiaryFirstOtherTitle = JsonHelpers.GetValue<string>(entity, "BeneficiaryFirstOtherTitle");
            var BeneficiaryFirstOtherRank = JsonHelpers.GetValue<string>(entity, "BeneficiaryFirstOtherRank");
            var BeneficiaryFirstOtherPercentage = JsonHelpers.GetValue<string>(entity, "BeneficiaryFirstOtherPercentage");
            var BeneficiaryFirstOtherCorporateName = JsonHelpers.GetValue<string>(entity, "BeneficiaryFirstOtherCorporateName");
            var BeneficiaryFirstOtherFirstName = JsonHelpers.GetValue<string>(entity, "BeneficiaryFirstOtherFirstName");
            // Read as a bool rather than a string. When true, it lifts the name requirement for
            // the first beneficiary below; the flag itself is never tested for presence.
            var BeneficiaryFirstOtherFirstNameNotApplicable = JsonHelpers.GetValue<bool>(entity, "BeneficiaryFirstOtherFirstNameNotApplicable");
            var BeneficiaryFirstOtherStreetName = JsonHelpers.GetValue<string>(entity, "BeneficiaryFirstOtherStreetName");
            var BeneficiaryFirstOtherPostCode = JsonHelpers.GetValue<string>(entity, "BeneficiaryFirstOtherPostCode");
            var BeneficiaryFirstOtherCountry = JsonHelpers.GetValue<string>(entity, "BeneficiaryFirstOtherCountry");
            // The date of birth is a DateTime value type, so it cannot be null or empty. It is
            // judged solely by ValidatorHelpers.IsValidDateOfBirth further down, unlike the string
            // fields, which get an emptiness test first.
            var BeneficiaryFirstDOB = JsonHelpers.GetValue<DateTime>(entity, "BeneficiaryFirstDOB");
            var BeneficiaryFirstOtherBirthPlace = JsonHelpers.GetValue<string>(entity, "BeneficiaryFirstOtherBirthPlace");
            var BeneficiaryFirstOtherNationality = JsonHelpers.GetValue<string>(entity, "BeneficiaryFirstOtherNationality");
            var BeneficiaryFirstOtherPolicyholderRelation = JsonHelpers.GetValue<string>(entity, "BeneficiaryFirstOtherPolicyholderRelation");
            var BeneficiaryFirstOtherBusinessIdentification = JsonHelpers.GetValue<string>(entity, "BeneficiaryFirstOtherBusinessIdentification");


            // The Add flags are strings, compared against "YES" later, not bools. The second group
            // follows the same layout as the first, with Second in the name field and in its
            // not-applicable flag.
            var AddSecondBeneficiary = JsonHelpers.GetValue<string>(entity, "AddSecondBeneficiary");
            var BeneficiarySecondType = JsonHelpers.GetValue<string>(entity, "BeneficiarySecondType");
            var BeneficiarySecondOtherTitle = JsonHelpers.GetValue<string>(entity, "BeneficiarySecondOtherTitle");
            var BeneficiarySecondOtherRank = JsonHelpers.GetValue<string>(entity, "BeneficiarySecondOtherRank");
            var BeneficiarySecondOtherPercentage = JsonHelpers.GetValue<string>(entity, "BeneficiarySecondOtherPercentage");
            var BeneficiarySecondOtherCorporateName = JsonHelpers.GetValue<string>(entity, "BeneficiarySecondOtherCorporateName");
            var BeneficiarySecondOtherSecondName = JsonHelpers.GetValue<string>(entity, "BeneficiarySecondOtherSecondName");
            // Same role as the first group's flag: true skips the check on
            // BeneficiarySecondOtherSecondName.
            var BeneficiarySecondOtherSecondNameNotApplicable = JsonHelpers.GetValue<bool>(entity, "BeneficiarySecondOtherSecondNameNotApplicable");
            var BeneficiarySecondOtherStreetName = JsonHelpers.GetValue<string>(entity, "BeneficiarySecondOtherStreetName");
            var BeneficiarySecondOtherPostCode = JsonHelpers.GetValue<string>(entity, "BeneficiarySecondOtherPostCode");
            var BeneficiarySecondOtherCountry = JsonHelpers.GetValue<string>(entity, "BeneficiarySecondOtherCountry");
            var BeneficiarySecondDOB = JsonHelpers.GetValue<DateTime>(entity, "BeneficiarySecondDOB");
            var BeneficiarySecondOtherBirthPlace = JsonHelpers.GetValue<string>(entity, "BeneficiarySecondOtherBirthPlace");
            var BeneficiarySecondOtherNationality = JsonHelpers.GetValue<string>(entity, "BeneficiarySecondOtherNationality");
            var BeneficiarySecondOtherPolicyholderRelation = JsonHelpers.GetValue<string>(entity, "BeneficiarySecondOtherPolicyholderRelation");
            var BeneficiarySecondOtherBusinessIdentification = JsonHelpers.GetValue<string>(entity, "BeneficiarySecondOtherBusinessIdentification");


            // The third group is read unconditionally, but its values only matter if both
            // AddSecondBeneficiary and AddThirdBeneficiary are "YES".
            var AddThirdBeneficiary = JsonHelpers.GetValue<string>(entity, "AddThirdBeneficiary");
            var BeneficiaryThirdType = JsonHelpers.GetValue<string>(entity, "BeneficiaryThirdType");
            var BeneficiaryThirdOtherTitle = JsonHelpers.GetValue<string>(entity, "BeneficiaryThirdOtherTitle");
            var BeneficiaryThirdOtherRank = JsonHelpers.GetValue<string>(entity, "BeneficiaryThirdOtherRank");
            var BeneficiaryThirdOtherPercentage = JsonHelpers.GetValue<string>(entity, "BeneficiaryThirdOtherPercentage");
            var BeneficiaryThirdOtherCorporateName = JsonHelpers.GetValue<string>(entity, "BeneficiaryThirdOtherCorporateName");
            var BeneficiaryThirdOtherThirdName = JsonHelpers.GetValue<string>(entity, "BeneficiaryThirdOtherThirdName");
            var BeneficiaryThirdOtherThirdNameNotApplicable = JsonHelpers.GetValue<bool>(entity, "BeneficiaryThirdOtherThirdNameNotApplicable");
            var BeneficiaryThirdOtherStreetName = JsonHelpers.GetValue<string>(entity, "BeneficiaryThirdOtherStreetName");
            var BeneficiaryThirdOtherPostCode = JsonHelpers.GetValue<string>(entity, "BeneficiaryThirdOtherPostCode");
            var BeneficiaryThirdOtherCountry = JsonHelpers.GetValue<string>(entity, "BeneficiaryThirdOtherCountry");
            var BeneficiaryThirdDOB = JsonHelpers.GetValue<DateTime>(entity, "BeneficiaryThirdDOB");
            var BeneficiaryThirdOtherBirthPlace = JsonHelpers.GetValue<string>(entity, "BeneficiaryThirdOtherBirthPlace");
            var BeneficiaryThirdOtherNationality = JsonHelpers.GetValue<string>(entity, "BeneficiaryThirdOtherNationality");
            var BeneficiaryThirdOtherPolicyholderRelation = JsonHelpers.GetValue<string>(entity, "BeneficiaryThirdOtherPolicyholderRelation");
            var BeneficiaryThirdOtherBusinessIdentification = JsonHelpers.GetValue<string>(entity, "BeneficiaryThirdOtherBusinessIdentification");


            // The fourth group is also read unconditionally. It is reached only when the second,
            // third and fourth Add flags are all "YES".
            var AddFourthBeneficiary = JsonHelpers.GetValue<string>(entity, "AddFourthBeneficiary");
            var BeneficiaryFourthType = JsonHelpers.GetValue<string>(entity, "BeneficiaryFourthType");
            var BeneficiaryFourthOtherTitle = JsonHelpers.GetValue<string>(entity, "BeneficiaryFourthOtherTitle");
            var BeneficiaryFourthOtherRank = JsonHelpers.GetValue<string>(entity, "BeneficiaryFourthOtherRank");
            var BeneficiaryFourthOtherPercentage = JsonHelpers.GetValue<string>(entity, "BeneficiaryFourthOtherPercentage");
            var BeneficiaryFourthOtherCorporateName = JsonHelpers.GetValue<string>(entity, "BeneficiaryFourthOtherCorporateName");
            var BeneficiaryFourthOtherFourthName = JsonHelpers.GetValue<string>(entity, "BeneficiaryFourthOtherFourthName");
            var BeneficiaryFourthOtherFourthNameNotApplicable = JsonHelpers.GetValue<bool>(entity, "BeneficiaryFourthOtherFourthNameNotApplicable");
            var BeneficiaryFourthOtherStreetName = JsonHelpers.GetValue<string>(entity, "BeneficiaryFourthOtherStreetName");
            var BeneficiaryFourthOtherPostCode = JsonHelpers.GetValue<string>(entity, "BeneficiaryFourthOtherPostCode");
            var BeneficiaryFourthOtherCountry = JsonHelpers.GetValue<string>(entity, "BeneficiaryFourthOtherCountry");
            var BeneficiaryFourthDOB = JsonHelpers.GetValue<DateTime>(entity, "BeneficiaryFourthDOB");
            var BeneficiaryFourthOtherBirthPlace = JsonHelpers.GetValue<string>(entity, "BeneficiaryFourthOtherBirthPlace");
            var BeneficiaryFourthOtherNationality = JsonHelpers.GetValue<string>(entity, "BeneficiaryFourthOtherNationality");
            var BeneficiaryFourthOtherPolicyholderRelation = JsonHelpers.GetValue<string>(entity, "BeneficiaryFourthOtherPolicyholderRelation");
            var BeneficiaryFourthOtherBusinessIdentification = JsonHelpers.GetValue<string>(entity, "BeneficiaryFourthOtherBusinessIdentification");




            // The first beneficiary has no Add flag, so its type is always required. A string
            // passes only if it is non-empty and ValidatorHelpers.IsTextLengthValid accepts it.
            // Because IsNullOrEmpty comes first and || short-circuits, a null or empty value never
            // reaches the length helper. A whitespace-only string is not empty, so its fate rests
            // on the length helper alone.
            if (string.IsNullOrEmpty(BeneficiaryFirstType) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFirstType))
            {
                errors.Add(new ValidationFailure(nameof(BeneficiaryFirstType), "Validation failed."));
            }
            // This is an ordinal, case-sensitive comparison. Only the exact text "Other" opens the
            // detail checks, so "other" or any other type leaves the remaining first-beneficiary
            // fields unchecked even if they are blank. The test also runs when the type check
            // above failed; an empty or null type never equals "Other", so it adds nothing then.
            if (BeneficiaryFirstType == "Other")
            {
                // From here, every string field of an "Other" beneficiary must be present and
                // length-valid. Worked case: type "Other", every string blank, name flag false.
                // Failures are added for title, rank, percentage, corporate name, first name,
                // street, post code, country, birth place, nationality and policyholder relation,
                // eleven in all, plus the date of birth if the helper rejects it. Business
                // identification is skipped because a blank title is not "LE".
                if (string.IsNullOrEmpty(BeneficiaryFirstOtherTitle) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFirstOtherTitle))
                {
                    errors.Add(new ValidationFailure(nameof(BeneficiaryFirstOtherTitle), "Validation failed."));
                }
                if (string.IsNullOrEmpty(BeneficiaryFirstOtherRank) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFirstOtherRank))
                {
                    errors.Add(new ValidationFailure(nameof(BeneficiaryFirstOtherRank), "Validation failed."));
                }
                // The percentage is kept as text and tested only for presence and length here.
                // This method enforces no numeric range and no sum across beneficiaries.
                if (string.IsNullOrEmpty(BeneficiaryFirstOtherPercentage) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFirstOtherPercentage))
                {
                    errors.Add(new ValidationFailure(nameof(BeneficiaryFirstOtherPercentage), "Validation failed."));
                }
                if (string.IsNullOrEmpty(BeneficiaryFirstOtherCorporateName) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFirstOtherCorporateName))
                {
                    errors.Add(new ValidationFailure(nameof(BeneficiaryFirstOtherCorporateName), "Validation failed."));
                }
                // The name is required only while the not-applicable flag is false. With the flag
                // true, a blank or overlong name produces no failure.
                if (BeneficiaryFirstOtherFirstNameNotApplicable == false)
                {
                    if (string.IsNullOrEmpty(BeneficiaryFirstOtherFirstName) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFirstOtherFirstName))
                    {
                        errors.Add(new ValidationFailure(nameof(BeneficiaryFirstOtherFirstName), "Validation failed."));
                    }
                }
                
                if (string.IsNullOrEmpty(BeneficiaryFirstOtherStreetName) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFirstOtherStreetName))
                {
                    errors.Add(new ValidationFailure(nameof(BeneficiaryFirstOtherStreetName), "Validation failed."));
                }
                if (string.IsNullOrEmpty(BeneficiaryFirstOtherPostCode) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFirstOtherPostCode))
                {
                    errors.Add(new ValidationFailure(nameof(BeneficiaryFirstOtherPostCode), "Validation failed."));
                }
                if (string.IsNullOrEmpty(BeneficiaryFirstOtherCountry) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFirstOtherCountry))
                {
                    errors.Add(new ValidationFailure(nameof(BeneficiaryFirstOtherCountry), "Validation failed."));
                }
                // No emptiness test is possible for a DateTime, so this single helper call decides
                // the date's validity for the first beneficiary.
                if (!ValidatorHelpers.IsValidDateOfBirth(BeneficiaryFirstDOB))
                {
                    errors.Add(new ValidationFailure(nameof(BeneficiaryFirstDOB), "Validation failed."));
                }
                if (string.IsNullOrEmpty(BeneficiaryFirstOtherBirthPlace) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFirstOtherBirthPlace))
                {
                    errors.Add(new ValidationFailure(nameof(BeneficiaryFirstOtherBirthPlace), "Validation failed."));
                }

                if (string.IsNullOrEmpty(BeneficiaryFirstOtherNationality) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFirstOtherNationality))
                {
                    errors.Add(new ValidationFailure(nameof(BeneficiaryFirstOtherNationality), "Validation failed."));
                }
                if (string.IsNullOrEmpty(BeneficiaryFirstOtherPolicyholderRelation) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFirstOtherPolicyholderRelation))
                {
                    errors.Add(new ValidationFailure(nameof(BeneficiaryFirstOtherPolicyholderRelation), "Validation failed."));
                }
                // Business identification is required only when the title is exactly "LE"; any
                // other title skips it. This test is independent of the title check above, so an
                // "LE" title that the length helper rejects still triggers this requirement.
                if (BeneficiaryFirstOtherTitle == "LE")
                {
                    if (string.IsNullOrEmpty(BeneficiaryFirstOtherBusinessIdentification) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFirstOtherBusinessIdentification))
                    {
                        errors.Add(new ValidationFailure(nameof(BeneficiaryFirstOtherBusinessIdentification), "Validation failed."));
                    }
                }

            }

            // This flag is checked on every entity, whatever state the first beneficiary is in. It
            // must itself be non-empty and length-valid, so "NO" passes this step while a missing
            // flag fails.
            if (string.IsNullOrEmpty(AddSecondBeneficiary) || !ValidatorHelpers.IsTextLengthValid(AddSecondBeneficiary))
            {
                errors.Add(new ValidationFailure(nameof(AddSecondBeneficiary), "Validation failed."));
            }
            // Only exactly "YES" opens the second beneficiary. "Yes" or "yes" passes the check
            // above, yet skips everything in this block, including the third and fourth
            // beneficiaries nested inside it.
            if (AddSecondBeneficiary == "YES")
            {
                // The second type is demanded only after the second beneficiary has been added;
                // with AddSecondBeneficiary "NO", a blank BeneficiarySecondType is accepted.
                if (string.IsNullOrEmpty(BeneficiarySecondType) || !ValidatorHelpers.IsTextLengthValid(BeneficiarySecondType))
                {
                    errors.Add(new ValidationFailure(nameof(BeneficiarySecondType), "Validation failed."));
                }
                // Mirrors the first beneficiary's "Other" block field for field, using the second
                // group's locals so that failures are reported under the Second names.
                if (BeneficiarySecondType == "Other")
                {
                    if (string.IsNullOrEmpty(BeneficiarySecondOtherTitle) || !ValidatorHelpers.IsTextLengthValid(BeneficiarySecondOtherTitle))
                    {
                        errors.Add(new ValidationFailure(nameof(BeneficiarySecondOtherTitle), "Validation failed."));
                    }
                    if (string.IsNullOrEmpty(BeneficiarySecondOtherRank) || !ValidatorHelpers.IsTextLengthValid(BeneficiarySecondOtherRank))
                    {
                        errors.Add(new ValidationFailure(nameof(BeneficiarySecondOtherRank), "Validation failed."));
                    }
                    if (string.IsNullOrEmpty(BeneficiarySecondOtherPercentage) || !ValidatorHelpers.IsTextLengthValid(BeneficiarySecondOtherPercentage))
                    {
                        errors.Add(new ValidationFailure(nameof(BeneficiarySecondOtherPercentage), "Validation failed."));
                    }
                    if (string.IsNullOrEmpty(BeneficiarySecondOtherCorporateName) || !ValidatorHelpers.IsTextLengthValid(BeneficiarySecondOtherCorporateName))
                    {
                        errors.Add(new ValidationFailure(nameof(BeneficiarySecondOtherCorporateName), "Validation failed."));
                    }
                    // Setting BeneficiarySecondOtherSecondNameNotApplicable to true waives the
                    // second beneficiary's name; the other fields in this block stay required.
                    if (BeneficiarySecondOtherSecondNameNotApplicable == false)
                    {
                        if (string.IsNullOrEmpty(BeneficiarySecondOtherSecondName) || !ValidatorHelpers.IsTextLengthValid(BeneficiarySecondOtherSecondName))
                        {
                            errors.Add(new ValidationFailure(nameof(BeneficiarySecondOtherSecondName), "Validation failed."));
                        }
                    }
                    
                    if (string.IsNullOrEmpty(BeneficiarySecondOtherStreetName) || !ValidatorHelpers.IsTextLengthValid(BeneficiarySecondOtherStreetName))
                    {
                        errors.Add(new ValidationFailure(nameof(BeneficiarySecondOtherStreetName), "Validation failed."));
                    }
                    if (string.IsNullOrEmpty(BeneficiarySecondOtherPostCode) || !ValidatorHelpers.IsTextLengthValid(BeneficiarySecondOtherPostCode))
                    {
                        errors.Add(new ValidationFailure(nameof(BeneficiarySecondOtherPostCode), "Validation failed."));
                    }
                    if (string.IsNullOrEmpty(BeneficiarySecondOtherCountry) || !ValidatorHelpers.IsTextLengthValid(BeneficiarySecondOtherCountry))
                    {
                        errors.Add(new ValidationFailure(nameof(BeneficiarySecondOtherCountry), "Validation failed."));
                    }
                    // As with the first beneficiary, only the date helper judges
                    // BeneficiarySecondDOB.
                    if (!ValidatorHelpers.IsValidDateOfBirth(BeneficiarySecondDOB))
                    {
                        errors.Add(new ValidationFailure(nameof(BeneficiarySecondDOB), "Validation failed."));
                    }
                    if (string.IsNullOrEmpty(BeneficiarySecondOtherBirthPlace) || !ValidatorHelpers.IsTextLengthValid(BeneficiarySecondOtherBirthPlace))
                    {
                        errors.Add(new ValidationFailure(nameof(BeneficiarySecondOtherBirthPlace), "Validation failed."));
                    }

                    if (string.IsNullOrEmpty(BeneficiarySecondOtherNationality) || !ValidatorHelpers.IsTextLengthValid(BeneficiarySecondOtherNationality))
                    {
                        errors.Add(new ValidationFailure(nameof(BeneficiarySecondOtherNationality), "Validation failed."));
                    }
                    if (string.IsNullOrEmpty(BeneficiarySecondOtherPolicyholderRelation) || !ValidatorHelpers.IsTextLengthValid(BeneficiarySecondOtherPolicyholderRelation))
                    {
                        errors.Add(new ValidationFailure(nameof(BeneficiarySecondOtherPolicyholderRelation), "Validation failed."));
                    }
                    // The exact "LE" title again adds business identification as a requirement,
                    // this time for the second beneficiary only.
                    if (BeneficiarySecondOtherTitle == "LE")
                    {
                        if (string.IsNullOrEmpty(BeneficiarySecondOtherBusinessIdentification) || !ValidatorHelpers.IsTextLengthValid(BeneficiarySecondOtherBusinessIdentification))
                        {
                            errors.Add(new ValidationFailure(nameof(BeneficiarySecondOtherBusinessIdentification), "Validation failed."));
                        }
                    }
                }


                // This check sits inside the second "YES" block, so the third flag is demanded
                // only when a second beneficiary was added. With AddSecondBeneficiary "NO",
                // AddThirdBeneficiary may be blank without a failure.
                if (string.IsNullOrEmpty(AddThirdBeneficiary) || !ValidatorHelpers.IsTextLengthValid(AddThirdBeneficiary))
                {
                    errors.Add(new ValidationFailure(nameof(AddThirdBeneficiary), "Validation failed."));
                }
                // Worked case: AddSecondBeneficiary "YES", AddThirdBeneficiary "YES",
                // BeneficiaryThirdType "Person". From the third group only the type is checked,
                // and control then moves on to require AddFourthBeneficiary.
                if (AddThirdBeneficiary == "YES")
                {
                    // Required only at this depth; a third type left blank is never reported
                    // unless both earlier Add flags are "YES".
                    if (string.IsNullOrEmpty(BeneficiaryThirdType) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryThirdType))
                    {
                        errors.Add(new ValidationFailure(nameof(BeneficiaryThirdType), "Validation failed."));
                    }
                    // Same "Other" detail set as the earlier beneficiaries, with failures named
                    // after the Third locals.
                    if (BeneficiaryThirdType == "Other")
                    {
                        if (string.IsNullOrEmpty(BeneficiaryThirdOtherTitle) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryThirdOtherTitle))
                        {
                            errors.Add(new ValidationFailure(nameof(BeneficiaryThirdOtherTitle), "Validation failed."));
                        }
                        if (string.IsNullOrEmpty(BeneficiaryThirdOtherRank) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryThirdOtherRank))
                        {
                            errors.Add(new ValidationFailure(nameof(BeneficiaryThirdOtherRank), "Validation failed."));
                        }
                        if (string.IsNullOrEmpty(BeneficiaryThirdOtherPercentage) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryThirdOtherPercentage))
                        {
                            errors.Add(new ValidationFailure(nameof(BeneficiaryThirdOtherPercentage), "Validation failed."));
                        }
                        if (string.IsNullOrEmpty(BeneficiaryThirdOtherCorporateName) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryThirdOtherCorporateName))
                        {
                            errors.Add(new ValidationFailure(nameof(BeneficiaryThirdOtherCorporateName), "Validation failed."));
                        }
                        // True on BeneficiaryThirdOtherThirdNameNotApplicable waives the third
                        // beneficiary's name.
                        if (BeneficiaryThirdOtherThirdNameNotApplicable == false)
                        {
                            if (string.IsNullOrEmpty(BeneficiaryThirdOtherThirdName) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryThirdOtherThirdName))
                            {
                                errors.Add(new ValidationFailure(nameof(BeneficiaryThirdOtherThirdName), "Validation failed."));
                            }
                        }
                        
                        if (string.IsNullOrEmpty(BeneficiaryThirdOtherStreetName) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryThirdOtherStreetName))
                        {
                            errors.Add(new ValidationFailure(nameof(BeneficiaryThirdOtherStreetName), "Validation failed."));
                        }
                        if (string.IsNullOrEmpty(BeneficiaryThirdOtherPostCode) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryThirdOtherPostCode))
                        {
                            errors.Add(new ValidationFailure(nameof(BeneficiaryThirdOtherPostCode), "Validation failed."));
                        }
                        if (string.IsNullOrEmpty(BeneficiaryThirdOtherCountry) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryThirdOtherCountry))
                        {
                            errors.Add(new ValidationFailure(nameof(BeneficiaryThirdOtherCountry), "Validation failed."));
                        }
                        // Date validity for the third beneficiary, again decided by the helper
                        // alone.
                        if (!ValidatorHelpers.IsValidDateOfBirth(BeneficiaryThirdDOB))
                        {
                            errors.Add(new ValidationFailure(nameof(BeneficiaryThirdDOB), "Validation failed."));
                        }
                        if (string.IsNullOrEmpty(BeneficiaryThirdOtherBirthPlace) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryThirdOtherBirthPlace))
                        {
                            errors.Add(new ValidationFailure(nameof(BeneficiaryThirdOtherBirthPlace), "Validation failed."));
                        }

                        if (string.IsNullOrEmpty(BeneficiaryThirdOtherNationality) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryThirdOtherNationality))
                        {
                            errors.Add(new ValidationFailure(nameof(BeneficiaryThirdOtherNationality), "Validation failed."));
                        }
                        if (string.IsNullOrEmpty(BeneficiaryThirdOtherPolicyholderRelation) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryThirdOtherPolicyholderRelation))
                        {
                            errors.Add(new ValidationFailure(nameof(BeneficiaryThirdOtherPolicyholderRelation), "Validation failed."));
                        }
                        // Business identification for the third beneficiary is required only under
                        // the exact "LE" title.
                        if (BeneficiaryThirdOtherTitle == "LE")
                        {
                            if (string.IsNullOrEmpty(BeneficiaryThirdOtherBusinessIdentification) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryThirdOtherBusinessIdentification))
                            {
                                errors.Add(new ValidationFailure(nameof(BeneficiaryThirdOtherBusinessIdentification), "Validation failed."));
                            }
                        }
                    }


                    // Required only when both earlier flags were "YES"; in every other case the
                    // fourth flag is never validated.
                    if (string.IsNullOrEmpty(AddFourthBeneficiary) || !ValidatorHelpers.IsTextLengthValid(AddFourthBeneficiary))
                    {
                        errors.Add(new ValidationFailure(nameof(AddFourthBeneficiary), "Validation failed."));
                    }

                    // This is the deepest level. There is no fifth flag, so four beneficiaries is
                    // the most this method checks.
                    if (AddFourthBeneficiary == "YES")
                    {
                        // The fourth type must be present and length-valid whenever the fourth
                        // beneficiary has been added, whatever value it holds.
                        if (string.IsNullOrEmpty(BeneficiaryFourthType) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFourthType))
                        {
                            errors.Add(new ValidationFailure(nameof(BeneficiaryFourthType), "Validation failed."));
                        }
                        // Same "Other" detail set once more, reported under the Fourth names.
                        if (BeneficiaryFourthType == "Other")
                        {
                            if (string.IsNullOrEmpty(BeneficiaryFourthOtherTitle) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFourthOtherTitle))
                            {
                                errors.Add(new ValidationFailure(nameof(BeneficiaryFourthOtherTitle), "Validation failed."));
                            }
                            if (string.IsNullOrEmpty(BeneficiaryFourthOtherRank) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFourthOtherRank))
                            {
                                errors.Add(new ValidationFailure(nameof(BeneficiaryFourthOtherRank), "Validation failed."));
                            }
                            if (string.IsNullOrEmpty(BeneficiaryFourthOtherPercentage) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFourthOtherPercentage))
                            {
                                errors.Add(new ValidationFailure(nameof(BeneficiaryFourthOtherPercentage), "Validation failed."));
                            }
                            if (string.IsNullOrEmpty(BeneficiaryFourthOtherCorporateName) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFourthOtherCorporateName))
                            {
                                errors.Add(new ValidationFailure(nameof(BeneficiaryFourthOtherCorporateName), "Validation failed."));
                            }
                            // True on BeneficiaryFourthOtherFourthNameNotApplicable waives the
                            // fourth beneficiary's name.
                            if (BeneficiaryFourthOtherFourthNameNotApplicable == false)
                            {
                                if (string.IsNullOrEmpty(BeneficiaryFourthOtherFourthName) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFourthOtherFourthName))
                                {
                                    errors.Add(new ValidationFailure(nameof(BeneficiaryFourthOtherFourthName), "Validation failed."));
                                }
                            }
                            
                            if (string.IsNullOrEmpty(BeneficiaryFourthOtherStreetName) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFourthOtherStreetName))
                            {
                                errors.Add(new ValidationFailure(nameof(BeneficiaryFourthOtherStreetName), "Validation failed."));
                            }
                            if (string.IsNullOrEmpty(BeneficiaryFourthOtherPostCode) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFourthOtherPostCode))
                            {
                                errors.Add(new ValidationFailure(nameof(BeneficiaryFourthOtherPostCode), "Validation failed."));
                            }
                            if (string.IsNullOrEmpty(BeneficiaryFourthOtherCountry) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFourthOtherCountry))
                            {
                                errors.Add(new ValidationFailure(nameof(BeneficiaryFourthOtherCountry), "Validation failed."));
                            }
                            // Date validity for the fourth beneficiary, decided by the helper
                            // alone.
                            if (!ValidatorHelpers.IsValidDateOfBirth(BeneficiaryFourthDOB))
                            {
                                errors.Add(new ValidationFailure(nameof(BeneficiaryFourthDOB), "Validation failed."));
                            }
                            if (string.IsNullOrEmpty(BeneficiaryFourthOtherBirthPlace) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFourthOtherBirthPlace))
                            {
                                errors.Add(new ValidationFailure(nameof(BeneficiaryFourthOtherBirthPlace), "Validation failed."));
                            }

                            if (string.IsNullOrEmpty(BeneficiaryFourthOtherNationality) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFourthOtherNationality))
                            {
                                errors.Add(new ValidationFailure(nameof(BeneficiaryFourthOtherNationality), "Validation failed."));
                            }
                            if (string.IsNullOrEmpty(BeneficiaryFourthOtherPolicyholderRelation) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFourthOtherPolicyholderRelation))
                            {
                                errors.Add(new ValidationFailure(nameof(BeneficiaryFourthOtherPolicyholderRelation), "Validation failed."));
                            }
                            // The exact "LE" title makes business identification mandatory for the
                            // fourth beneficiary too.
                            if (BeneficiaryFourthOtherTitle == "LE")
                            {
                                if (string.IsNullOrEmpty(BeneficiaryFourthOtherBusinessIdentification) || !ValidatorHelpers.IsTextLengthValid(BeneficiaryFourthOtherBusinessIdentification))
                                {
                                    errors.Add(new ValidationFailure(nameof(BeneficiaryFourthOtherBusinessIdentification), "Validation failed."));
                                }
                            }
                        }
                    }
                }
            }

            // Wraps the accumulated list in a ValidationResult; an empty list yields a result with
            // no errors, which FluentValidation reports as valid.
            return new ValidationResult(errors);
        }
    }
}
