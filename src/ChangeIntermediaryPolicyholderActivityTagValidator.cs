/*
 * Validates the policyholder-side intermediary section. Two beneficial-owner name fields are
 * mandatory and length-limited. Five current-intermediary fields are optional and only
 * length-limited. Values are read as strings through JsonHelpers, and every problem goes into one
 * failure list.
 */
using System.Collections.Generic;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;
public class ChangeIntermediaryPolicyholderActivityTagValidator:ITagSpecificValidator
{
    /// <summary>
    /// These must be present and within the text length limit.
    /// </summary>
    readonly string[] textRequiredFields = new string[]{
            "BeneficialOwnerName","BeneficialOwnerFirstName"
        };
    readonly string[] textFields = new string[]{
            "CurrentIntermediaryCorporateName","CurrentIntermediaryName","CurrentIntermediaryFirstName","CurrentIntermediaryStreetNameAndNumber","CurrentIntermediaryPostCode"
        };

    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
         List<ValidationFailure> validationFailures = new List<ValidationFailure>();

         foreach(var itemProperty in textRequiredFields)
        {
            var itemPropValue = JsonHelpers.GetValue<string>(entity, itemProperty);
            // A missing value gets only the required failure, because the length check sits in the
            // else branch. A field therefore never gets both failures.
            if( string.IsNullOrEmpty(itemPropValue))
            {
                validationFailures.Add(new ValidationFailure( itemProperty,itemProperty+" is required" ));
            }
            else if(!ValidatorHelpers.IsTextLengthValid(itemPropValue))
            {
                validationFailures.Add(new ValidationFailure(itemProperty,"Maximum character exceeded." ));
            }
        }

        foreach(var itemProperty in textFields)
        {
            var itemPropValue = JsonHelpers.GetValue<string>(entity, itemProperty);
            // An empty optional field passes without any check.
            if(!string.IsNullOrEmpty(itemPropValue) && !ValidatorHelpers.IsTextLengthValid(itemPropValue))
            {
                    validationFailures.Add(new ValidationFailure(itemProperty,"Maximum character exceeded." ));
                  
            }
        }
        
      
        return new ValidationResult(validationFailures);
    }
}
