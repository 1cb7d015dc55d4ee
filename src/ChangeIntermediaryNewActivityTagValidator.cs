/*
 * Validates the new-intermediary section: six free-text fields, two percentages, one phone number
 * and one email, all of them optional. Each value is read as a string through JsonHelpers and
 * skipped when null or empty, so the ValidatorHelpers checks only receive non-empty text. Failures
 * accumulate in one list that becomes the ValidationResult.
 */
using System.Collections.Generic;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;
public class ChangeIntermediaryNewActivityTagValidator:ITagSpecificValidator
{
     readonly string[] textFields = new string[]{
            "NewIntermediaryCorporateName",
            "NewIntermediaryName",
            "NewIntermediaryFirstName",
            "NewIntermediaryStreetNameAndNumber",
            "NewIntermediaryPostCode",
            "NewIntermediaryTown"
        };

    /// <summary>
    /// These two fields must pass both the percent-range helper and the number-length helper.
    /// </summary>
    readonly string[] percentFields = new string[]{
            "EvbeRoFeesPercentage",
            "NewIntermediaryFeesPercentage"

        };

    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
         List<ValidationFailure> validationFailures = new List<ValidationFailure>();
       
        foreach(var itemProperty in textFields)
        {
            var itemPropValue = JsonHelpers.GetValue<string>(entity, itemProperty);
            // The maximum length is defined inside IsTextLengthValid, not here. The empty check
            // runs first so null never reaches the helper.
            if(!string.IsNullOrEmpty(itemPropValue) && !ValidatorHelpers.IsTextLengthValid(itemPropValue))
            {
                    validationFailures.Add(new ValidationFailure(itemProperty,"Maximum character exceeded." ));
                  
            }
        }
        foreach(var itemProperty in percentFields)
        {
            var itemPropValue = JsonHelpers.GetValue<string>(entity, itemProperty);
            if(!string.IsNullOrEmpty(itemPropValue))
            {
                // A value out of percent range, or too long for IsNumberLengthValid, gets a single
                // generic "is invalid" failure either way.
                if(!ValidatorHelpers.IsPercentValue(itemPropValue) || !ValidatorHelpers.IsNumberLengthValid(itemPropValue))
                {
                    validationFailures.Add(new ValidationFailure(itemProperty,itemProperty +" is invalid" ));
                }
            }
        }
        var itemPhone = JsonHelpers.GetValue<string>(entity, "NewIntermediaryPhone");
        if(!string.IsNullOrEmpty(itemPhone))
        {
            // A number over 50 chars fails this check and the next one. For example, a well-formed
            // 60-char number gets both "is invalid" and "Maximum character exceeded.".
            if(!ValidatorHelpers.IsValidPhoneNumber(itemPhone) || itemPhone.Length>50)
            {
                validationFailures.Add(new ValidationFailure( "NewIntermediaryPhone","NewIntermediaryPhone is invalid" ));
            }
            if(itemPhone.Length>50)
                {
                    validationFailures.Add(new ValidationFailure("NewIntermediaryPhone","Maximum character exceeded." ));
                
                }
        }
        var itemEmail = JsonHelpers.GetValue<string>(entity, "NewIntermediaryEmail");
        if(!string.IsNullOrEmpty(itemEmail))
        {
            // Email follows the same pattern as the phone: an address over 50 chars gets both
            // failures even when its format is valid.
            if(!ValidatorHelpers.isValidEmail(itemEmail) || itemEmail.Length>50)
            {
                validationFailures.Add(new ValidationFailure("NewIntermediaryEmail","NewIntermediaryEmail is invalid" ));
            }
            if(itemEmail.Length>50)
                {
                    validationFailures.Add(new ValidationFailure("NewIntermediaryEmail","Maximum character exceeded." ));
                
                }
        }
      
        return new ValidationResult(validationFailures);
    }
}
