/*
 * Checks an entity's annex fields against a fixed table of field names and rule strings,
 * collecting one FluentValidation failure per broken rule rather than stopping at the first.
 * IsSatisfiedby walks the table in order and reads each field as a string through JsonHelpers. It
 * then skips or flags an empty value, and otherwise runs each rule whose keyword appears in that
 * row's rule string. The result is valid only when no failure was added.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class AnnexActivityTagValidator : ITagSpecificValidator
{

    /// <summary>
    /// Each row pairs a field name with a comma-separated rule string. Rules are found by substring
    /// search, so order and spacing inside the string do not matter, but a keyword that is part of
    /// a longer word would also match. No row here contains "required", so an empty field in this
    /// table never fails.
    /// </summary>
    private readonly String[][] allProperties =
    {
        new[] { "Annex", "maxLength250, Bool" },
        new[] { "FirstControllingPersonFirstName", "maxLength250" },
        new[] { "FirstControllingPersonFamilyName", "maxLength250" },
        new[] { "FirstControllingPersonAddress", "maxLength250" },
        new[] { "FirstControllingPersonCityOrTown", "maxLength250" },
        new[] { "FirstControllingPersonPostalCode", "maxLength250, positiveNumber" },
        new[] { "FirstControllingPersonCountry", "maxLength250" },
        new[] { "FirstControllingPersonLegalPerson", "maxLength250" },
        new[] { "FirstControllingPersonLegalArrangementTrust", "maxLength250" },
        new[] { "FirstControllingPersonLegalArrangementOther", "maxLength250" },
        new[] { "FirstControllingPersonDateOfBirth", "dob" },
        new[] { "SecondControllingPersonSecondName", "maxLength250" },
        new[] { "SecondControllingPersonFamilyName", "maxLength250" },
        new[] { "SecondControllingPersonAddress", "maxLength250" },
        new[] { "SecondControllingPersonCityOrTown", "maxLength250" },
        new[] { "SecondControllingPersonPostalCode", "maxLength250, positiveNumber" },
        new[] { "SecondControllingPersonCountry", "maxLength250" },
        new[] { "SecondControllingPersonLegalPerson", "maxLength250" },
        new[] { "SecondControllingPersonLegalArrangementTrust", "maxLength250" },
        new[] { "SecondControllingPersonLegalArrangementOther", "maxLength250" },
        new[] { "SecondControllingPersonDateOfBirth", "dob" },
        new[] { "ThirdControllingPersonThirdName", "maxLength250" },
        new[] { "ThirdControllingPersonFamilyName", "maxLength250" },
        new[] { "ThirdControllingPersonAddress", "maxLength250" },
        new[] { "ThirdControllingPersonCityOrTown", "maxLength250" },
        new[] { "ThirdControllingPersonPostalCode", "maxLength250, positiveNumber" },
        new[] { "ThirdControllingPersonCountry", "maxLength250" },
        new[] { "ThirdControllingPersonLegalPerson", "maxLength250" },
        new[] { "ThirdControllingPersonLegalArrangementTrust", "maxLength250" },
        new[] { "ThirdControllingPersonLegalArrangementOther", "maxLength250" },
        new[] { "ThirdControllingPersonDateOfBirth", "dob" }
    };

    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        var failures = new List<ValidationFailure>();

        foreach (var item in allProperties)
        {
            var value = JsonHelpers.GetValue<string>(entity, item[0]);
            // A required field that is null or empty gets one failure and skips the format checks,
            // since they would run on no value. Optional empty fields are skipped with no failure.
            if (item[1].Contains("required"))
            {
                if (string.IsNullOrEmpty(value))
                {
                    failures.Add(new ValidationFailure(item[0], item[0] + " is required"));
                    continue;
                }
            }
            else if(string.IsNullOrEmpty(value))
            {
                continue;
            }

            // The checks below are separate ifs, so one value can collect several failures. For
            // example, a 300-character postal code with the rule "maxLength250, positiveNumber"
            // gets the length failure, and also the positive-number failure if that helper rejects
            // it.
            if (item[1].Contains("maxLength250") && value.Length > 250)
            {
                failures.Add(new ValidationFailure(item[0], item[0] + " max length exceed"));
            }

            if (item[1].Contains("percentage") && !ValidatorHelpers.IsPercentValue(value))
            {
                failures.Add(new ValidationFailure(item[0], item[0] + " is not a valid percentage value"));
            }

            if (item[1].Contains("dob") && !ValidatorHelpers.isValidDoB(value))
            {
                failures.Add(new ValidationFailure(item[0], item[0] + " is not a valid date of birth"));
            }
            if (item[1].Contains("email") && !ValidatorHelpers.isValidEmail(value))
            {
                failures.Add(new ValidationFailure(item[0], item[0] + " is not a valid email address"));
            }
            if (item[1].Contains("phone") && !ValidatorHelpers.IsValidPhoneNumber(value))
            {
                failures.Add(new ValidationFailure(item[0], item[0] + " is not a valid phone number"));
            }
            if (item[1].Contains("positiveNumber") && !ValidatorHelpers.IsPositiveValue(value))
            {
                failures.Add(new ValidationFailure(item[0], item[0] + " is not a valid positive number"));
            }
            if (item[1].Contains("fax") && !ValidatorHelpers.isValidFax(value))
            {
                failures.Add(new ValidationFailure(item[0], item[0] + " is not a valid fax address"));
            }

        }

        // Failures keep table order, one ValidationFailure per broken rule, each keyed by the
        // field name.
        return new ValidationResult(failures);
    }
}
