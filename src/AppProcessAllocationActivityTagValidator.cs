/*
 * Checks the financial-manager and custodian-bank contact details of an application. Each listed
 * text field goes through the text-length helper, each phone field through the phone-format and
 * length helpers, and each email field through the email-format and length helpers. Blank fields
 * are skipped throughout. Failures from every loop are gathered in one list and returned as a
 * FluentValidation result.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AppProcessAllocationActivityTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// Names of free-text properties. Each is read as a string and reported under its own name
        /// when the text-length helper rejects it.
        /// </summary>
        String[] textFields = new string[] { "PAFinancialManagerName", "PAFinancialManagerStreetNameAndNumber", "PAFinancialManagerPostCodeAndTown", "PAFinancialManagerContactPersonName", "PAFinancialManagerContactPersonFirstName",
                                        "PACustodianBankName", "PACustodianBankStreetNameAndNumber", "PACustodianBankPostCodeAndTown", "PACustodianBankContactPersonName", "PACustodianBankContactPersonFirstName"};
        String[] numberFields = new string[] { };
        /// <summary>
        /// Phone properties use the general length helper rather than the text-length helper used
        /// for names and addresses.
        /// </summary>
        String[] phoneNumbers = new string[] { "PAFinancialManagerContactPersonTelephone", "PAFinancialManagerContactPersonFax", "PACustodianBankContactPersonTelephone", "PACustodianBankContactPersonFax" };
        String[] emailAddresses = new string[] {"PAFinancialManagerContactPersonEmail",
                                        "PACustodianBankContactPersonEmail" };


        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            List<ValidationFailure> failures = new List<ValidationFailure>();

            foreach (var param in textFields)
            {
                string value = entity.GetValue<string>(param);
                // Checking for empty first keeps null away from the helper and lets optional
                // fields be left blank without a failure.
                if (!string.IsNullOrEmpty(value) && !ValidatorHelpers.IsTextLengthValid(value))
                {
                    failures.Add(new ValidationFailure(param, "Maximum character exceeded."));
                }
            }


            string PAOneOrMoreDedicatedFundPercentOrAmount = entity.GetValue<string>("PAOneOrMoreDedicatedFundPercentOrAmount");
            foreach (var param in numberFields)
            {
                string value = entity.GetValue<string>(param);
                if (!string.IsNullOrEmpty(value))
                {
                    if(PAOneOrMoreDedicatedFundPercentOrAmount == "AMOUNT" && !ValidatorHelpers.IsPositiveValue(value))
                    {
                        failures.Add(new ValidationFailure(param, "Invalid Number."));
                    }
                    if (PAOneOrMoreDedicatedFundPercentOrAmount == "PERCENT" && !ValidatorHelpers.IsPercentValue(value))
                    {
                        failures.Add(new ValidationFailure(param, "Percentage should be 0 to 100."));
                    }
                    if (!ValidatorHelpers.IsNumberLengthValid(value))
                    {
                        failures.Add(new ValidationFailure(param, "Maximum digit exceeded."));
                    }
                }
            }

            foreach (var param in phoneNumbers)
            {
                string value = entity.GetValue<string>(param);
                if (!string.IsNullOrEmpty(value))
                {
                    // The format and length checks are separate ifs, so a phone value that fails
                    // both helpers yields two entries, with the format one first.
                    if (!ValidatorHelpers.IsValidPhoneNumber(value))
                    {
                        failures.Add(new ValidationFailure(param, "Invalid Phone Number."));
                    }
                    if (!ValidatorHelpers.IsLengthValid(value))
                    {
                        failures.Add(new ValidationFailure(param, "Maximum digit exceeded."));
                    }
                }
            }

            foreach (var param in emailAddresses)
            {
                string value = entity.GetValue<string>(param);
                if (!string.IsNullOrEmpty(value))
                {
                    // As with phones, format and length failures are independent, so one email can
                    // produce two entries in that order.
                    if (!ValidatorHelpers.IsValidEmail(value))
                    {
                        failures.Add(new ValidationFailure(param, "Invalid email address."));
                    }
                    if (!ValidatorHelpers.IsLengthValid(value))
                    {
                        failures.Add(new ValidationFailure(param, "Maximum character exceeded."));
                    }
                }
            }

            // Failures appear grouped by loop: text fields, then phones, then emails, each in
            // array order.
            return new ValidationResult(failures);
        }

    }
}
