/*
 * Validates a change of beneficiary clause covering up to three beneficiaries. Each beneficiary is
 * described by a table of property names and comma-separated rule strings. The first table is
 * always checked; the second and third run only when IsSecondBeneficiaryAdded or
 * IsThirdBeneficiaryAdded reads true. Values come from JsonHelpers as strings, and rules are
 * matched by substring, so one row can trigger required, length, percentage and date checks
 * together. Failures from all three sets go into a single result.
 */
using System.Collections.Generic;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;
public class ChangeOfBeneficiaryClauseActivityTagValidator:ITagSpecificValidator
{
    /// <summary>
    /// Rules used in this file: required, maxLength250, percentage, dob. Only this table tags the
    /// percentage field with "percentage". The second and third tables give it only maxLength250.
    /// </summary>
    readonly string[][] firstBeneficiaryProperties = new string[][]{
            new string[]{"FirstBeneficiarySalutation", "required, maxLength250"},
            new string[]{"FirstBeneficiaryRank", "maxLength250"},
            new string[]{"FirstBeneficiaryPercentage", "percentage, maxLength250"},
            new string[]{"FirstBeneficiaryNameOrCorporateName", "required, maxLength250"},
            new string[]{"FirstBeneficiaryFirstName", "required, maxLength250"},
            new string[]{"FirstBeneficiaryStreetNameAndNumber", "required, maxLength250"},
            new string[]{"FirstBeneficiaryPostcodeAndTownOrCity", "required, maxLength250"},
            new string[]{"FirstBeneficiaryCountry", "required, maxLength250"},
            new string[]{"FirstBeneficiaryBirthOrIncorporationDate", "required, dob, maxLength250"},
            new string[]{"FirstBeneficiaryBirthPlace", "required, maxLength250"},
            new string[]{"FirstBeneficiaryGender", "maxLength250"},
            new string[]{"FirstBeneficiaryRelationToPolicyholder", "maxLength250"},
            new string[]{"FirstBeneficiarySubsidiaryBeneficiary", "maxLength250"},
        };
    
      /// <summary>
      /// SecondBeneficiaryCountry has only "required", so its length is never checked. Birth place
      /// is optional here but required for the first beneficiary.
      /// </summary>
      readonly string[][]  secondBeneficiaryProperties  = new string[][]{
            new string[]{"SecondBeneficiarySalutation", "required, maxLength250"},
            new string[]{"SecondBeneficiaryRank", "maxLength250"},
            new string[]{"SecondBeneficiaryPercentage", "maxLength250"},
            new string[]{"SecondBeneficiaryNameOrCorporateName", "required, maxLength250"},
            new string[]{"SecondBeneficiaryFirstName", "required, maxLength250"},
            new string[]{"SecondBeneficiaryStreetNameAndNumber", "required, maxLength250"},
            new string[]{"SecondBeneficiaryPostcodeAndTownOrCity", "required, maxLength250"},
            new string[]{"SecondBeneficiaryCountry", "required"},
            new string[]{"SecondBeneficiaryBirthOrIncorporationDate", "required, dob, maxLength250"},
            new string[]{"SecondBeneficiaryBirthPlace", "maxLength250"},
            new string[]{"SecondBeneficiaryGender", "maxLength250"},
            new string[]{"SecondBeneficiaryRelationToPolicyholder", "maxLength250"},
            new string[]{"SecondBeneficiarySubsidiaryBeneficiary", "maxLength250"},
        };
        /// <summary>
        /// Same rules as the second table, except that the country field also carries maxLength250.
        /// </summary>
        readonly string[][] thirdBeneficiaryProperties = new string[][]{
            new string[]{"ThirdBeneficiarySalutation", "required, maxLength250"},
            new string[]{"ThirdBeneficiaryRank", "maxLength250"},
            new string[]{"ThirdBeneficiaryPercentage", "maxLength250"},
            new string[]{"ThirdBeneficiaryNameOrCorporateName", "required, maxLength250"},
            new string[]{"ThirdBeneficiaryFirstName", "required, maxLength250"},
            new string[]{"ThirdBeneficiaryStreetNameAndNumber", "required, maxLength250"},
            new string[]{"ThirdBeneficiaryPostcodeAndTownOrCity", "required, maxLength250"},
            new string[]{"ThirdBeneficiaryCountry", "required, maxLength250"},
            new string[]{"ThirdBeneficiaryBirthOrIncorporationDate", "required, dob, maxLength250"},
            new string[]{"ThirdBeneficiaryBirthPlace", "maxLength250"},
            new string[]{"ThirdBeneficiaryGender", "maxLength250"},
            new string[]{"ThirdBeneficiaryRelationToPolicyholder", "maxLength250"},
            new string[]{"ThirdBeneficiarySubsidiaryBeneficiary", "maxLength250"},
        };
    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        List<ValidationFailure> validationFailures = new List<ValidationFailure>();
        // The first beneficiary is validated unconditionally.
        foreach(var itemRow in firstBeneficiaryProperties)
        {
            var itemPropValue = JsonHelpers.GetValue<string>(entity, itemRow[0]);
            // A required field that is empty adds its failure but does not skip the rest of the
            // row. It falls through to the checks below, so an empty required dob field is still
            // passed to isValidDoB.
            if(itemRow[1].Contains("required")){
                   if(string.IsNullOrEmpty(itemPropValue)){
                    validationFailures.Add(new ValidationFailure(itemRow[0],itemRow[0]+" is required" ));
                   }
            }
            else
            {
                // An empty optional field stops here. This keeps an empty
                // FirstBeneficiaryPercentage from reaching IsPercentValue.
                if(string.IsNullOrEmpty(itemPropValue)){
                    continue;
                }
            }
         
            // The null/empty guard is needed because required-but-empty values reach this line,
            // and calling .Length on null would throw.
            if(itemRow[1].Contains("maxLength250") && !string.IsNullOrEmpty(itemPropValue)){
                if(itemPropValue.Length>250) validationFailures.Add(new ValidationFailure(itemRow[0],itemRow[0]+" max length exceed" ));
            }
            if(itemRow[1].Contains("percentage") &&  !ValidatorHelpers.IsPercentValue(itemPropValue)){
                validationFailures.Add(new ValidationFailure(itemRow[0],itemRow[0]+" is not a valid percentage value" ));
            }
            if(itemRow[1].Contains("dob") && !ValidatorHelpers.isValidDoB(itemPropValue)){
                validationFailures.Add(new ValidationFailure(itemRow[0],itemRow[0]+" is not a valid percentage value" ));
            }
        }

