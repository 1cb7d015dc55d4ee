/*
 * Validates the policyholder information section for the first and second policyholder: free-text
 * lengths, email and phone format with a 50-character cap, and dates of birth that must lie before
 * today. IsSatisfiedby runs four independent passes over the property-name arrays in turn. Each
 * pass reads values as strings through JsonHelpers and appends to one shared failure list. A
 * single field can add more than one failure, and all failures come back together in one
 * ValidationResult.
 */
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class AppFormInformationActivityTagValidator : ITagSpecificValidator
{
    /// <summary>
    /// Despite its name, the array lists both first and second policyholder text fields, and each
    /// is checked only for length.
    /// </summary>
    private readonly string[] firstPolicyHolderTextFields = new[]{
"PHIfirstPolicyHolderFamilyName",
"PHIfirstPolicyHolderGivenName",
"PHIfirstPolicyHolderAliases",
"PHIfirstPolicyHolderRelationship",
"PHIfirstPolicyHolderUniqueDocNo",
"PHIfirstPolicyHolderUniqueDocNo2",
"PHIfirstPolicyHolderUniqueDocNo3",
"PHIfirstPolicyHolderUniqueDocOther",
"PHIfirstPolicyHolderUniqueDocNo4",
"PHIfirstPolicyHolderTIN",
"PHIfirstPolicyHolderPlaceofBirth",
"PHIfirstPolicyHolderOccupation",
"PHIfirstPolicyHolderAddress",
"PHIfirstPolicyHolderAddressStreet",
"PHIfirstPolicyHolderAddressPostcode",
"PHIfirstPolicyHolderOccupation2",
"PHIfirstPolicyHolderIndustry",
"PHIfirstPolicyHolderNameOfTrust",
"PHIfirstPolicyHolderTrustGoverning",
"PHIsecondPolicyHolderFamilyName",
"PHIsecondPolicyHolderGivenName",
"PHIsecondPolicyHolderAliases",
"PHIsecondPolicyHolderRelationship",
"PHIsecondPolicyHolderUniqueDocNo",
"PHIsecondPolicyHolderUniqueDocNo2",
"PHIsecondPolicyHolderUniqueDocNo3",
"PHIsecondPolicyHolderUniqueDocOther",
"PHIsecondPolicyHolderUniqueDocNo4",
"PHIsecondPolicyHolderTIN",
"PHIsecondPolicyHolderPlaceofBirth",
"PHIsecondPolicyHolderOccupation",
"PHIsecondPolicyHolderAddress",
"PHIsecondPolicyHolderAddressStreet",
"PHIsecondPolicyHolderAddressPostcode",
"PHIsecondPolicyHolderOccupation2",
"PHIsecondPolicyHolderIndustry",
"PHIsecondPolicyHolderNameOfTrust",
"PHIsecondPolicyHolderTrustGoverning"
    };
    private readonly string[] emailValidationProperties = new[] {
        "PHIfirstPolicyHolderEmail",
        "PHIsecondPolicyHolderEmail"
    };
    private readonly string[] numberValidationProperties = new[] {
        "PHIfirstPolicyHolderPhone",
        "PHIfirstPolicyHolderMobile",
        "PHIsecondPolicyHolderPhone",
        "PHIsecondPolicyHolderMobile"
    };
    private readonly string[] DOBValidationProperties = new[] {
        "PHIfirstPolicyHolderDateofBirth",
        "PHIsecondPolicyHolderDateofBirth"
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

            // Empty emails are skipped entirely, so the email fields are optional here.
            if (!string.IsNullOrEmpty(propertyValue))
            {
                // Length and format are checked separately rather than as alternatives, so a
                // 60-character malformed address yields two failures for the same property.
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

            // Same pattern as the emails: an empty phone or mobile passes, and a long invalid
            // number gets both the length failure and the format failure.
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
            // A value that is missing or does not parse falls back to DateTime.MinValue, which is
            // always before today, so it never produces a failure. Parsed values are cut to their
            // date part, so the time of day is ignored.
            DateTime dob = DateTime.TryParse(propertyValue, out var parsedDate) ? parsedDate.Date : DateTime.MinValue;
            DateTime today = DateTime.Today;

            // The comparison is inclusive, so a birth date equal to DateTime.Today is reported.
            // The failure is keyed by "InvalidDate" rather than the property name, so two bad
            // dates give two failures with the same key.
            if (dob >= today)
            {
                validationFailureList.Add(new ValidationFailure("InvalidDate", "Date should not be future date"));
            }
        }
        return new ValidationResult(validationFailureList);
    }
}
