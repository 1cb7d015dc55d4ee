/*
 * Validates the insured person section for the first and second insured person: text lengths,
 * email and phone format with a 50-character cap, and dates of birth that must lie before today.
 * IsSatisfiedby makes four passes over the property-name arrays. Each pass reads string values
 * from the entity through JsonHelpers and adds to one failure list, which becomes the returned
 * ValidationResult. Empty values are skipped in every pass.
 */
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class AppFormInsuredActivityTagValidator : ITagSpecificValidator
{
    /// <summary>
    /// Holds the free-text names for both insured persons. The second set has no UniqueDocOther
    /// entry, so that field is length-checked only for the first person.
    /// </summary>
    private readonly string[] firstPolicyHolderTextFields = new[]{
        "INSfirstInsuredPersonFamilyName",
"INSfirstInsuredPersonGivenName",
"INSfirstInsuredPersonAliases",
"INSfirstInsuredPersonUniqueDocNo",
"INSfirstInsuredPersonUniqueDocNo2",
"INSfirstInsuredPersonUniqueDocOther",
"INSfirstInsuredPersonUniqueDocNo3",
"INSfirstInsuredPersonTIN",
"INSfirstInsuredPersonPlaceofBirth",
"INSfirstInsuredPersonOccupation",
"INSfirstInsuredPersonAddress",
"INSfirstInsuredPersonAddressStreet",
"INSfirstInsuredPersonAddressPostcode",
"INSfirstInsuredPersonMailingAddress",
"INSfirstInsuredPersonMailingaddressStreet",
"INSfirstInsuredPersonMailingAddressPostcode",
"INSsecondInsuredPersonFamilyName",
"INSsecondInsuredPersonGivenName",
"INSsecondInsuredPersonAliases",
"INSsecondInsuredPersonUniqueDocNo",
"INSsecondInsuredPersonUniqueDocNo2",
"INSsecondInsuredPersonUniqueDocNo3",
"INSsecondInsuredPersonTIN",
"INSsecondInsuredPersonPlaceofBirth",
"INSsecondInsuredPersonOccupation",
"INSsecondInsuredPersonAddress",
"INSsecondInsuredPersonAddressStreet",
"INSsecondInsuredPersonAddressPostcode",
"INSsecondInsuredPersonMailingAddress",
"INSsecondInsuredPersonMailingaddressStreet",
"INSsecondInsuredPersonMailingAddressPostcode"
    };

    private readonly string[] emailValidationProperties = new[] {
        "INSfirstInsuredPersonEmail",
        "INSsecondInsuredPersonEmail"
    };
    private readonly string[] numberValidationProperties = new[] {
        "INSsecondInsuredPersonPhone",
        "INSsecondInsuredPersonMobile",
        "INSfirstInsuredPersonPhone",
        "INSfirstInsuredPersonMobile"
    };
    private readonly string[] DOBValidationProperties = new[] {
        "INSfirstInsuredPersonDateofBirth",
        "INSsecondInsuredPersonDateofBirth"
    };

    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        var validationFailureList = new List<ValidationFailure>();

        foreach (var propertyName in firstPolicyHolderTextFields)
        {
            var propertyValue = JsonHelpers.GetValue<string>(entity, propertyName);

            if (!string.IsNullOrEmpty(propertyValue) && !ValidatorHelpers.IsTextLengthValid(propertyValue))
            {
                validationFailureList.Add(new ValidationFailure(propertyName, "Maximum character exceeded."));
            }
        }

        foreach (var propertyName in emailValidationProperties)
        {
            var propertyValue = JsonHelpers.GetValue<string>(entity, propertyName);

            if (!string.IsNullOrEmpty(propertyValue))
            {
                // Both checks run independently, so an over-long malformed email is reported twice
                // under the same property name.
                if (propertyValue.Length > 50)
                {
                    validationFailureList.Add(new ValidationFailure(propertyName, "Maximum character exceeded."));
                }
                if (!ValidatorHelpers.isValidEmail(propertyValue))
                {
                    validationFailureList.Add(new ValidationFailure(propertyName, "Invalid Email."));
                }
            }
        }
        foreach (var propertyName in numberValidationProperties)
        {
            var propertyValue = JsonHelpers.GetValue<string>(entity, propertyName);

            // Phone and mobile are optional. When a value is given, a length over 50 and an
            // invalid number are each reported.
            if (!string.IsNullOrEmpty(propertyValue))
            {
                if (propertyValue.Length > 50)
                {
                    validationFailureList.Add(new ValidationFailure(propertyName, "Maximum character exceeded."));
                }

                if (!ValidatorHelpers.IsValidPhoneNumber(propertyValue))
                {
                    validationFailureList.Add(new ValidationFailure(propertyName, "Invalid Phone Number."));
                }
            }
        }

        foreach (var propertyName in DOBValidationProperties)
        {
            var propertyValue = JsonHelpers.GetValue<string>(entity, propertyName);
            // An unparseable value falls back to today's date rather than a minimum. Together with
            // the check below, a non-empty value that cannot be parsed is therefore reported as a
            // future date, while an empty value is excluded by the IsNullOrEmpty test.
            DateTime dob = DateTime.TryParse(propertyValue, out var parsedDate) ? parsedDate.Date : DateTime.Today;
            DateTime today = DateTime.Today;

            // The comparison is inclusive, so a birth date equal to today fails while yesterday
            // passes, and the time of day was already dropped by .Date above. Failures use the
            // fixed key "InvalidDate" instead of the property name.
            if (!string.IsNullOrEmpty(propertyValue) && dob >= today)
            {
                validationFailureList.Add(new ValidationFailure("InvalidDate", "Date should not be future date"));
            }
        }
        return new ValidationResult(validationFailureList);
    }
}
