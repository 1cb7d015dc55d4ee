/*
 * Validates the declaration fields for the intermediary and for the custodian or asset manager.
 * Each text field in textFields is length-checked only when it has a value. Each date in
 * dateFields, when present, must parse and must not be after today. Nothing here is required, so
 * an entity with all fields empty yields an empty ValidationResult.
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
    public class DocumentsToBeProvidedToEvbeRoActivityTagValidator : ITagSpecificValidator
    {

        private readonly string[] textFields = {
                "IntermediaryFirstOfDeclaration",
                "IntermediaryFirstNameOrCompanyName",
                "IntermediaryOriginOfAcquaintance",
                "IntermediaryInformationForRequestJustification",

                "CustodianAssetManagerNameOfDeclaration",
                "CustodianAssetManagerFirstNameOrCompanyName",
                "CustodianAssetManagerOriginOfAcquaintance",
                "CustodianAssetManagerInformationForRequestAJustification",
            };
        
        private readonly string[] dateFields = {
                "IntermediaryDate",
                "CustodianAssetManagerDate",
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

            var dateFieldsToValidate = dateFields;
            foreach (var field in dateFieldsToValidate)
            {
                string value = JsonHelpers.GetValue<string>(entity, field);                
                // An empty date counts as not supplied and skips the remaining checks for that
                // field.
                if (string.IsNullOrEmpty(value))
                {
                    continue;
                }
                DateTime receivedDate;
                if (!DateTime.TryParse(value, out receivedDate))
                {
                    failures.Add(new ValidationFailure(field, "Invalid date"));
                    // The continue keeps an unparsable value from reaching the future-date test
                    // with the default receivedDate.
                    continue;
                }

                // The strict > on date parts only means today passes and tomorrow fails.
                if (receivedDate.Date > DateTime.Now.Date)
                {
                    failures.Add(new ValidationFailure(field, "Date should not be future date"));
                }
            }
            
            

            return new ValidationResult(failures);
        }



    }
}
