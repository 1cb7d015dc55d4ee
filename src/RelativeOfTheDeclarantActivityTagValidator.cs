/*
 * Validates a relative of the declarant. FirstName, Nationality and RalationshipWithTheDeclarant
 * are length-checked when present, and DatetimeForRelativeOfTheDeclarant must not be after today.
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
    public class RelativeOfTheDeclarantActivityTagValidator : ITagSpecificValidator
    {
        private readonly string[] textFields = { "FirstName", "Nationality", "RalationshipWithTheDeclarant" };

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            List<ValidationFailure> failures = new List<ValidationFailure>();

            foreach (var field in textFields)
            {
                string value = JsonHelpers.GetValue<string>(entity, field);
                if (!string.IsNullOrEmpty(value) && !ValidatorHelpers.IsTextLengthValid(value))
                {
                    failures.Add(new ValidationFailure(field, "Maximum character exceeded."));
                }
            }

            string value1 = JsonHelpers.GetValue<string>(entity, "DatetimeForRelativeOfTheDeclarant");
            // An absent or unparsable value becomes today and therefore passes. A parsed date
            // after today is reported under InvalidDate with the future-date message.
            DateTime receivedDate = DateTime.TryParse(value1, out var parsedDate) ? parsedDate.Date : DateTime.Today;

            if (receivedDate.Date > DateTime.Now.Date)
            {
                failures.Add(new ValidationFailure("InvalidDate", "Date should not be future date"));
            }
   
            return new ValidationResult(failures);
        }
    }

}
