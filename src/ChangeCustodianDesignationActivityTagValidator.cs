/*
 * Checks the custodian-designation form against a table of per-field rules and collects every
 * breach into one FluentValidation result. Each row pairs a property name with a comma-separated
 * rule string. The method reads that property from the entity as a string through JsonHelpers,
 * then runs each check whose keyword appears in the rule string. Matching is by substring, so one
 * row can switch on several checks. Processing never stops at the first failure, so a single field
 * can add several failures.
 */
using System.Collections.Generic;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;
public class ChangeCustodianDesignationActivityTagValidator:ITagSpecificValidator
{

     /// <summary>
     /// Each row is {property name, rule text}. For example, "maxLength250, email" runs both the
     /// length check and the email check. No row here carries "required", so every field in this
     /// table is optional.
     /// </summary>
     readonly string[][] allProperties = new string[][]{
            new string[]{"InvestmentManagerContactPersonName", "maxLength250"},
            new string[]{"InvestmentManagerContactPersonFirstName", "maxLength250"},
            new string[]{"InvestmentManagerContactPersonTelephone", "maxLength250, phone"},
            new string[]{"InvestmentManagerContactPersonEmail", "maxLength250, email"},
            new string[]{"InvestmentManagerContactPersonFax", "maxLength250, fax"},
            new string[]{"CustodianBankName", "maxLength250"},
            new string[]{"CustodianBankStreetNameAndNumber", "maxLength250"},
            new string[]{"CustodianBankPostCodeAndTown", "maxLength250"},
            new string[]{"CustodianBankContactPersonName", "maxLength250"},
            new string[]{"CustodianBankContactPersonFirstName", "maxLength250"},
            new string[]{"CustodianBankContactPersonTelephone", "maxLength250, phone"},
            new string[]{"CustodianBankContactPersonEmail", "maxLength250, email"},
            new string[]{"CustodianBankContactPersonFax", "maxLength250, fax"},
            new string[]{"InvestmentManagementChargePercentage", "maxLength250, percentage"},
            new string[]{"CustodyChargePercentage", "maxLength250, percentage"},
            new string[]{"AllInFee", "maxLength250, percentage"},
            
        };
    /// <summary>
    /// Walks the rows in table order, so failures appear in the same order as the rows.
    /// </summary>
    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        List<ValidationFailure> validationFailures = new List<ValidationFailure>();

      
            foreach(var itemRow in allProperties)
            {
                var itemPropValue = JsonHelpers.GetValue<string>(entity, itemRow[0]);
               
                // An empty field marked required gets one failure and skips the format checks. An
                // empty optional field is skipped without a failure. Either way, the helpers below
                // only receive non-empty text.
                if(itemRow[1].Contains("required")){
                    if(string.IsNullOrEmpty(itemPropValue)){
                        validationFailures.Add(new ValidationFailure(itemRow[0],itemRow[0]+" is required" ));
                        continue;
                    }
                }
                else
                {
                    if(string.IsNullOrEmpty(itemPropValue)){
                        continue;
                    }
                }

                // Length is counted in UTF-16 chars: 250 passes and 251 fails.
                if(itemRow[1].Contains("maxLength250") &&  itemPropValue.Length>250){
                        validationFailures.Add(new ValidationFailure(itemRow[0],itemRow[0]+" max length exceed" ));
                }
                // Each keyword check below is independent of the others. A value that breaks two
                // rules, such as a 300-char invalid email, adds two failures.
                if(itemRow[1].Contains("percentage") &&  !ValidatorHelpers.IsPercentValue(itemPropValue)){
                        validationFailures.Add(new ValidationFailure(itemRow[0],itemRow[0]+" is not a valid percentage value" ));
                        
                }
                if(itemRow[1].Contains("dob") && !ValidatorHelpers.isValidDoB(itemPropValue)){
                        validationFailures.Add(new ValidationFailure(itemRow[0],itemRow[0]+" is not a valid percentage value" ));
                }
                if(itemRow[1].Contains("email") && !ValidatorHelpers.isValidEmail(itemPropValue)){
                        validationFailures.Add(new ValidationFailure(itemRow[0],itemRow[0]+" is not a valid email address" ));
                        
                }
                if(itemRow[1].Contains("phone") && !ValidatorHelpers.IsValidPhoneNumber(itemPropValue)){
                        validationFailures.Add(new ValidationFailure(itemRow[0],itemRow[0]+" is not a valid phone number" ));
                        
                }
                if(itemRow[1].Contains("positiveNumber") && !ValidatorHelpers.IsPositiveValue(itemPropValue)){
                        validationFailures.Add(new ValidationFailure(itemRow[0],itemRow[0]+" is not a valid email address" ));
                }
                
                // Fax values go through their own helper, isValidFax, not the phone-number check.
                if(itemRow[1].Contains("fax") &&  !ValidatorHelpers.isValidFax(itemPropValue)){
                        validationFailures.Add(new ValidationFailure(itemRow[0],itemRow[0]+" is not a valid fax address" ));
                        
                }
            }

        // The result carries every failure gathered from all rows.
        return new ValidationResult(validationFailures);
    }
}
