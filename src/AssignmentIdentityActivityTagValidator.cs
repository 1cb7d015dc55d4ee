/*
 * Validates identity data for up to two assignees. The first assignee is always checked: seven
 * text fields are required and length-limited, two more are optional but length-limited, and an
 * incorporation or birth date is required, must parse, and must be before today. The second
 * assignee goes through the same three steps under its own keys only when IsCompleteSecondAssignee
 * is true. Every problem is added to one failure list, and the list is returned as a single
 * result.
 */
using FluentValidation.Results;

using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class AssignmentIdentityActivityTagValidator : ITagSpecificValidator
{
    /// <summary>
    /// For a required field, an empty value gives a required failure that names the key. Otherwise
    /// the value must pass the length check, so a field never gets both failures.
    /// </summary>
    private readonly string[] firstAssigneeTextRequiredFields = new[]{
        "FirstAssigneeNameOrCorporateName",
        "FirstAssigneeFirstName",
        "FirstAssigneeStreetNameAndNumber",
        "FirstAssigneePostcodeAndTownOrCity",
        "FirstAssigneeCountryOfResidence",
        "FirstAssigneeTIN",
        "FirstAssigneeBirthPlace",
    };

    /// <summary>
    /// These fields are optional: empty values pass, and filled values only need to pass the length
    /// check.
    /// </summary>
    private readonly string[] firstAssigneeTextFields = new[]{
        "FirstAssigneeAdditionalTIN",
        "FirstAssigneeRelationToFormerPolicyholder",
    };

    private readonly string[] secondAssigneeTextRequiredFields = new[]{
        "SecondAssigneeNameOrCorporateName",
        "SecondAssigneeFirstName",
        "SecondAssigneeStreetNameAndNumber",
        "SecondAssigneePostcodeAndTownOrCity",
        "SecondAssigneeCountryOfResidence",
        "SecondAssigneeTIN",
        "SecondAssigneeBirthPlace",
    };

    private readonly string[] secondAssigneeTextFields = new[]{
        "SecondAssigneeAdditionalTIN",
        "SecondAssigneeRelationToFormerPolicyholder",
    };

    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        var failures = new List<ValidationFailure>();

        foreach (var item in firstAssigneeTextRequiredFields)
        {
            var value = JsonHelpers.GetValue<string>(entity, item);
            if (string.IsNullOrEmpty(value))
            {
                failures.Add(new ValidationFailure(item, $"{item} is required"));
            }
            else if (!ValidatorHelpers.IsTextLengthValid(value))
            {
                failures.Add(new ValidationFailure(item, "Maximum character exceeded."));
            }
        }

        foreach (var item in firstAssigneeTextFields)
        {
            var textValue = JsonHelpers.GetValue<string>(entity, item);
            if (!string.IsNullOrEmpty(textValue) && !ValidatorHelpers.IsTextLengthValid(textValue))
            {
                failures.Add(new ValidationFailure(item, "Maximum character exceeded."));
            }
        }

        var firstIncOrBirthDateValue = JsonHelpers.GetValue<string>(entity, "FirstAssigneeIncorporationOrBirthDay");
        if (string.IsNullOrEmpty(firstIncOrBirthDateValue))
        {
            failures.Add(new ValidationFailure("FirstAssigneeIncorporationOrBirthDay", "This field is required."));
        }
        else if (!DateTime.TryParse(firstIncOrBirthDateValue, out var firstIncOrBirthDate))
        {
            failures.Add(new ValidationFailure("FirstAssigneeIncorporationOrBirthDay", "Invalid date."));
        }
        else if (firstIncOrBirthDate.Date >= DateTime.Today)
        {
            failures.Add(new ValidationFailure("FirstAssigneeIncorporationOrBirthDay", "Date should not be future date."));
        }

        // When this flag is false, none of the second assignee's fields are checked, even if they
        // hold values.
        var isCompleteSecondAssignee = JsonHelpers.GetValue<bool>(entity, "IsCompleteSecondAssignee");
        if (isCompleteSecondAssignee)
        {
            foreach (var item in secondAssigneeTextRequiredFields)
            {
                var value = JsonHelpers.GetValue<string>(entity, item);
                if (string.IsNullOrEmpty(value))
                {
                    failures.Add(new ValidationFailure(item, $"{item} is required"));
                }
                else if (!ValidatorHelpers.IsTextLengthValid(value))
                {
                    failures.Add(new ValidationFailure(item, "Maximum character exceeded."));
                }
            }

            foreach (var item in secondAssigneeTextFields)
            {
                var textValue = JsonHelpers.GetValue<string>(entity, item);
                if (!string.IsNullOrEmpty(textValue) && !ValidatorHelpers.IsTextLengthValid(textValue))
                {
                    failures.Add(new ValidationFailure(item, "Maximum character exceeded."));
                }
            }

            // This key ends in BirthDate while the first assignee's key ends in BirthDay, and each
            // must match the stored data exactly.
            var secondIncOrBirthDateValue = JsonHelpers.GetValue<string>(entity, "SecondAssigneeIncorporationOrBirthDate");
            if (string.IsNullOrEmpty(secondIncOrBirthDateValue))
            {
                failures.Add(new ValidationFailure("SecondAssigneeIncorporationOrBirthDate", "This field is required."));
            }
            else if (!DateTime.TryParse(secondIncOrBirthDateValue, out var secondIncOrBirthDate))
            {
                failures.Add(new ValidationFailure("SecondAssigneeIncorporationOrBirthDate", "Invalid date."));
            }
            else if (secondIncOrBirthDate.Date >= DateTime.Today)
            {
                failures.Add(new ValidationFailure("SecondAssigneeIncorporationOrBirthDate", "Date should not be future date."));
            }
        }

        return new ValidationResult(failures);
    }
}