        // Reads the flag as a bool. When it is false, none of the second beneficiary's fields are
        // validated, even if values are filled in.
        if(JsonHelpers.GetValue<bool>(entity,"IsSecondBeneficiaryAdded")){
            foreach(var itemRow in secondBeneficiaryProperties)
                {
                    var itemPropValue = JsonHelpers.GetValue<string>(entity, itemRow[0]);
                    // This loop has no continue for empty optional fields, so every row reaches
                    // all the checks. That works because the length check guards against null
                    // itself, no row has "percentage", and only required rows have "dob".
                    if(itemRow[1].Contains("required")){
                         if(string.IsNullOrEmpty(itemPropValue)){
                            validationFailures.Add(new ValidationFailure(itemRow[0],itemRow[0]+" is required" ));
                        }
                    }
                    if(itemRow[1].Contains("maxLength250") && !string.IsNullOrEmpty(itemPropValue)){
                        if(itemPropValue.Length>250) validationFailures.Add(new ValidationFailure(itemRow[0],itemRow[0]+" max length exceed" ));
                    }
                    if(itemRow[1].Contains("percentage") &&  !ValidatorHelpers.IsPercentValue(itemPropValue)){
                        validationFailures.Add(new ValidationFailure(itemRow[0],itemRow[0]+" is not a valid percentage value" ));
                    }
                    if(itemRow[1].Contains("dob") && !ValidatorHelpers.isValidDoB(itemPropValue)){
                        validationFailures.Add(new ValidationFailure(itemRow[0],itemRow[0]+" is not a valid percentage value" ));
                    }
                }
            }
        // The third beneficiary is gated only by its own flag. Its fields are checked even when
        // IsSecondBeneficiaryAdded is false.
        if(JsonHelpers.GetValue<bool>(entity,"IsThirdBeneficiaryAdded")){
                foreach(var itemRow in thirdBeneficiaryProperties)
                {
                    var itemPropValue = JsonHelpers.GetValue<string>(entity, itemRow[0]);
                    if(itemRow[1].Contains("required")){
                         if(string.IsNullOrEmpty(itemPropValue)){
                            validationFailures.Add(new ValidationFailure(itemRow[0],itemRow[0]+" is required" ));
                        }
                    }
                    // Same null guard as above, since required-but-empty values fall through to
                    // this check.
                    if(itemRow[1].Contains("maxLength250") && !string.IsNullOrEmpty(itemPropValue)){
                        if(itemPropValue.Length>250) validationFailures.Add(new ValidationFailure(itemRow[0],itemRow[0]+" max length exceed" ));
                    }
                    if(itemRow[1].Contains("percentage") &&  !ValidatorHelpers.IsPercentValue(itemPropValue)){
                        validationFailures.Add(new ValidationFailure(itemRow[0],itemRow[0]+" is not a valid percentage value" ));
                    }
                    if(itemRow[1].Contains("dob") && !ValidatorHelpers.isValidDoB(itemPropValue)){
                        validationFailures.Add(new ValidationFailure(itemRow[0],itemRow[0]+" is not a valid percentage value" ));
                    }
                }
        }
        return new ValidationResult(validationFailures);
    }
}
