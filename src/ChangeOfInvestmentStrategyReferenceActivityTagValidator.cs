/*
 * Validates the investment-strategy reference section. Optional text fields are length-checked.
 * Optional percentage fields, covering asset-class minimums and maximums and three ISIN lines, are
 * checked for range and digit length. Each value is read as a string through JsonHelpers, and
 * empty values are skipped.
 */
using System.Collections.Generic;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class ChangeOfInvestmentStrategyReferenceActivityTagValidator : ITagSpecificValidator
{
    private readonly string[] textFields = new string[]
    {
        "OtherCurrencyName",
        "FirstISINNumber",
        "FirstISINName",
        "SecondISINNumber",
        "SecondISINName",
        "ThirdISINNumber",
        "ThirdISINName",
        "AdditionalNote",
    };

    /// <summary>
    /// Min/Max pairs per asset class, followed by one percentage per ISIN line. Each field is
    /// checked on its own; nothing compares a minimum with its maximum or sums the ISIN
    /// percentages.
    /// </summary>
    private readonly string[] percentFields = new string[]
    {
        "BondMinPercentage",
        "BondMaxPercentage",
        "EquitiesMinPercentage",
        "EquitiesMaxPercentage",
        "BondsFundMinPercentage",
        "BondsFundMaxPercentage",
        "EquityFundMinPercentage",
        "EquityFundMaxPercentage",
        "MoneyMarketFundMinPercentage",
        "MoneyMarketFundMaxPercentage",
        "HedgeFundMinPercentage",
        "HedgeFundMaxPercentage",
        "CommodityFundMinPercentage",
        "CommodityFundMaxPercentage",
        "PrivateEquityFundMinPercentage",
        "PrivateEquityFundMaxPercentage",
        "RealStateFundMinPercentage",
        "RealStateFundMaxPercentage",
        "CashMinPercentage",
        "CashMaxPercentage",
        "FirstISINPercentage",
        "SecondISINPercentage",
        "ThirdISINPercentage",
    };

    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        List<ValidationFailure> validationFailures = new List<ValidationFailure>();

        //  All text fields validation
        foreach (var itemProperty in textFields)
        {
            var itemPropValue = JsonHelpers.GetValue<string>(entity, itemProperty);
            // An empty text field passes; only non-empty values reach IsTextLengthValid.
            if (!string.IsNullOrEmpty(itemPropValue) && !ValidatorHelpers.IsTextLengthValid(itemPropValue))
            {
                validationFailures.Add(new ValidationFailure(itemProperty, "Maximum character exceeded."));
            }
        }

        // percent validation
        foreach (var itemProperty in percentFields)
        {
            var itemPropValue = JsonHelpers.GetValue<string>(entity, itemProperty);
            if (!string.IsNullOrEmpty(itemPropValue))
            {
                // A range failure and a length failure collapse into one "is invalid" message per
                // field.
                if (!ValidatorHelpers.IsPercentValue(itemPropValue) || !ValidatorHelpers.IsNumberLengthValid(itemPropValue))
                {
                    validationFailures.Add(new ValidationFailure(itemProperty, itemProperty + " is invalid."));
                }
            }
        }

        return new ValidationResult(validationFailures);
    }
}
