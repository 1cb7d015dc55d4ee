/*
 * Validates the third-party authorisation section. A "Yes" to PHAthirdPartyDesignated makes the
 * details of one designated person required, and a further "yes" to PHAaddThirdParty requires a
 * second person's details. IsSatisfiedby reads every value up front as a string through
 * JsonHelpers, then runs a fixed sequence of independent checks, each of which appends a
 * "Validation failed." failure keyed by the property name. Required fields fail when empty or when
 * IsTextLengthValid rejects them; the optional mobile and email fail only on length. All failures
 * are returned together in one ValidationResult.
 */
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two;
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.TagValidators.Series.Two;

public class AppProcessAuthorisationLuxTagValidator : ITagSpecificValidator
{
    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        var validationFailureList = new List<ValidationFailure>();

        // All reads happen before any check, so the fields of a person who is not required are
        // still read but are never examined.
        var PHAthirdPartyDesignated = JsonHelpers.GetValue<string>(entity, "PHAthirdPartyDesignated");
        var PHAperson = JsonHelpers.GetValue<string>(entity, "PHAperson");
        var PHAthirdPartyName = JsonHelpers.GetValue<string>(entity, "PHAthirdPartyName");
        var PHAfirstName = JsonHelpers.GetValue<string>(entity, "PHAfirstName");
        var PHAstreetName = JsonHelpers.GetValue<string>(entity, "PHAstreetName");
        var PHApostcode = JsonHelpers.GetValue<string>(entity, "PHApostcode");
        var PHACountry = JsonHelpers.GetValue<string>(entity, "PHACountry");
        var PHAtelephone = JsonHelpers.GetValue<string>(entity, "PHAtelephone");
        var PHAMobile = JsonHelpers.GetValue<string>(entity, "PHAMobile");
        var PHAeMail = JsonHelpers.GetValue<string>(entity, "PHAeMail");
        var PHAintermediaryNo = JsonHelpers.GetValue<string>(entity, "PHAintermediaryNo");

        var PHAaddThirdParty = JsonHelpers.GetValue<string>(entity, "PHAaddThirdParty");
        var PHAperson2nd = JsonHelpers.GetValue<string>(entity, "PHAperson2nd");
        var PHAthirdPartyName2nd = JsonHelpers.GetValue<string>(entity, "PHAthirdPartyName2nd");
        var PHAfirstName2nd = JsonHelpers.GetValue<string>(entity, "PHAfirstName2nd");
        var PHAstreetName2nd = JsonHelpers.GetValue<string>(entity, "PHAstreetName2nd");
        var PHApostcode2nd = JsonHelpers.GetValue<string>(entity, "PHApostcode2nd");
        var PHACountry2nd = JsonHelpers.GetValue<string>(entity, "PHACountry2nd");
        var PHAtelephone2nd = JsonHelpers.GetValue<string>(entity, "PHAtelephone2nd");
        var PHAMobile2nd = JsonHelpers.GetValue<string>(entity, "PHAMobile2nd");
        var PHAeMail2nd = JsonHelpers.GetValue<string>(entity, "PHAeMail2nd");
        var PHAintermediaryNo2nd = JsonHelpers.GetValue<string>(entity, "PHAintermediaryNo2nd");
        var PHAThePolicyholder = JsonHelpers.GetValue<bool>(entity, "PHAThePolicyholder");
        var PHAThePolicyholderProvision = JsonHelpers.GetValue<bool>(entity, "PHAThePolicyholderProvision");
        
        #region
        // PHAthirdPartyDesignated is always required, whatever the other answers are.
        if (string.IsNullOrEmpty(PHAthirdPartyDesignated) || !ValidatorHelpers.IsTextLengthValid(PHAthirdPartyDesignated))
        {
            // The message is generic, unlike the "Maximum character exceeded." used elsewhere, so
            // a caller cannot tell an empty value from an over-long one.
            validationFailureList.Add(new ValidationFailure("PHAthirdPartyDesignated", "Validation failed."));
        }
        
        // The gate is an exact, case-sensitive match on "Yes". "No", "yes" or any other value
        // skips every first-person check below, so none of those fields are then reported.
        if (PHAthirdPartyDesignated == "Yes")
        {
        // This field is required: an empty value fails, and so does one that IsTextLengthValid
        // rejects.
        if (string.IsNullOrEmpty(PHAperson) || !ValidatorHelpers.IsTextLengthValid(PHAperson))
            {
                validationFailureList.Add(new ValidationFailure("PHAperson", "Validation failed."));
            }
        }

