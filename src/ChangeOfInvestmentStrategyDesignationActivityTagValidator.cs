/*
 * Validates the investment-strategy designation section one field group at a time: mandatory
 * contact names, optional free text, optional percentages, and mandatory telephone, email and fax
 * numbers. Each group is an array of property names whose values are read as strings through
 * JsonHelpers. Checks within a group add separate failures, so one value can produce two. All
 * failures end up in a single ValidationResult.
 */
using System.Collections.Generic;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class ChangeOfInvestmentStrategyDesignationActivityTagValidator : ITagSpecificValidator
{
    /// <summary>
    /// Each must be non-empty and accepted by IsTextLengthValid.
    /// </summary>
    private readonly string[] textRequiredFields = new string[]
    {
        "FinancialManagerContactPersonName",
        "FinancialManagerContactPersonFirstName",
        "CustodianBankContactPersonName",
        "CustodianBankContactPersonFirstName",
    };

    /// <summary>
    /// Optional. AllInFee is checked here only as text length, not as a percentage.
    /// </summary>
    private readonly string[] textFields = new string[]
    {
        "CustodianBankName",
        "CustodianBankStreetNameAndNumber",
        "CustodianBankPostCodeAndTown",
        "AllInFee",
        "SpecificInstruction",
    };

    /// <summary>
    /// Optional. The range and digit-length checks report separately.
    /// </summary>
    private readonly string[] pecentFields = new string[]
    {
        "FinancialManagementChargePercentage",
        "CustodyChargePercentage",
    };

    /// <summary>
    /// Mandatory, must match the phone format, and may be at most 50 chars.
    /// </summary>
    private readonly string[] telephoneNumbers = new string[]
    {
        "FinancialManagerContactPersonTelephone",
        "CustodianBankContactPersonTelephone",
    };

    private readonly string[] emailAddresses = new string[]
    {
        "FinancialManagerContactPersonEmail",
        "CustodianBankContactPersonEmail",
    };

    /// <summary>
    /// Mandatory. Validated with the same phone-number helper as the telephone fields.
    /// </summary>
    private readonly string[] faxAddresses = new string[]
    {
        "FinancialManagerContactPersonFax",
        "CustodianBankContactPersonFax",
    };

    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        List<ValidationFailure> validationFailures = new List<ValidationFailure>();

        //  All text fields validation
        foreach (var itemProperty in textRequiredFields)
        {
            var itemPropValue = JsonHelpers.GetValue<string>(entity, itemProperty);
            // A missing name gets only the required failure; the length check runs only on
            // non-empty values.
            if (string.IsNullOrEmpty(itemPropValue))
            {
                validationFailures.Add(new ValidationFailure(itemProperty, itemProperty + " is required"));
            }
            else if (!ValidatorHelpers.IsTextLengthValid(itemPropValue))
            {
                validationFailures.Add(new ValidationFailure(itemProperty, "Maximum character exceeded."));
            }
        }

        foreach (var itemProperty in textFields)
        {
            var itemPropValue = JsonHelpers.GetValue<string>(entity, itemProperty);
            // An empty optional text field passes without any check.
            if (!string.IsNullOrEmpty(itemPropValue) && !ValidatorHelpers.IsTextLengthValid(itemPropValue))
            {
                validationFailures.Add(new ValidationFailure(itemProperty, "Maximum character exceeded."));
            }
        }

        //  All percent fields validation
        foreach (var itemProperty in pecentFields)
        {
            var itemPropValue = JsonHelpers.GetValue<string>(entity, itemProperty);
            if (!string.IsNullOrEmpty(itemPropValue))
            {
                if (!ValidatorHelpers.IsPercentValue(itemPropValue))
                {
                    validationFailures.Add(new ValidationFailure(itemProperty, "Percent should be 0 to 100."));
                }
                // This check is independent of the range check, so a value that is both out of
                // range and too long gets both messages.
                if (!ValidatorHelpers.IsNumberLengthValid(itemPropValue))
                {
                    validationFailures.Add(new ValidationFailure(itemProperty, "Maximum digit exceeded."));
                }
            }
        }

        // telephone numbers validation
        foreach (var itemProperty in telephoneNumbers)
        {
            var itemPropValue = JsonHelpers.GetValue<string>(entity, itemProperty);
            // Unlike the percentages, an empty telephone is a failure.
            if (string.IsNullOrEmpty(itemPropValue))
            {
                validationFailures.Add(new ValidationFailure(itemProperty, itemProperty+" is required."));
            }
            else
            {
                if (!ValidatorHelpers.IsValidPhoneNumber(itemPropValue))
                {
                    validationFailures.Add(new ValidationFailure(itemProperty, "Invalid Telephone Number."));
                }
                // The 50-char limit is separate from the format check. A valid 51-char number gets
                // one failure, and an invalid one gets two.
                if (itemPropValue.Length > 50)
                {
                    validationFailures.Add(new ValidationFailure(itemProperty, "Maximum character exceeded."));
                }
            }
        }

        // email addresses validation
        foreach (var itemProperty in emailAddresses)
        {
            var itemPropValue = JsonHelpers.GetValue<string>(entity, itemProperty);
            if (string.IsNullOrEmpty(itemPropValue))
            {
                validationFailures.Add(new ValidationFailure(itemProperty, itemProperty + " is required"));
            }
            else
            {
                // Same required, format and length pattern as the telephones, using the email
                // helper.
                if (!ValidatorHelpers.isValidEmail(itemPropValue))
                {
                    validationFailures.Add(new ValidationFailure(itemProperty, "Invalid email."));
                }
                if (itemPropValue.Length > 50)
                {
                    validationFailures.Add(new ValidationFailure(itemProperty, "Maximum character exceeded."));
                }
            }
        }

        // fax addresses validation
        foreach (var itemProperty in faxAddresses)
        {
            var itemPropValue = JsonHelpers.GetValue<string>(entity, itemProperty);
            if (string.IsNullOrEmpty(itemPropValue))
            {
                validationFailures.Add(new ValidationFailure(itemProperty, itemProperty + " is required"));
            }
            else
            {
                // Fax numbers are format-checked with IsValidPhoneNumber.
                if (!ValidatorHelpers.IsValidPhoneNumber(itemPropValue))
                {
                    validationFailures.Add(new ValidationFailure(itemProperty, "Invalid fax."));
                }
                if (itemPropValue.Length > 50)
                {
                    validationFailures.Add(new ValidationFailure(itemProperty, "Maximum character exceeded."));
                }
            }
        }

        return new ValidationResult(validationFailures);
    }
}
