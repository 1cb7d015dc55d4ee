/*
 * Validates one questionnaire entity by reading its fields with JsonHelpers.GetValue and checking
 * them against fixed lists of allowed answers and text-length rules. The gate field
 * SLProvideInformationRegarding must always be "YES" or "NO". Every other check runs only when it
 * is exactly "YES". Inside that branch, some answers and boolean flags make a companion text field
 * required, which must be non-empty and pass ValidatorHelpers.IsTextLengthValid. No check stops
 * the others, so all failures are collected into one list and returned together as a single
 * ValidationResult.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Collections.Generic;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// The class holds no fields, and every value list and read value is a local of IsSatisfiedby,
    /// so each call starts fresh and calls share no state.
    /// </summary>
    public class SwAppProcessEvbeRoTagValidator : Genesis.Framework.PDS.TagValidator.ITagSpecificValidator
    {
        /// <summary>
        /// Reads every field first, then runs independent guarded blocks that each append a
        /// ValidationFailure. The property name on a failure is the entity key that failed, or a
        /// comma-separated set of keys for the at-least-one checks.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // Shared sink for every block below; nothing returns early, so one call reports every
            // problem it finds.
            List<ValidationFailure> allFailures = new List<ValidationFailure>();

            // The gate answer: its value decides whether any of the other fields are validated at
            // all.
            var SLProvideInformationRegarding = JsonHelpers.GetValue<string>(entity, "SLProvideInformationRegarding");

            //1
            var SLProvisionGuaranteed = JsonHelpers.GetValue<string>(entity, "SLProvisionGuaranteed");

            //2
            var SLLiquidAssets = JsonHelpers.GetValue<bool>(entity, "SLLiquidAssets");
            // Each asset flag pairs with a text field, and that text is required only when its
            // flag is true, which the later asset-value block checks.
            var SLLiquidAssetsValue = JsonHelpers.GetValue<string>(entity, "SLLiquidAssetsValue");
            var SLInvestmentAssets = JsonHelpers.GetValue<bool>(entity, "SLInvestmentAssets");
            var SLInvestmentAssetsValue = JsonHelpers.GetValue<string>(entity, "SLInvestmentAssetsValue");
            var SLOtherAssets = JsonHelpers.GetValue<bool>(entity, "SLOtherAssets");
            var SLOtherAssetsName = JsonHelpers.GetValue<string>(entity, "SLOtherAssetsName");
            var SLOtherAssetsValue = JsonHelpers.GetValue<string>(entity, "SLOtherAssetsValue");

            //3
            var SLLiquidBankableAssets = JsonHelpers.GetValue<string>(entity, "SLLiquidBankableAssets");

            //4
            var SLOwnRealEstate = JsonHelpers.GetValue<string>(entity, "SLOwnRealEstate");
            // These three flags are checked together as "select at least one". The RealEstate and
            // OwnsSeveral flags also make SLRealEstateValue and SLOwnRealEstateValue required.
            var IsSLTotalEstateSecurities = JsonHelpers.GetValue<bool>(entity, "IsSLTotalEstateSecurities");
            var SLTotalEstateSecuritiesYesRealEstate = JsonHelpers.GetValue<bool>(entity, "SLTotalEstateSecuritiesYesRealEstate");
            var SLRealEstateValue = JsonHelpers.GetValue<string>(entity, "SLRealEstateValue");
            var SLTotalEstateSecuritiesYesOwnsSeveral = JsonHelpers.GetValue<bool>(entity, "SLTotalEstateSecuritiesYesOwnsSeveral");
            var SLOwnRealEstateValue = JsonHelpers.GetValue<string>(entity, "SLOwnRealEstateValue");

            //5
            var SLRegularNetMonthlyIncome = JsonHelpers.GetValue<string>(entity, "SLRegularNetMonthlyIncome");
            // SLPrimarySourceOtherValue is required only when SLPrimarySource is exactly "OTHER".
            var SLPrimarySource = JsonHelpers.GetValue<string>(entity, "SLPrimarySource");
            var SLPrimarySourceOtherValue = JsonHelpers.GetValue<string>(entity, "SLPrimarySourceOtherValue");
            var SLDisposableMonthlyIncome = JsonHelpers.GetValue<string>(entity, "SLDisposableMonthlyIncome");

            //6
            var SLSLReceiveadditionalBenefit = JsonHelpers.GetValue<string>(entity, "SLSLReceiveadditionalBenefit");

            //7
            var SLAssessProportion = JsonHelpers.GetValue<string>(entity, "SLAssessProportion");

            //8
            var SLWithdrawalsType = JsonHelpers.GetValue<string>(entity, "SLWithdrawalsType");
            // The per-year text is required only when SLWithdrawalsType is exactly "Yes"; "No" and
            // "Maybe" leave it optional.
            var SLWithdrawalsTypePerYear = JsonHelpers.GetValue<string>(entity, "SLWithdrawalsTypePerYear");

            //9
            var SLExistingInsuranceCover = JsonHelpers.GetValue<string>(entity, "SLExistingInsuranceCover");
            // The cover value is required only when SLExistingInsuranceCover is exactly "Yes".
            var SLExistingInsuranceCoverValue = JsonHelpers.GetValue<string>(entity, "SLExistingInsuranceCoverValue");

            //10
            var SLLevelOfEducationUniversity = JsonHelpers.GetValue<bool>(entity, "SLLevelOfEducationUniversity");
            var SLLevelOfEducationHigher = JsonHelpers.GetValue<bool>(entity, "SLLevelOfEducationHigher");
            var SLLevelOfEducationSecondary = JsonHelpers.GetValue<bool>(entity, "SLLevelOfEducationSecondary");
            var SLLevelOfEducationProfessional = JsonHelpers.GetValue<bool>(entity, "SLLevelOfEducationProfessional");
            var SLLevelOfEducationOther = JsonHelpers.GetValue<bool>(entity, "SLLevelOfEducationOther");
            // The free-text level is required only when SLLevelOfEducationOther is true.
            var SLLevelOfEducationOtherValue = JsonHelpers.GetValue<string>(entity, "SLLevelOfEducationOtherValue");

            //11
            var SLSpecificKnowledgeFinance = JsonHelpers.GetValue<string>(entity, "SLSpecificKnowledgeFinance");

            //12
            var SLPolicyholderWorksinFinancial = JsonHelpers.GetValue<string>(entity, "SLPolicyholderWorksinFinancial");

            //13
            var IsSLEconomicFinancialMatters = JsonHelpers.GetValue<bool>(entity, "IsSLEconomicFinancialMatters");
            var SLEconomicFinancialMattersRegularly = JsonHelpers.GetValue<bool>(entity, "SLEconomicFinancialMattersRegularly");
            var SLEconomicFinancialMattersActively = JsonHelpers.GetValue<bool>(entity, "SLEconomicFinancialMattersActively");
            var SLEconomicFinancialMattersFollows = JsonHelpers.GetValue<bool>(entity, "SLEconomicFinancialMattersFollows");


            //14
            var SLMoneyMarket = JsonHelpers.GetValue<string>(entity, "SLMoneyMarket");
            // Each of these ten holdings fields is checked on its own against the NONE / SOME /
            // SIGNIFICANT list.
            var SLFixedIncome = JsonHelpers.GetValue<string>(entity, "SLFixedIncome");
            var SLEquities = JsonHelpers.GetValue<string>(entity, "SLEquities");
            var SLMutualFunds = JsonHelpers.GetValue<string>(entity, "SLMutualFunds");
            var SLForeignExchange = JsonHelpers.GetValue<string>(entity, "SLForeignExchange");
            var SLCommodities = JsonHelpers.GetValue<string>(entity, "SLCommodities");
            var SLHedgeFunds = JsonHelpers.GetValue<string>(entity, "SLHedgeFunds");
            var SLPrivateEquityFunds = JsonHelpers.GetValue<string>(entity, "SLPrivateEquityFunds");
            var SLStructuredProducts = JsonHelpers.GetValue<string>(entity, "SLStructuredProducts");
            var SLDerivatives = JsonHelpers.GetValue<string>(entity, "SLDerivatives");

            //15
            var SLMoneyMarketExp = JsonHelpers.GetValue<string>(entity, "SLMoneyMarketExp");
            // The experience fields use a four-value list, which also accepts
            // PROFESSIONAL_INVESTOR.
            var SLFixedIncomeExp = JsonHelpers.GetValue<string>(entity, "SLFixedIncomeExp");
            var SLEquitiesExp = JsonHelpers.GetValue<string>(entity, "SLEquitiesExp");
            var SLMutualFundsExp = JsonHelpers.GetValue<string>(entity, "SLMutualFundsExp");
            var SLForeignExchangeExp = JsonHelpers.GetValue<string>(entity, "SLForeignExchangeExp");
            var SLCommoditiesExp = JsonHelpers.GetValue<string>(entity, "SLCommoditiesExp");
            var SLHedgeFundsExp = JsonHelpers.GetValue<string>(entity, "SLHedgeFundsExp");
            var SLPrivateEquityFundsExp = JsonHelpers.GetValue<string>(entity, "SLPrivateEquityFundsExp");
            var SLStructuredProductsExp = JsonHelpers.GetValue<string>(entity, "SLStructuredProductsExp");
            var SLDerivativesExp = JsonHelpers.GetValue<string>(entity, "SLDerivativesExp");

            // Checked against the three investment-goal values, such as SHORT_TERM_CERTAINTY, when
            // the gate is "YES".
            var SLAssessSecurity = JsonHelpers.GetValue<string>(entity, "SLAssessSecurity");

            //16
            var SLAmountLiabilities = JsonHelpers.GetValue<string>(entity, "SLAmountLiabilities");

            // Lists

            // 1
            var validValues1 = new List<string> { "YES", "NO" };

            // 2
            var validValues2 = new List<string> { "Yes", "No" };

            // 3
            var validValues3 = new List<string> { "yes", "no" };

            // 4
            var validValues4 = new List<string> { "Yes", "No", "Maybe" };

            // 6
            var validValues6 = new List<string> { "INSUFFICIENT", "SUFFICIENT", "MORE_THAN_SUFFICIENT" };

            // 7
            var validValues7 = new List<string> { "DEATH", "ACCIDENTAL_DEATH_COVER", "DISABILITY", "NO_ADDITIONAL_BENEFITS" };

            // 8
            var validValues8 = new List<string> { "PRIMARY_AMOUNT", "DISABILITY", "MODERATE_AMOUNT", "NO_ADDITIONAL_BENEFITS" };

            // 9
            var validValues9 = new List<string> { "NONE", "SOME", "SIGNIFICANT" };

            // 10
            var validValues10 = new List<string> { "NONE", "SOME", "SIGNIFICANT", "PROFESSIONAL_INVESTOR" };

            // 11
            var validValues11 = new List<string> { "LESS_THAN_40", "40_TO_70", "GREATER_THAN_70" };

            // 12
            var validValues12 = new List<string> { "LESS_THAN_500000", "500000_TO_1250000", "1250000_TO_2500000", "GREATER_THAN_2500000" };

            // 13
            var validValues13 = new List<string> { "LESS_THAN_10000", "10000_TO_15000", "15000_TO_20000", "GREATER_THAN_20000" };

            // 14
            var validValues14 = new List<string> { "SALARY", "CAPITAL_INVESTMENT_INCOME", "INCOME_FROM_BUSINESS", "OTHER" };

            // 15
            var validValues15 = new List<string> { "SHORT_TERM_CERTAINTY", "SECURE_INCOME_WITH_LOW_VOLATILITY", "LONG_TERM_SECURED_INCOME" };

            // 16
            var validValues16 = new List<string> { "COMPARED_TO_TOTAL_WEALTH", "THE_POLICYHOLDER_HAS_LIABILITIES", "COMPARED_TO_TOTAL_WEALTH_POLICYHOLDER" };


            //1
            if (!validValues1.Contains(SLProvideInformationRegarding))
            {
                // List<string>.Contains compares case-sensitively, so only "YES" and "NO" pass.
                // For example, "yes", "Yes", an empty string or a null read each fail here, and
                // because the gate is then not "YES", this is the only failure recorded.
                allFailures.Add(new ValidationFailure("SLProvideInformationRegarding", "Validation failed."));
            }

            //2
            if (!string.IsNullOrEmpty(SLProvideInformationRegarding)
                && SLProvideInformationRegarding == "YES")
            {
                // Every later block repeats this guard. When the gate is "NO", none of them run,
                // so an entity whose gate is "NO" passes whatever its other fields hold.
                if (!validValues6.Contains(SLProvisionGuaranteed))
                {
                    // The failure uses the entity key as its property name, so a caller can map it
                    // back to the field.
                    allFailures.Add(new ValidationFailure("SLProvisionGuaranteed", "Validation failed."));
                }

            }

            //3
            if (!string.IsNullOrEmpty(SLProvideInformationRegarding)
            && SLProvideInformationRegarding == "YES")
            {
                // At least one asset flag must be true. For example, all three false gives one
                // failure whose property name lists all three keys.
                if (!SLLiquidAssets && !SLInvestmentAssets && !SLOtherAssets)
                {
                    allFailures.Add(new ValidationFailure("SLLiquidAssets, SLInvestmentAssets, SLOtherAssets",
                        "Validation failed, Select at least one."));
                }

                // The same at-least-one rule applies to the three estate flags, with one combined
                // failure.
                if (!IsSLTotalEstateSecurities && !SLTotalEstateSecuritiesYesRealEstate && !SLTotalEstateSecuritiesYesOwnsSeveral)
                {
                    allFailures.Add(new ValidationFailure("IsSLTotalEstateSecurities, SLTotalEstateSecuritiesYesRealEstate, SLTotalEstateSecuritiesYesOwnsSeveral",
                      "Validation failed, Select at least one."));
                }
            }

            //7
            if (!string.IsNullOrEmpty(SLProvideInformationRegarding)
                && SLProvideInformationRegarding == "YES")
            {
                // The benefit answer must be one of the four upper-case values; null or any other
                // casing fails.
                if (!validValues7.Contains(SLSLReceiveadditionalBenefit))
                {
                    allFailures.Add(new ValidationFailure("SLSLReceiveadditionalBenefit", "Validation failed."));
                }
            }

            //8
            if (!string.IsNullOrEmpty(SLProvideInformationRegarding)
                && SLProvideInformationRegarding == "YES")
            {
                // SLAssessProportion is matched against the same list style of upper-case codes,
                // with exact match required.
                if (!validValues8.Contains(SLAssessProportion))
                {
                    allFailures.Add(new ValidationFailure("SLAssessProportion", "Validation failed."));
                }
            }

            //9
            if (!string.IsNullOrEmpty(SLProvideInformationRegarding)
                && SLProvideInformationRegarding == "YES")
            {
                // This list uses title case ("Yes", "No", "Maybe"), unlike the gate, so "YES"
                // fails here.
                if (!validValues4.Contains(SLWithdrawalsType))
                {
                    allFailures.Add(new ValidationFailure("SLWithdrawalsType", "Validation failed."));
                }

                // Only the exact answer "Yes" triggers the follow-up requirement; an invalid
                // answer already failed above and adds nothing more.
                if (!string.IsNullOrEmpty(SLWithdrawalsType)
                    && SLWithdrawalsType == "Yes")
                {
                    // IsNullOrEmpty is evaluated first and short-circuits, so the length helper
                    // only sees non-empty text. Either a missing value or a failed length gives
                    // the same single failure.
                    if (string.IsNullOrEmpty(SLWithdrawalsTypePerYear)
                        || !ValidatorHelpers.IsTextLengthValid(SLWithdrawalsTypePerYear))
                    {
                        allFailures.Add(new ValidationFailure("SLWithdrawalsTypePerYear", "Validation failed."));
                    }
                }
            }

            //10
            if (!string.IsNullOrEmpty(SLProvideInformationRegarding)
                && SLProvideInformationRegarding == "YES")
            {
                // Title-case list again, so "Yes" passes and "YES" fails.
                if (!validValues2.Contains(SLExistingInsuranceCover))
                {
                    allFailures.Add(new ValidationFailure("SLExistingInsuranceCover", "Validation failed."));
                }

                // The cover value is demanded only for "Yes"; "No" ends the check.
                if (!string.IsNullOrEmpty(SLExistingInsuranceCover)
                    && SLExistingInsuranceCover == "Yes")
                {
                    if (string.IsNullOrEmpty(SLExistingInsuranceCoverValue)
                        || !ValidatorHelpers.IsTextLengthValid(SLExistingInsuranceCoverValue))
                    {
                        allFailures.Add(new ValidationFailure("SLExistingInsuranceCoverValue", "Validation failed."));
                    }

                }
            }

            //11
            if (!string.IsNullOrEmpty(SLProvideInformationRegarding)
                && SLProvideInformationRegarding == "YES")
            {
                // There is no at-least-one rule for education here; only the Other flag adds a
                // requirement.
                if (SLLevelOfEducationOther)
                {
                    if (string.IsNullOrEmpty(SLLevelOfEducationOtherValue)
                        || !ValidatorHelpers.IsTextLengthValid(SLLevelOfEducationOtherValue))
                    {
                        // Records a failure when the Other flag is set but its text is missing or
                        // fails the length check.
                        allFailures.Add(new ValidationFailure("SLLevelOfEducationOtherValue", "Validation failed."));
                    }

                }

            }

            //12
            if (!string.IsNullOrEmpty(SLProvideInformationRegarding)
                && SLProvideInformationRegarding == "YES")
            {
                // This field uses the upper-case YES/NO list, unlike the insurance and withdrawal
                // questions.
                if (!validValues1.Contains(SLSpecificKnowledgeFinance))
                {
                    allFailures.Add(new ValidationFailure("SLSpecificKnowledgeFinance", "Validation failed."));
                }


                // The follow-up about working in finance is validated only after the knowledge
                // answer is exactly "YES".
                if (!string.IsNullOrEmpty(SLSpecificKnowledgeFinance)
                && SLSpecificKnowledgeFinance == "YES")
                {

                    // Also restricted to exactly "YES" or "NO"; a missing value fails.
                    if (!validValues1.Contains(SLPolicyholderWorksinFinancial))
                    {
                        allFailures.Add(new ValidationFailure("SLPolicyholderWorksinFinancial", "Validation failed."));
                    }

                }
            }

            //13
            if (!string.IsNullOrEmpty(SLProvideInformationRegarding)
                && SLProvideInformationRegarding == "YES")
            {
                // Each holdings field adds its own failure, so a fully blank section yields ten
                // separate failures.
                if (!validValues9.Contains(SLMoneyMarket))
                {
                    allFailures.Add(new ValidationFailure("SLMoneyMarket", "Validation failed."));
                }

                // Checked against the same NONE / SOME / SIGNIFICANT list as the money-market
                // field.
                if (!validValues9.Contains(SLFixedIncome))
                {
                    allFailures.Add(new ValidationFailure("SLFixedIncome", "Validation failed."));
                }

                if (!validValues9.Contains(SLEquities))
                {
                    allFailures.Add(new ValidationFailure("SLEquities", "Validation failed."));
                }

                if (!validValues9.Contains(SLMutualFunds))
                {
                    allFailures.Add(new ValidationFailure("SLMutualFunds", "Validation failed."));
                }

                if (!validValues9.Contains(SLForeignExchange))
                {
                    allFailures.Add(new ValidationFailure("SLForeignExchange", "Validation failed."));
                }

                if (!validValues9.Contains(SLCommodities))
                {
                    allFailures.Add(new ValidationFailure("SLCommodities", "Validation failed."));
                }

                if (!validValues9.Contains(SLHedgeFunds))
                {
                    allFailures.Add(new ValidationFailure("SLHedgeFunds", "Validation failed."));
                }

                if (!validValues9.Contains(SLPrivateEquityFunds))
                {
                    allFailures.Add(new ValidationFailure("SLPrivateEquityFunds", "Validation failed."));
                }

                if (!validValues9.Contains(SLStructuredProducts))
                {
                    allFailures.Add(new ValidationFailure("SLStructuredProducts", "Validation failed."));
                }

                // This is the last of the ten holdings checks that share this list.
                if (!validValues9.Contains(SLDerivatives))
                {
                    allFailures.Add(new ValidationFailure("SLDerivatives", "Validation failed."));
                }
            }

            //14
            if (!string.IsNullOrEmpty(SLProvideInformationRegarding)
                && SLProvideInformationRegarding == "YES")
            {
                // Experience checks mirror the holdings checks, one failure per field, with the
                // extra PROFESSIONAL_INVESTOR value allowed.
                if (!validValues10.Contains(SLMoneyMarketExp))
                {
                    allFailures.Add(new ValidationFailure("SLMoneyMarketExp", "Validation failed."));
                }

                if (!validValues10.Contains(SLFixedIncomeExp))
                {
                    allFailures.Add(new ValidationFailure("SLFixedIncomeExp", "Validation failed."));
                }

                if (!validValues10.Contains(SLEquitiesExp))
                {
                    allFailures.Add(new ValidationFailure("SLEquitiesExp", "Validation failed."));
                }

                if (!validValues10.Contains(SLMutualFundsExp))
                {
                    allFailures.Add(new ValidationFailure("SLMutualFundsExp", "Validation failed."));
                }

                if (!validValues10.Contains(SLForeignExchangeExp))
                {
                    allFailures.Add(new ValidationFailure("SLForeignExchangeExp", "Validation failed."));
                }

                if (!validValues10.Contains(SLCommoditiesExp))
                {
                    allFailures.Add(new ValidationFailure("SLCommoditiesExp", "Validation failed."));
                }

                if (!validValues10.Contains(SLHedgeFundsExp))
                {
                    allFailures.Add(new ValidationFailure("SLHedgeFundsExp", "Validation failed."));
                }

                if (!validValues10.Contains(SLPrivateEquityFundsExp))
                {
                    allFailures.Add(new ValidationFailure("SLPrivateEquityFundsExp", "Validation failed."));
                }

                if (!validValues10.Contains(SLStructuredProductsExp))
                {
                    allFailures.Add(new ValidationFailure("SLStructuredProductsExp", "Validation failed."));
                }

                // This is the last of the ten experience checks.
                if (!validValues10.Contains(SLDerivativesExp))
                {
                    allFailures.Add(new ValidationFailure("SLDerivativesExp", "Validation failed."));
                }
            }

            //3
            if (!string.IsNullOrEmpty(SLProvideInformationRegarding)
            && SLProvideInformationRegarding == "YES")
            {
                // This is separate from the at-least-one check. A flag set to true with blank text
                // satisfies that rule but fails here, so the entity still gets a failure.
                if (SLLiquidAssets)
                {
                    if (string.IsNullOrEmpty(SLLiquidAssetsValue)
                        || !ValidatorHelpers.IsTextLengthValid(SLLiquidAssetsValue))
                    {
                        allFailures.Add(new ValidationFailure("SLLiquidAssetsValue", "Validation failed."));
                    }

                }

                // Investment assets follow the same pattern: the flag being true makes the value
                // text required.
                if (SLInvestmentAssets)
                {
                    if (string.IsNullOrEmpty(SLInvestmentAssetsValue)
                        || !ValidatorHelpers.IsTextLengthValid(SLInvestmentAssetsValue))
                    {
                        allFailures.Add(new ValidationFailure("SLInvestmentAssetsValue", "Validation failed."));
                    }

                }

                // Other assets need both a name and a value, tested in two separate ifs, so both
                // can fail and add two failures.
                if (SLOtherAssets)
                {
                    if (string.IsNullOrEmpty(SLOtherAssetsName)
                        || !ValidatorHelpers.IsTextLengthValid(SLOtherAssetsName))
                    {
                        allFailures.Add(new ValidationFailure("SLOtherAssetsName", "Validation failed."));
                    }

                }

                // This test is independent of the name check above, so a valid name does not
                // excuse a missing value.
                if (SLOtherAssets)
                {
                    if (string.IsNullOrEmpty(SLOtherAssetsValue)
                        || !ValidatorHelpers.IsTextLengthValid(SLOtherAssetsValue))
                    {
                        allFailures.Add(new ValidationFailure("SLOtherAssetsValue", "Validation failed."));
                    }

                }
            }


            //4
            if (!string.IsNullOrEmpty(SLProvideInformationRegarding)
                && SLProvideInformationRegarding == "YES")
            {
                // The bankable-asset share must be one of three banded codes, for example
                // "40_TO_70".
                if (!validValues11.Contains(SLLiquidBankableAssets))
                {
                    allFailures.Add(new ValidationFailure("SLLiquidBankableAssets", "Validation failed."));
                }
            }

            //5
            if (!string.IsNullOrEmpty(SLProvideInformationRegarding)
                && SLProvideInformationRegarding == "YES")
            {
                // The estate band is required whenever the gate is "YES", whatever the estate
                // flags hold.
                if (!validValues12.Contains(SLOwnRealEstate))
                {
                    allFailures.Add(new ValidationFailure("SLOwnRealEstate", "Validation failed."));
                }

                // Setting the RealEstate flag makes the real-estate value text required.
                if (SLTotalEstateSecuritiesYesRealEstate)
                {
                    if (string.IsNullOrEmpty(SLRealEstateValue)
                        || !ValidatorHelpers.IsTextLengthValid(SLRealEstateValue))
                    {
                        allFailures.Add(new ValidationFailure("SLRealEstateValue", "Validation failed."));
                    }

                }

                // Setting the OwnsSeveral flag makes SLOwnRealEstateValue required, under the same
                // empty-or-length rule.
                if (SLTotalEstateSecuritiesYesOwnsSeveral)
                {
                    if (string.IsNullOrEmpty(SLOwnRealEstateValue)
                        || !ValidatorHelpers.IsTextLengthValid(SLOwnRealEstateValue))
                    {
                        allFailures.Add(new ValidationFailure("SLOwnRealEstateValue", "Validation failed."));
                    }

                }
            }

            //6
            if (!string.IsNullOrEmpty(SLProvideInformationRegarding)
                && SLProvideInformationRegarding == "YES")
            {
                // Monthly income must be one of four band codes; the same list is reused for
                // disposable income below.
                if (!validValues13.Contains(SLRegularNetMonthlyIncome))
                {
                    allFailures.Add(new ValidationFailure("SLRegularNetMonthlyIncome", "Validation failed."));
                }

                // The primary source must be one of four codes, one of which is "OTHER".
                if (!validValues14.Contains(SLPrimarySource))
                {
                    allFailures.Add(new ValidationFailure("SLPrimarySource", "Validation failed."));
                }

                // Only "OTHER" makes the free-text source required. Any other valid code, or an
                // invalid one already reported, adds nothing here.
                if (!string.IsNullOrEmpty(SLPrimarySource)
                    && SLPrimarySource == "OTHER")
                {
                    if (string.IsNullOrEmpty(SLPrimarySourceOtherValue)
                        || !ValidatorHelpers.IsTextLengthValid(SLPrimarySourceOtherValue))
                    {
                        // The failure for the other-source text is separate from the source answer
                        // itself, so one entity can get both.
                        allFailures.Add(new ValidationFailure("SLPrimarySourceOtherValue", "Validation failed."));
                    }
                }

                // Disposable income shares the income band list, so the same four codes are
                // accepted.
                if (!validValues13.Contains(SLDisposableMonthlyIncome))
                {
                    allFailures.Add(new ValidationFailure("SLDisposableMonthlyIncome", "Validation failed."));
                }
            }

            //15
            if (!string.IsNullOrEmpty(SLProvideInformationRegarding)
                && SLProvideInformationRegarding == "YES")
            {
                // The investment-goal answer must match one of three exact upper-case codes.
                if (!validValues15.Contains(SLAssessSecurity))
                {
                    allFailures.Add(new ValidationFailure("SLAssessSecurity", "Validation failed."));
                }
            }

            //16
            if (!string.IsNullOrEmpty(SLProvideInformationRegarding)
                && SLProvideInformationRegarding == "YES")
            {
                // The liabilities answer must be one of the three listed codes; null fails.
                if (!validValues16.Contains(SLAmountLiabilities))
                {
                    allFailures.Add(new ValidationFailure("SLAmountLiabilities", "Validation failed."));
                }
            }

            // Failures appear in the order the blocks execute above. In FluentValidation, the
            // result's IsValid is true only when the list is empty.
            return new ValidationResult(allFailures);
        }
    }
}