        if (PHAthirdPartyDesignated == "Yes")
        {
            // The family name, first name, street, postcode and country checks below follow the
            // same required pattern, adding one failure per field.
            if (string.IsNullOrEmpty(PHAthirdPartyName) || !ValidatorHelpers.IsTextLengthValid(PHAthirdPartyName))
            {
                validationFailureList.Add(new ValidationFailure("PHAthirdPartyName", "Validation failed."));
            }
        }
        if (PHAthirdPartyDesignated == "Yes")
        {
            if (string.IsNullOrEmpty(PHAfirstName) || !ValidatorHelpers.IsTextLengthValid(PHAfirstName))
            {
                validationFailureList.Add(new ValidationFailure("PHAfirstName", "Validation failed."));
            }
        }
        
        if (PHAthirdPartyDesignated == "Yes")
        {
            if (string.IsNullOrEmpty(PHAstreetName) || !ValidatorHelpers.IsTextLengthValid(PHAstreetName))
            {
                validationFailureList.Add(new ValidationFailure("PHAstreetName", "Validation failed."));
            }
        }

        if (PHAthirdPartyDesignated == "Yes")
        {
            if (string.IsNullOrEmpty(PHApostcode) || !ValidatorHelpers.IsTextLengthValid(PHApostcode))
            {
                validationFailureList.Add(new ValidationFailure("PHApostcode", "Validation failed."));
            }
        }
        if (PHAthirdPartyDesignated == "Yes")
        {
            if (string.IsNullOrEmpty(PHACountry) || !ValidatorHelpers.IsTextLengthValid(PHACountry))
            {
                validationFailureList.Add(new ValidationFailure("PHACountry", "Validation failed."));
            }
        }
        if (PHAthirdPartyDesignated == "Yes")
        {
            // The telephone is required while the mobile just below is optional, so the designated
            // person must at least have a telephone.
            if (string.IsNullOrEmpty(PHAtelephone) || !ValidatorHelpers.IsTextLengthValid(PHAtelephone))
            {
                validationFailureList.Add(new ValidationFailure("PHAtelephone", "Validation failed."));
            }
        }
        if (PHAthirdPartyDesignated == "Yes")
        {
            // Mobile is optional: the condition uses && instead of ||, so an empty value passes
            // and only a present value that fails the length check is reported. No phone-format
            // check is made here.
            if (!string.IsNullOrEmpty(PHAMobile) && !ValidatorHelpers.IsTextLengthValid(PHAMobile))
            {
                validationFailureList.Add(new ValidationFailure("PHAMobile", "Validation failed."));
            }
        }
        if (PHAthirdPartyDesignated == "Yes")
        {
            // Email is optional in the same way and is only length-checked; no email format check
            // is made.
            if (!string.IsNullOrEmpty(PHAeMail) && !ValidatorHelpers.IsTextLengthValid(PHAeMail))
            {
                validationFailureList.Add(new ValidationFailure("PHAeMail", "Validation failed."));
            }
        }
        if (PHAthirdPartyDesignated == "Yes")
        {
            // The intermediary number is required for the designated person.
            if (string.IsNullOrEmpty(PHAintermediaryNo) || !ValidatorHelpers.IsTextLengthValid(PHAintermediaryNo))
            {
                validationFailureList.Add(new ValidationFailure("PHAintermediaryNo", "Validation failed."));
            }
        }

        if (PHAthirdPartyDesignated == "Yes")
        {
            // PHAaddThirdParty must be answered whenever a first third party is designated, and it
            // is not checked otherwise.
            if (string.IsNullOrEmpty(PHAaddThirdParty) || !ValidatorHelpers.IsTextLengthValid(PHAaddThirdParty))
            {
                validationFailureList.Add(new ValidationFailure("PHAaddThirdParty", "Validation failed."));
            }
        }
        // The second-person checks need both gates: PHAthirdPartyDesignated equal to "Yes" and
        // PHAaddThirdParty equal to lowercase "yes", both matched case-sensitively. For example,
        // Yes/yes runs the checks below, while Yes/Yes or No/yes skips them all.
        if (PHAthirdPartyDesignated == "Yes" && PHAaddThirdParty == "yes")
        {
            // Each second-person field follows the same rule as its first-person counterpart, so
            // required fields fail when empty or too long.
            if (string.IsNullOrEmpty(PHAperson2nd) || !ValidatorHelpers.IsTextLengthValid(PHAperson2nd))
            {
                validationFailureList.Add(new ValidationFailure("PHAperson2nd", "Validation failed."));
            }
        }

