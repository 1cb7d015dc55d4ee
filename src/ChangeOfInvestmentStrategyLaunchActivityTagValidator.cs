/*
 * Length-checks four optional text fields of the investment-strategy launch section. Each
 * non-empty value that IsTextLengthValid rejects adds one failure. Missing or empty values are
 * accepted, so a form with nothing filled in returns no failures.
 */
using System.Collections.Generic;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class ChangeOfInvestmentStrategyLaunchActivityTagValidator : ITagSpecificValidator
{
    private readonly string[] textFields = new string[]
    {
        "NewApplicationFormNumber",
        "ExistingContractOrFundNumber",
        "FundReferenceNumber",
        "InvestmentAmountOrDescription",
    };

    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        List<ValidationFailure> validationFailures = new List<ValidationFailure>();

        //  All text fields validation
        foreach (var itemProperty in textFields)
        {
            var itemPropValue = JsonHelpers.GetValue<string>(entity, itemProperty);
            // The short-circuit keeps null and empty values away from IsTextLengthValid.
            if (!string.IsNullOrEmpty(itemPropValue) && !ValidatorHelpers.IsTextLengthValid(itemPropValue))
            {
                validationFailures.Add(new ValidationFailure(itemProperty, "Maximum character exceeded."));
            }
        }

        return new ValidationResult(validationFailures);
    }
}
