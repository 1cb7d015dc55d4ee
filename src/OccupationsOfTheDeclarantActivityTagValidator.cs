/*
 * Validates the occupation section. Each non-empty text field in textFields must pass
 * ValidatorHelpers.IsTextLengthValid, and WorkingSince must not lie after today. Failures are
 * gathered into one ValidationResult.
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
    public class OccupationsOfTheDeclarantActivityTagValidator : ITagSpecificValidator
    {
        private readonly string[] textFields = {
            "OtherOccupationName",
            "DescriptionOfTheOccupation",  
            "NameOfEmployerCompany", 
            "SectorOrActivity", 
            "StreetNameAndNumber", 
            "PostCodeAndTownOrCity",
            "OccupationOfTheSpouseOrPartnerIfMarried" 
        };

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

            string value2 = JsonHelpers.GetValue<string>(entity, "WorkingSince");
            // A missing or unparsable WorkingSince falls back to DateTime.Today, which the strict
            // > test accepts, so the date is effectively optional.
            DateTime receivedDate = DateTime.TryParse(value2, out var parsedDate) ? parsedDate.Date : DateTime.Today;

            // Only the date part counts, so today passes and tomorrow fails; the failure is
            // reported under the key InvalidDate, not WorkingSince.
            if (receivedDate.Date > DateTime.Now.Date)
            {
                failures.Add(new ValidationFailure("InvalidDate", "Date should not be future date"));
            }

            return new ValidationResult(failures);
        }
    }

}
