/*
 * Checks the length of the free-text answers in the health and financial section of an application
 * form entity, for both the First and Second sets of fields. IsSatisfiedby reads each listed
 * property from the entity as a string through JsonHelpers and passes every non-empty value to
 * ValidatorHelpers.IsTextLengthValid. Each value that fails adds one failure keyed by its property
 * name. The collected failures form the returned ValidationResult, which has no failures when
 * every field is empty or within length.
 */
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class AppFormHealthFinancialActivityTagValidator : ITagSpecificValidator
{
    /// <summary>
    /// Property names read from the entity, covering both the First and Second sets despite the
    /// field's name; adding a name here is enough to have it length-checked.
    /// </summary>
    private readonly string[] firstPolicyHolderTextFields = new[]{
        "HEFIhealthFinacialFirstInitialPremiumAmount",
"HEFIhealthFinacialFirstInitialPremiumAmount2",
"HEFIhealthFinacialFirstAverageSmoke",
"HEFIhealthFinacialFirstTypeOfTobacco",
"HEFIhealthFinacialFirstTypeOfAlcohol",
"HEFIhealthFinacialFirstAverageQuantity",
"HEFIhealthFinacialFirstIllness",
"HEFIhealthFinacialFirstRelative",
"HEFIhealthFinacialFirstDiagnosis",
"HEFIhealthFinacialFirstDeath",
"HEFIhealthFinacialFirstPregnancyMonths",
"HEFIhealthFinacialFirstRegularName",
"HEFIhealthFinacialFirstRegularAddress",
"HEFIhealthFinacialFirstRegularReason",
"HEFIhealthFinacialFirstNonRegularName",
"HEFIhealthFinacialFirstNonRegularAddress",
"HEFIhealthFinacialFirstNonRegularReason",
"HEFIhealthFinacialSecondInitialPremiumAmount",
"HEFIhealthFinacialSecondInitialPremiumAmount2",
"HEFIhealthFinacialSecondAverageSmoke",
"HEFIhealthFinacialSecondTypeOfTobacco",
"HEFIhealthFinacialSecondTypeOfAlcohol",
"HEFIhealthFinacialSecondAverageQuantity",
"HEFIhealthFinacialSecondIllness",
"HEFIhealthFinacialSecondRelative",
"HEFIhealthFinacialSecondDiagnosis",
"HEFIhealthFinacialSecondDeath",
"HEFIhealthFinacialSecondPregnancyMonths",
"HEFIhealthFinacialSecondRegularName",
"HEFIhealthFinacialSecondRegularAddress",
"HEFIhealthFinacialSecondRegularReason",
"HEFIhealthFinacialSecondNonRegularName",
"HEFIhealthFinacialSecondNonRegularAddress",
"HEFIhealthFinacialSecondNonRegularReason",        
    };

    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        var validationFailureList = new List<ValidationFailure>();

        foreach (var propertyName in firstPolicyHolderTextFields)
        {
            var propertyValue = JsonHelpers.GetValue<string>(entity, propertyName);

            // Null or empty values are skipped, so blank answers never fail and only text that is
            // present is length-checked.
            if (!string.IsNullOrEmpty(propertyValue) && !ValidatorHelpers.IsTextLengthValid(propertyValue))
            {
                validationFailureList.Add(new ValidationFailure(propertyName, "Maximum character exceeded."));
            }
        }

        return new ValidationResult(validationFailureList);
    }
}
