/*
 * Validates the intermediary declaration. Eight optional text fields are length-checked. Two
 * optional dates, one for the intermediary and one for the custodian or asset manager, must not
 * lie in the future. Date strings are parsed with DateTime.TryParse under the current culture.
 */
using System;
using System.Collections.Generic;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;
public class DeclarationOfTheIntermediaryActivityTagValidator:ITagSpecificValidator
{
    readonly string[] textFields = new string[]{
            "IntermediaryNameOrCompanyName",
            "IntermediaryFirstName",
            "IntermediaryOriginOfAcquaintance",
            "IntermediaryInformationForRequestJustification",

            "CustodianAssetManagerNameOrCompanyName",
            "CustodianAssetManagerFirstName",
            "CustodianAssetManagerOriginOfAcquaintance",
            "CustodianAssetManagerInformationForRequestAJustification"
        };
    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        List<ValidationFailure> validationFailures = new List<ValidationFailure>();

         foreach(var itemProperty in textFields)
        {
            var itemPropValue = JsonHelpers.GetValue<string>(entity, itemProperty);
            // An empty value passes; only non-empty text reaches IsTextLengthValid.
            if(!string.IsNullOrEmpty(itemPropValue) && !ValidatorHelpers.IsTextLengthValid(itemPropValue))
            {
                    validationFailures.Add(new ValidationFailure(itemProperty,"Maximum character exceeded." ));
                  
            }
        }
        var itemIntermediaryDate = JsonHelpers.GetValue<string>(entity, "IntermediaryDateTime");
        // A missing or unparseable date falls back to today, which is not later than today, so it
        // passes. Only a parseable date whose calendar day is after today fails. The time of day
        // is dropped, so any time today passes.
        if((DateTime.TryParse(itemIntermediaryDate, out var intermediaryDate)?intermediaryDate.Date:DateTime.Today)>DateTime.Today)
            {
                    validationFailures.Add(new ValidationFailure("InvalidDate","Date should not be future date" ));
            }

     var itemCustodianAssetManagerDate = JsonHelpers.GetValue<string>(entity, "CustodianAssetManagerDateTime");
        if((DateTime.TryParse(itemCustodianAssetManagerDate, out var custodianAssetManagerDate)?custodianAssetManagerDate.Date:DateTime.Today)>DateTime.Today)
            {
                    // Both date checks use the key InvalidDate, so when both fail the two failures
                    // cannot be told apart by property name.
                    validationFailures.Add(new ValidationFailure("InvalidDate","Date should not be future date" ));
            }
        return new ValidationResult(validationFailures);
    }
}