        if (PHAthirdPartyDesignated == "Yes" && PHAaddThirdParty == "yes")
        {
            if (string.IsNullOrEmpty(PHAthirdPartyName2nd) || !ValidatorHelpers.IsTextLengthValid(PHAthirdPartyName2nd))
            {
                validationFailureList.Add(new ValidationFailure("PHAthirdPartyName2nd", "Validation failed."));
            }
        }
        if (PHAthirdPartyDesignated == "Yes" && PHAaddThirdParty == "yes")
        {
            if (string.IsNullOrEmpty(PHAfirstName2nd) || !ValidatorHelpers.IsTextLengthValid(PHAfirstName2nd))
            {
                validationFailureList.Add(new ValidationFailure("PHAfirstName2nd", "Validation failed."));
            }
        }
        
        if (PHAthirdPartyDesignated == "Yes" && PHAaddThirdParty == "yes")
        {
            if (string.IsNullOrEmpty(PHAstreetName2nd) || !ValidatorHelpers.IsTextLengthValid(PHAstreetName2nd))
            {
                validationFailureList.Add(new ValidationFailure("PHAstreetName2nd", "Validation failed."));
            }
        }

        if (PHAthirdPartyDesignated == "Yes" && PHAaddThirdParty == "yes")
        {
            if (string.IsNullOrEmpty(PHApostcode2nd) || !ValidatorHelpers.IsTextLengthValid(PHApostcode2nd))
            {
                validationFailureList.Add(new ValidationFailure("PHApostcode2nd", "Validation failed."));
            }
        }
        if (PHAthirdPartyDesignated == "Yes" && PHAaddThirdParty == "yes")
        {
            if (string.IsNullOrEmpty(PHACountry2nd) || !ValidatorHelpers.IsTextLengthValid(PHACountry2nd))
            {
                validationFailureList.Add(new ValidationFailure("PHACountry2nd", "Validation failed."));
            }
        }
        if (PHAthirdPartyDesignated == "Yes" && PHAaddThirdParty == "yes")
        {
            if (string.IsNullOrEmpty(PHAtelephone2nd) || !ValidatorHelpers.IsTextLengthValid(PHAtelephone2nd))
            {
                validationFailureList.Add(new ValidationFailure("PHAtelephone2nd", "Validation failed."));
            }
        }
        if (PHAthirdPartyDesignated == "Yes" && PHAaddThirdParty == "yes")
        {
            // As for the first person, the second person's mobile and email are optional and only
            // length-checked.
            if (!string.IsNullOrEmpty(PHAMobile2nd) && !ValidatorHelpers.IsTextLengthValid(PHAMobile2nd))
            {
                validationFailureList.Add(new ValidationFailure("PHAMobile2nd", "Validation failed."));
            }
        }
        if (PHAthirdPartyDesignated == "Yes" && PHAaddThirdParty == "yes")
        {
            if (!string.IsNullOrEmpty(PHAeMail2nd) && !ValidatorHelpers.IsTextLengthValid(PHAeMail2nd))
            {
                validationFailureList.Add(new ValidationFailure("PHAeMail2nd", "Validation failed."));
            }
        }
        if (PHAthirdPartyDesignated == "Yes" && PHAaddThirdParty == "yes")
        {
            // Required, like the first person's intermediary number.
            if (string.IsNullOrEmpty(PHAintermediaryNo2nd) || !ValidatorHelpers.IsTextLengthValid(PHAintermediaryNo2nd))
            {
                validationFailureList.Add(new ValidationFailure("PHAintermediaryNo2nd", "Validation failed."));
            }
        }
        #endregion

        // Failures appear in the order the checks run, with first-person fields before
        // second-person ones.
        return new ValidationResult(validationFailureList);
    }
}
