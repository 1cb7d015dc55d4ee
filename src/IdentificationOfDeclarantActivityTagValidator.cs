/*
 * Validates the company identification section in three passes. The first applies optional length
 * checks to textFields, the second checks the incorporation date and the employee count, and the
 * third applies presence checks to textRequiredFields. CompanyNameAndLegalForm, RegisteredOffice
 * and PlaceOfIncorporation appear in both lists, so an over-long value in any of them gets the
 * length failure twice. All failures go into one ValidationResult.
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
    public class IdentificationOfDeclarantActivityTagValidator : ITagSpecificValidator
    {
        private readonly string[] textFields = { "CompanyNameAndLegalForm", "RegisteredOffice", "PlaceOfIncorporation", "Activity", "LastFinancialYearTurnover", "PrincipalShareholder" };
        /// <summary>
        /// IncorporationDate is listed here for its presence check, separately from the date test
        /// below.
        /// </summary>
        private readonly string[] textRequiredFields = { "CompanyNameAndLegalForm", "RegisteredOffice", "IncorporationDate", "PlaceOfIncorporation" };

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            List<ValidationFailure> failures = new List<ValidationFailure>();

            var textFieldsToValidate = textFields;
            foreach (var field in textFieldsToValidate)
            {
                string value = JsonHelpers.GetValue<string>(entity, field);
                if (!string.IsNullOrEmpty(value) && !ValidatorHelpers.IsTextLengthValid(value))
                {
                    failures.Add(new ValidationFailure(field, "Maximum character exceeded."));
                }
            }

            string value1 = JsonHelpers.GetValue<string>(entity, "IncorporationDate");
            // A missing or unparsable date falls back to DateTime.Today, which the >= test below
            // rejects. Such input therefore also gets the future-date failure under InvalidDate,
            // in addition to the required failure from the last pass.
            DateTime receivedDate = DateTime.TryParse(value1, out var parsedDate) ? parsedDate.Date : DateTime.Today;

            // Only date parts are compared, so today and any later date fail.
            if (receivedDate.Date >= DateTime.Now.Date)
            {
                failures.Add(new ValidationFailure("InvalidDate", "Date should not be future date"));
            }

            string value2 = JsonHelpers.GetValue<string>(entity, "EmployeeNumber");

            if (!string.IsNullOrEmpty(value2))
            {

                // The positive-integer check and the length check below run independently, so one
                // value can add two failures under EmployeeNumber.
                if (!ValidatorHelpers.IsPositiveIntValue(value2))
                {
                    failures.Add(new ValidationFailure("EmployeeNumber", "Invalid."));
                }

                if (!ValidatorHelpers.IsIntLengthValid(value2))
                {
                    failures.Add(new ValidationFailure("EmployeeNumber", "Maximum digit exceeded."));
                }
            }

            var textFieldsRequiredToValidate = textRequiredFields;
            foreach (var field in textFieldsRequiredToValidate)
            {
                var value = JsonHelpers.GetValue<string>(entity, field);
                if (string.IsNullOrEmpty(value))
                {
                    // The message is built from the key itself, for example "RegisteredOffice is
                    // required".
                    failures.Add(new ValidationFailure(field, field + " is required"));
                }
                else if (!ValidatorHelpers.IsTextLengthValid(value))
                {
                    failures.Add(new ValidationFailure(field, "Maximum character exceeded."));
                }
            }

            return new ValidationResult(failures);
        }
    }

}
