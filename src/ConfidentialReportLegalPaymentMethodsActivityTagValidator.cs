/*
 * Checks a confidential-report payment-methods entity by reading string values out of it with
 * JsonHelpers.GetValue and collecting one ValidationFailure for each problem found. All failures
 * are returned together in a single FluentValidation ValidationResult. Optional text fields only
 * get a length check. Required lists get a presence check and then a length check. The
 * bank-transfer and cheque lists run only when their payment-method flag reads as true. The
 * incorporation date is always required, must parse, and must lie strictly before today. Each pass
 * runs regardless of earlier failures, so the result holds every problem found, in the order the
 * passes run.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;
using System.Collections.Generic;

namespace ObvaRen.TagValidators.Series.Two
{
    public class ConfidentialReportLegalPaymentMethodsActivityTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// Fields here are optional and only their length is judged; the blank entries inside the
        /// initializer only separate groups and add no elements.
        /// </summary>
        private readonly string[] textFields = { "NameAndCountryOfEstablishmentForBankTransfer",
                "NameAndCountryOfEstablishmentForCheque",
                "EvbeRoInternalTransfer",
                "RelationshipToThePolicyHolder",
                "NameOrCompanyName",
                "AccountholderFirstName",

                "BankTransferAccountHolder",                
                "CountryOfEstablishmentForBankTransfer",

                "ChequeAccountHolder",                
                "CountryOfEstablishmentForCheque",
            };

        private readonly string[] requiredTextFields = new string[] { };
        private readonly string[] requiredTextFieldsOfBankTransfer = new string[] { };
        private readonly string[] requiredTextFieldsOfCheque = new string[] { };



        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            List<ValidationFailure> failures = new();
            var textFieldsToValidate = textFields;
            
            foreach (var field in textFieldsToValidate)
            {
                string value = JsonHelpers.GetValue<string>(entity, field);
                // Null or empty values are skipped before ValidatorHelpers.IsTextLengthValid is
                // called, so a missing optional field never fails.
                if (!string.IsNullOrEmpty(value) && !ValidatorHelpers.IsTextLengthValid(value))
                {
                    failures.Add(new ValidationFailure(field, "Maximum character exceeded."));
                }
            }

            var requiredTextFieldsToValidate = requiredTextFields;
            foreach (var field in requiredTextFieldsToValidate)
            {
                var value = JsonHelpers.GetValue<string>(entity, field);

                // A null or empty value gives only the required message; the else-if keeps it from
                // also getting a length failure.
                if (string.IsNullOrEmpty(value))
                {
                    failures.Add(new ValidationFailure(field, "This field is required."));
                }
                else if (!ValidatorHelpers.IsTextLengthValid(value))
                {
                    failures.Add(new ValidationFailure(field, "Maximum character exceeded."));
                }
            }

            string paymentMethodBankTransfer = JsonHelpers.GetValue<string>(entity, "PaymentMethodBankTransfer");
            // The null test must come first because ToLower on a null string would throw. The
            // comparison ignores case, so "True" and "TRUE" both enable the block, while null or
            // any other text skips it.
            if (paymentMethodBankTransfer != null && paymentMethodBankTransfer.ToLower() == "true")
            {
                var textFieldsToValidateOfBankTransfer = requiredTextFieldsOfBankTransfer;
                foreach (var field in textFieldsToValidateOfBankTransfer)
                {
                    var value = JsonHelpers.GetValue<string>(entity, field);

                    if (string.IsNullOrEmpty(value))
                    {
                        failures.Add(new ValidationFailure(field, "This field is required."));
                    }
                    else if (!ValidatorHelpers.IsTextLengthValid(value))
                    {
                        failures.Add(new ValidationFailure(field, "Maximum character exceeded."));
                    }
                }
            }

            string paymentMethodCheque = JsonHelpers.GetValue<string>(entity, "PaymentMethodCheque");
            // This uses the same case-insensitive gate as the bank-transfer block; both blocks run
            // in one call when both flags are true.
            if (paymentMethodCheque != null && paymentMethodCheque.ToLower() == "true")
            {
                var textFieldsToValidateOfCheque = requiredTextFieldsOfCheque;
                foreach (var field in textFieldsToValidateOfCheque)
                {
                    var value = JsonHelpers.GetValue<string>(entity, field);

                    if (string.IsNullOrEmpty(value))
                    {
                        failures.Add(new ValidationFailure(field, "This field is required."));
                    }
                    else if (!ValidatorHelpers.IsTextLengthValid(value))
                    {
                        failures.Add(new ValidationFailure(field, "Maximum character exceeded."));
                    }
                }
            }

            // The value is read from the key IncorporationDateOfBirth, and its failures are
            // reported under that same key.
            string dateOfIncorporation = JsonHelpers.GetValue<string>(entity, "IncorporationDateOfBirth");
            if (string.IsNullOrEmpty(dateOfIncorporation))
            {
                failures.Add(new ValidationFailure("IncorporationDateOfBirth", "This field is required."));
            }
            else if (!DateTime.TryParse(dateOfIncorporation, out DateTime parsedDateOfIncorporation))
            {
                failures.Add(new ValidationFailure("IncorporationDateOfBirth", "Invalid date."));
            }
            else if (parsedDateOfIncorporation.Date >= DateTime.Now.Date)
            {
                failures.Add(new ValidationFailure("IncorporationDateOfBirth", "Date should not be future date."));
            }
            
            return new ValidationResult(failures);
        }
    }
}
