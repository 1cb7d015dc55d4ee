/*
 * Validates the occupation details of a declarant and a relative by checking optional text values
 * for length and optional dates for validity. Each key in the two lists is read through
 * JsonHelpers, and null or empty values are skipped. Every failure names the key it came from.
 * Text failures are added before date failures, so they come first in the result.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Collections.Generic;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Entities.Series.Two;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AppProcessOccupationActivityTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// Keys checked only against IsTextLengthValid. Each entry is used as a lookup string, so
        /// it must match the entity's key exactly as written.
        /// </summary>
        private readonly string[] textFields = { "OccupationsOfTheDeclarant","OccupationsDescriptionOfTheOccupation","OccupationsNameOfEmployerCompany","OccupationsSectorOrActivity",
            "OccupationsStreetNameAndNumber","OccupationsPostCodeAndTownOrCity","OccupationsCountry","OccupationOfTheSpouseOrPartnerIfMarried","OccupationsFunctionKindIfApplicable",
            "OccupationsDuration","OccupationsCivilCountry","OccupationsOrganization","OccupationsFirstName","OccupationsRelativeNationality","OccupationsRalationshipWithTheDeclarant"};

        /// <summary>
        /// Dates are validated by IsValidDate when present, and a blank date is skipped without a
        /// failure.
        /// </summary>
        private readonly string[] dateFields = { "OccupationsWorkingSince", "OccupationsDatetimeForRelativeOfTheDeclarant" };

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var validFailures = new List<ValidationFailure>();
            foreach (var textField in textFields)
            {
                var value = JsonHelpers.GetValue<string>(entity, textField);
                if (!string.IsNullOrEmpty(value))
                {
                    if (!ValidatorHelpers.IsTextLengthValid(value))
                    {
                        validFailures.Add(new ValidationFailure(textField, $"Maximum character exceeded."));
                    }
                }
            }
            foreach (var textField in dateFields)
            {
                var value = JsonHelpers.GetValue<string>(entity, textField);
                if (!string.IsNullOrEmpty(value))
                {
                    if (!ValidatorHelpers.IsValidDate(value))
                    {
                        validFailures.Add(new ValidationFailure(textField, $"Invalid Date."));
                    }
                }
            }
            return new ValidationResult(validFailures);
        }
    }
}
