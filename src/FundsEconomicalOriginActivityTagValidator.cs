/*
 * Validates the economic-origin section of funds. Non-empty text fields get a length check, and
 * each date field must fall before today. A non-empty InheritanceAmount must pass
 * ValidatorHelpers.IsPositiveValue. All failures accumulate into one ValidationResult.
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
    public class FundsEconomicalOriginActivityTagValidator : ITagSpecificValidator
    {
        private readonly string[] textFields = { "SavingOfProfessionalOrigin", "SavingOfFamilyOrigin", "SavingOfOtherOrigin", "SavingBeforeSubscription", "NatureOfTheInheritance", "RelationshipToDeceased", "NatureOfTransaction", "OtherJustification" };
        private readonly string[] dateFields = { "DateOfBirthForFundsEconomicalInheritance", "DateOfTransaction" };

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

            var dateFieldsToValidate = dateFields;
            foreach (var field in dateFieldsToValidate)
            {
                string value = JsonHelpers.GetValue<string>(entity, field);
                // A missing or unparsable date becomes DateTime.MinValue, which is never on or
                // after today, so such values pass this check.
                DateTime receivedDate = DateTime.TryParse(value, out var parsedDate) ? parsedDate.Date : DateTime.MinValue;

                // The >= comparison means today's date also fails; only dates up to yesterday
                // pass.
                if (receivedDate >= DateTime.Now.Date)
                {
                    // Both date fields report under the fixed key InvalidDate rather than their
                    // own names, so two bad dates give two failures with the same key.
                    failures.Add(new ValidationFailure("InvalidDate", "Date should not be future date"));
                }
            }

            string value2 = JsonHelpers.GetValue<string>(entity, "InheritanceAmount");
            // An empty amount counts as not supplied and is skipped.
            if (!string.IsNullOrEmpty(value2) && !ValidatorHelpers.IsPositiveValue(value2)) 
            {
                failures.Add(new ValidationFailure("InheritanceAmount", "Invalid."));
            }

            return new ValidationResult(failures);
        }
    }

}
