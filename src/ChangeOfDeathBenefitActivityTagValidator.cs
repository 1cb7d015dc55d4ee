/*
 * Enforces that exactly one of five death-benefit options is selected, and that each option's
 * companion "…Value" property suits that option. Each option flag is read as a string and
 * converted with Convert.ToBoolean. A selected option has its value checked; an unselected option
 * must have no value. Counters of selected and unselected options are compared after the loop to
 * add one selection failure.
 */
using System.Collections.Generic;
using System;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;
public class ChangeOfDeathBenefitActivityTagValidator:ITagSpecificValidator
{
     /// <summary>
     /// Each option's value lives in a property named after it plus "Value", for example
     /// ChangeOfDeathBenefitOptionTwoValue.
     /// </summary>
     readonly string[] allOptionProperties = new string[]{
            "ChangeOfDeathBenefitOptionOne","ChangeOfDeathBenefitOptionTwo","ChangeOfDeathBenefitOptionThree",
            "ChangeOfDeathBenefitOptionFour","ChangeOfDeathBenefitOptionFive"    
        };
    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        List<ValidationFailure> validationFailures = new List<ValidationFailure>();

        int selectedCount = 0;
        int notSelectedCount = 0;

        foreach(var itemOption in allOptionProperties)
        {   
            // Every option flag must be present, whether selected or not.
            if(string.IsNullOrEmpty((JsonHelpers.GetValue<string>(entity, itemOption))))
            {
                validationFailures.Add(new ValidationFailure(itemOption + "NotFound",itemOption + " is required" ));
            }
            var selectedValue = JsonHelpers.GetValue<string>(entity, itemOption);
            // Convert.ToBoolean on a string returns false for null and parses "true"/"false"
            // ignoring case. Any other text, including an empty string, throws FormatException.
            if(Convert.ToBoolean(selectedValue))
            {
                
                var itemPropValueName = itemOption+"Value";
                var itemPropValue =  JsonHelpers.GetValue<string>(entity, itemPropValueName);

                // Option one may be selected without a value; options two to five need one.
                if(string.IsNullOrEmpty((itemPropValue)) && itemOption!="ChangeOfDeathBenefitOptionOne")
                {
                    validationFailures.Add(new ValidationFailure(itemPropValueName + "NotFound",itemPropValueName + " is required" ));
                }

                // Options two and three take percentages, and options four and five take positive
                // numbers. Option one gets only the length check below.
                if(itemOption=="ChangeOfDeathBenefitOptionTwo" || itemOption=="ChangeOfDeathBenefitOptionThree")
                {
                   if(!ValidatorHelpers.IsPercentValue(itemPropValue))
                   {
                        validationFailures.Add(new ValidationFailure(itemPropValueName + "Not Valid",itemPropValueName + " is not a valid percent value"));
                   }
                }

                if(itemOption=="ChangeOfDeathBenefitOptionFive" || itemOption=="ChangeOfDeathBenefitOptionFour")
                {
                      if(!ValidatorHelpers.IsPositiveValue(itemPropValue))
                      {
                        validationFailures.Add(new ValidationFailure(itemPropValueName + "Not Valid",itemPropValueName + " is not a valid positive number"));
                      }
                }

                // The limit is 15 chars. The failure is keyed by the option name, not by the value
                // property.
                if(!string.IsNullOrEmpty(itemPropValue) && itemPropValue.Length>15) validationFailures.Add(new ValidationFailure(itemOption,itemOption +" max length exceed" ));

            }
            else
            {
                var itemPropValueName = itemOption+"Value";
                // A value supplied for an unselected option is rejected.
                if(!string.IsNullOrEmpty((JsonHelpers.GetValue<string>(entity, itemPropValueName))))
                {
                    validationFailures.Add(new ValidationFailure(itemOption + " Not Selected",itemPropValueName + " can not be inserted"));
                }
            }

            
            // Counting uses the same converted flag as the branch above, so each option lands in
            // exactly one counter.
            if(Convert.ToBoolean(selectedValue))
            {
                selectedCount+=1;
            }
            else
            {
                notSelectedCount+=1;
            }
           


        }
    
           

        // With five options each counted once, selectedCount of 1 implies notSelectedCount of 4.
        // For example, selecting options two and four gives 2 and 3, and selecting none gives 0
        // and 5; both fail.
        if(selectedCount!=1 || notSelectedCount!=4)
        {
             validationFailures.Add(new ValidationFailure("Select One Option","Select only one option" ));
        }

        return new ValidationResult(validationFailures);
    }
}
