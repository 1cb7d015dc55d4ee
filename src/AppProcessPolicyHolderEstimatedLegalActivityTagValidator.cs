/*
 * Validates an entity's legal-activity data in passes that each read values by key and never stop
 * early. It length-checks optional text fields, applies percent and digit-count checks to
 * percentage fields, checks dates, and then checks two income amounts. The second income amount is
 * checked against the bounds of the band chosen in a companion field, so those two keys are read
 * together. All failures collect in one list and come back as a single ValidationResult.
 */
using FluentValidation.Results;

using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class AppProcessPolicyHolderEstimatedLegalActivityTagValidator : ITagSpecificValidator
{
    private readonly string[] textFields = new[]
    {
        "PEOthersPercentageValue",
        "PECountryOfFundOrigin",
        "PEOperationalActivitiesValue",
        "PECapitalContributionsValue",
        "PEPassiveActivitiesValue",
        "PEEconomicFundOtherValue",
        "PENameAndCountryOfEstablishmentForBankTransfer",
        "PEChequeNameAndCountryOfEstablishmentForBankTransfer",
        "PEsurnamesCorporateName",
        "PEfirstName",
        "PEStreetNameOrNumber",
        "PEPostCodeAndTown",
        "PERelationshipToThePolicyHolder",
        "PEoperationalActivitiesOfProfessionalOrigin",
        "PEcapitalContributionsOfProfessionalOrigin",
        "PEpassiveActivitiesOfProfessionalOrigin",
        "PEotherJustificationOfProfessionalOrigin",
        "PENameAndCountryOfEstablishmentForBankTransferPayment",
        "PENameAndCountryOfEstablishmentForChequePayment",
        "PEsurnamesCorporateNameOther",
        "PEfirstNameOther",
        "PEStreetNameOrNumberOther",
        "PEPostCodeAndTownOther",
        "PERelationshipToThePolicyHolderOther",
        "PEparticipationPercentageBeneficial",
        "PErelationshipToPolicyholderBeneficial",
        "PEparticipationPercentageBeneficial2",
        "PEparticipationPercentageBeneficial2",
        "PEparticipationPercentageBeneficial2",
        "PErelationshipToPolicyholderBeneficial2",
        "PEsurnameBeneficial",
        "PEfirstNameBeneficial",
        "PEStreetNameOrNumberBeneficial",
        "PEPostCodeAndTownBeneficial",
        "PEdateOfBirthIncorporationBeneficial",
        "PEsurnameBeneficial2",
        "PEfirstNameBeneficial2",
        "PEStreetNameOrNumberBeneficial2",
        "PEPostCodeAndTownBeneficial2",
        "PEcountryBeneficial2",
        "PEdateOfBirthIncorporationBeneficial2"
    };

    /// <summary>
    /// A filled value here can fail twice, once for being outside 0 to 100 and once for too many
    /// digits, because the two checks run independently.
    /// </summary>
    private readonly string[] pecentFields = new[]
    {
        "PERealStatePercentage",
        "PEFixedAssetsPercentage",
        "PEFinancialAssetsPercentage",
        "PELiquiditiesPercentage",
        "PEOthersPercentage",
        "PEGDRealStatePercentage",
        "PEGDFixedAssetsPercentage",
        "PEGDFinancialAssetsPercentage",
        "PEGDLiquiditiesPercentage",
        "PEGDOthersPercentageText"
    };

    /// <summary>
    /// Empty dates are allowed, and only filled values must pass the shared date check.
    /// </summary>
    private readonly string[] dateFields = new[]
    {
        "PEDateOfBirthOrIncorporation",
        "PEDateOfBirthOrIncorporationOther",
        "PEDateOfBirthOrIncorporationBeneficial",
        "PEDateOfBirthOrIncorporationBeneficial2"
    };

    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        var failures = new List<ValidationFailure>();

        foreach (var item in textFields)
        {
            var textValue = JsonHelpers.GetValue<string>(entity, item);
            if (!string.IsNullOrEmpty(textValue) && !ValidatorHelpers.IsTextLengthValid(textValue))
            {
                failures.Add(new ValidationFailure(item, "Maximum character exceeded."));
            }
        }

        foreach (var item in pecentFields)
        {
            var numberValue = JsonHelpers.GetValue<string>(entity, item);
            if (!string.IsNullOrEmpty(numberValue))
            {
                if (!ValidatorHelpers.IsPercentValue(numberValue))
                {
                    failures.Add(new ValidationFailure(item, "Percent should be 0 to 100."));
                }

                if (!ValidatorHelpers.IsNumberLengthValid(numberValue))
                {
                    failures.Add(new ValidationFailure(item, "Maximum digit exceeded."));
                }
            }
        }

        foreach (var item in dateFields)
        {
            var dateValue = JsonHelpers.GetValue<string>(entity, item);
            if (!string.IsNullOrEmpty(dateValue) && !ValidatorHelpers.IsValidDate(dateValue))
            {
                failures.Add(new ValidationFailure(item, "Invalid Date."));
            }
        }

        // The main income amount must be positive and within the digit limit, and both failures
        // can be reported for the same value.
        var anng = JsonHelpers.GetValue<string>(entity, "PEApproximateNetAnnualGlobalIncomeAmount");
        if (!string.IsNullOrEmpty(anng))
        {
            if (!ValidatorHelpers.IsPositiveValue(anng))
            {
                failures.Add(new ValidationFailure("PEApproximateNetAnnualGlobalIncomeAmount", "Invalid."));
            }

            if (!ValidatorHelpers.IsNumberLengthValid(anng))
            {
                failures.Add(new ValidationFailure("PEApproximateNetAnnualGlobalIncomeAmount", "Maximum digit exceeded."));
            }
        }

        // The other-income amount is checked only when it is filled, and its allowed range comes
        // from the band selected in PENAApproximateNetAnnualGlobalIncome.
        var anngoth = JsonHelpers.GetValue<string>(entity, "PENAApproximateNetAnnualGlobalIncomeAmountOther");
        if (!string.IsNullOrEmpty(anngoth))
        {
            var anngRange = JsonHelpers.GetValue<string>(entity, "PENAApproximateNetAnnualGlobalIncome");
            // Both bounds start at -1, so if the band value matches none of the four cases below,
            // the range check rejects any non-negative amount.
            var minVal = (long)-1;
            var maxVal = (long)-1;

            // Band strings are compared exactly and are case-sensitive. The middle two contain an
            // en dash, so a value written with a plain hyphen matches no case and keeps the -1
            // bounds.
            if (anngRange == "EUR_LESS_THAN_EQ_50000")
            {
                minVal = (long)0;
                maxVal = (long)50000;
            }
            else if (anngRange == "EUR_50000–100000")
            {
                minVal = (long)50001;
                maxVal = (long)100000;
            }
            else if (anngRange == "EUR_100000–150000")
            {
                minVal = (long)100001;
                maxVal = (long)150000;
            }
            else if (anngRange == "EUR_GREATER_THAN_150000")
            {
                // The lower bound is inclusive: under this band 150000 passes and 149999 fails.
                minVal = (long)150000;
                maxVal = (long)1000000000000000;
            }

            // The digit-length check and the range check are independent, so an over-long number
            // can produce both failures.
            if (!ValidatorHelpers.IsNumberLengthValid(anngoth))
            {
                failures.Add(new ValidationFailure("PENAApproximateNetAnnualGlobalIncomeAmountOther", "Maximum digit exceeded."));
            }

            // For example, band EUR_50000–100000 gives bounds 50001 to 100000, so 75000 passes and
            // 50000 fails. Text that is not a whole number, such as 12.5, fails to parse and also
            // gets the limit failure.
            if (!long.TryParse(anngoth, out var anngothVal) || anngothVal < minVal || anngothVal > maxVal)
            {
                failures.Add(new ValidationFailure("PENAApproximateNetAnnualGlobalIncomeAmountOther", "Limit invalid."));
            }
        }

        return new ValidationResult(failures);
    }
}
