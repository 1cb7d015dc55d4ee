/*
 * Checks one entity's answers by reading named values from it with JsonHelpers.GetValue and
 * recording a ValidationFailure, keyed by the value's name, for each text value that is null,
 * empty or rejected by ValidatorHelpers.IsTextLengthValid. SLProvideInformationRegarding is
 * required unconditionally. Every other check runs only when that value equals "YES". Some checks
 * also need a sibling text answer or a bool flag. The checks do not stop at a failure, so one call
 * can report many fields. The failures are collected in one list and returned as a
 * FluentValidation ValidationResult.
 */
using Entities = ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using System.Collections.Generic;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace ObvaRen.TagValidators.Series.Two
{
	///<Summary>
	/// <JsonReferenceTagName>AppProcessEvbeRoLux</JsonReferenceTagName>
	///</Summary>

	public class AppProcessEvbeRoLux : ITagSpecificValidator
	{
		/// <summary>
		/// Reads every value before checking any of them, then runs independent checks in a fixed
		/// order, so failures appear in the result in that order. Example: if
		/// SLProvideInformationRegarding is "NO", only the first check can add a failure. If "NO"
		/// also passes the length check, the result has zero failures and is valid.
		/// </summary>
		public override ValidationResult IsSatisfiedby(EntityBase entity)
		{
			// Accumulates the failures from every check. If nothing is added, the ValidationResult
			// built from the empty list has no errors and reports IsValid as true.
			List<ValidationFailure> validationFailures = new List<ValidationFailure>();

            // This is the gate value. Every later check compares it to "YES", so its value decides
            // whether most of the other fields are checked at all.
            string slProvideInformationRegarding = JsonHelpers.GetValue<string>(entity, "SLProvideInformationRegarding");
            string slProvisionGuaranteed = JsonHelpers.GetValue<string>(entity, "SLProvisionGuaranteed");
            // The key has a doubled "SL" prefix. It is used as written both here and as the
            // failure's property name, so both strings must keep matching the entity's key
            // exactly.
            string slSLReceiveadditionalBenefit = JsonHelpers.GetValue<string>(entity, "SLSLReceiveadditionalBenefit");
            string slAssessProportion = JsonHelpers.GetValue<string>(entity, "SLAssessProportion");
            string slWithdrawalsType = JsonHelpers.GetValue<string>(entity, "SLWithdrawalsType");
            string slWithdrawalsTypePerYear = JsonHelpers.GetValue<string>(entity, "SLWithdrawalsTypePerYear");
            string slExistingInsuranceCover = JsonHelpers.GetValue<string>(entity, "SLExistingInsuranceCover");
            string slExistingInsuranceCoverValue = JsonHelpers.GetValue<string>(entity, "SLExistingInsuranceCoverValue");
            // This bool is not checked itself. It only decides whether
            // SLLevelOfEducationOtherValue must be filled.
            bool slLevelOfEducationOther = JsonHelpers.GetValue<bool>(entity, "SLLevelOfEducationOther");
            string slLevelOfEducationOtherValue = JsonHelpers.GetValue<string>(entity, "SLLevelOfEducationOtherValue");
            string slSpecificKnowledgeFinance = JsonHelpers.GetValue<string>(entity, "SLSpecificKnowledgeFinance");
            string slPolicyholderWorksinFinancial = JsonHelpers.GetValue<string>(entity, "SLPolicyholderWorksinFinancial");
            string slMoneyMarket = JsonHelpers.GetValue<string>(entity, "SLMoneyMarket");
            string slFixedIncome = JsonHelpers.GetValue<string>(entity, "SLFixedIncome");
            string slEquities = JsonHelpers.GetValue<string>(entity, "SLEquities");
            string slMutualFunds = JsonHelpers.GetValue<string>(entity, "SLMutualFunds");
            string slForeignExchange = JsonHelpers.GetValue<string>(entity, "SLForeignExchange");
            string slCommodities = JsonHelpers.GetValue<string>(entity, "SLCommodities");
            string slHedgeFunds = JsonHelpers.GetValue<string>(entity, "SLHedgeFunds");
            string slPrivateEquityFunds = JsonHelpers.GetValue<string>(entity, "SLPrivateEquityFunds");
            string slStructuredProducts = JsonHelpers.GetValue<string>(entity, "SLStructuredProducts");
            string slDerivatives = JsonHelpers.GetValue<string>(entity, "SLDerivatives");
            string slMoneyMarketExp = JsonHelpers.GetValue<string>(entity, "SLMoneyMarketExp");
            string slFixedIncomeExp = JsonHelpers.GetValue<string>(entity, "SLFixedIncomeExp");
            string slEquitiesExp = JsonHelpers.GetValue<string>(entity, "SLEquitiesExp");
            string slMutualFundsExp = JsonHelpers.GetValue<string>(entity, "SLMutualFundsExp");
            string slForeignExchangeExp = JsonHelpers.GetValue<string>(entity, "SLForeignExchangeExp");
            string slCommoditiesExp = JsonHelpers.GetValue<string>(entity, "SLCommoditiesExp");
            string slHedgeFundsExp = JsonHelpers.GetValue<string>(entity, "SLHedgeFundsExp");
            string slPrivateEquityFundsExp = JsonHelpers.GetValue<string>(entity, "SLPrivateEquityFundsExp");
            string slStructuredProductsExp = JsonHelpers.GetValue<string>(entity, "SLStructuredProductsExp");
            string slDerivativesExp = JsonHelpers.GetValue<string>(entity, "SLDerivativesExp");
            // Each of these three flags controls whether its matching Value text is required. When
            // a flag is false, that Value is ignored.
            bool slLiquidAssets = JsonHelpers.GetValue<bool>(entity, "SLLiquidAssets");
            string slLiquidAssetsValue = JsonHelpers.GetValue<string>(entity, "SLLiquidAssetsValue");
            bool slInvestmentAssets = JsonHelpers.GetValue<bool>(entity, "SLInvestmentAssets");
            string slInvestmentAssetsValue = JsonHelpers.GetValue<string>(entity, "SLInvestmentAssetsValue");
            bool slOtherAssets = JsonHelpers.GetValue<bool>(entity, "SLOtherAssets");
            string slOtherAssetsValue = JsonHelpers.GetValue<string>(entity, "SLOtherAssetsValue");
            string slLiquidBankableAssets = JsonHelpers.GetValue<string>(entity, "SLLiquidBankableAssets");
            string slOwnRealEstate = JsonHelpers.GetValue<string>(entity, "SLOwnRealEstate");
            // Both of these flags must be true for SLOwnRealEstateValue to be required. Neither
            // flag is validated on its own.
            bool slTotalEstateSecuritiesYesRealEstate = JsonHelpers.GetValue<bool>(entity, "SLTotalEstateSecuritiesYesRealEstate");
            string slOwnRealEstateValue = JsonHelpers.GetValue<string>(entity, "SLOwnRealEstateValue");
            bool slTotalEstateSecuritiesYesOwnsSeveral = JsonHelpers.GetValue<bool>(entity, "SLTotalEstateSecuritiesYesOwnsSeveral");
            string slRegularNetMonthlyIncome = JsonHelpers.GetValue<string>(entity, "SLRegularNetMonthlyIncome");
            string slPrimarySource = JsonHelpers.GetValue<string>(entity, "SLPrimarySource");
            string slPrimarySourceOtherValue = JsonHelpers.GetValue<string>(entity, "SLPrimarySourceOtherValue");
            string slDisposableMonthlyIncome = JsonHelpers.GetValue<string>(entity, "SLDisposableMonthlyIncome");
            string slAssessSecurity = JsonHelpers.GetValue<string>(entity, "SLAssessSecurity");
            string slAmountLiabilities = JsonHelpers.GetValue<string>(entity, "SLAmountLiabilities");

            // Runs whatever the other answers are. A null or "" value fails here, and so does any
            // non-empty value that IsTextLengthValid rejects.
            if (string.IsNullOrEmpty(slProvideInformationRegarding) || !ValidatorHelpers.IsTextLengthValid(slProvideInformationRegarding))
            {
                validationFailures.Add(new ValidationFailure("SLProvideInformationRegarding", $"Validation failed."));
            }

            // String == in C# is ordinal and case-sensitive. A gate value of "yes" or "Yes"
            // therefore passes the check above but does not turn on any of the dependent checks.
            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slProvisionGuaranteed) || !ValidatorHelpers.IsTextLengthValid(slProvisionGuaranteed))
                {
                    validationFailures.Add(new ValidationFailure("SLProvisionGuaranteed", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slSLReceiveadditionalBenefit) || !ValidatorHelpers.IsTextLengthValid(slSLReceiveadditionalBenefit))
                {
                    validationFailures.Add(new ValidationFailure("SLSLReceiveadditionalBenefit", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slAssessProportion) || !ValidatorHelpers.IsTextLengthValid(slAssessProportion))
                {
                    validationFailures.Add(new ValidationFailure("SLAssessProportion", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slWithdrawalsType) || !ValidatorHelpers.IsTextLengthValid(slWithdrawalsType))
                {
                    validationFailures.Add(new ValidationFailure("SLWithdrawalsType", $"Validation failed."));
                }
            }

            // The sibling is compared to "Yes", not "YES". Example: with the gate "YES" and
            // SLWithdrawalsType "Yes", the per-year value is required. With SLWithdrawalsType
            // "YES" or "No", it is not checked.
            if (slProvideInformationRegarding == "YES" && slWithdrawalsType == "Yes")
            {
                if (string.IsNullOrEmpty(slWithdrawalsTypePerYear) || !ValidatorHelpers.IsTextLengthValid(slWithdrawalsTypePerYear))
                {
                    validationFailures.Add(new ValidationFailure("SLWithdrawalsTypePerYear", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slExistingInsuranceCover) || !ValidatorHelpers.IsTextLengthValid(slExistingInsuranceCover))
                {
                    validationFailures.Add(new ValidationFailure("SLExistingInsuranceCover", $"Validation failed."));
                }
            }

            // Uses the same "Yes" spelling as the withdrawals condition.
            // SLExistingInsuranceCoverValue is required only when the gate is "YES" and
            // SLExistingInsuranceCover is exactly "Yes".
            if (slProvideInformationRegarding == "YES" && slExistingInsuranceCover == "Yes")
            {
                if (string.IsNullOrEmpty(slExistingInsuranceCoverValue) || !ValidatorHelpers.IsTextLengthValid(slExistingInsuranceCoverValue))
                {
                    validationFailures.Add(new ValidationFailure("SLExistingInsuranceCoverValue", $"Validation failed."));
                }
            }

            // On bool operands, & evaluates both sides but gives the same true/false result as &&.
            // The free-text value is required only when the gate is "YES" and the flag is true.
            if (slProvideInformationRegarding == "YES" & slLevelOfEducationOther)
            {
                if (string.IsNullOrEmpty(slLevelOfEducationOtherValue) || !ValidatorHelpers.IsTextLengthValid(slLevelOfEducationOtherValue))
                {
                    validationFailures.Add(new ValidationFailure("SLLevelOfEducationOtherValue", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slSpecificKnowledgeFinance) || !ValidatorHelpers.IsTextLengthValid(slSpecificKnowledgeFinance))
                {
                    validationFailures.Add(new ValidationFailure("SLSpecificKnowledgeFinance", $"Validation failed."));
                }
            }

            // Unlike the two "Yes" siblings above, this sibling is compared to upper-case "YES".
            // With the gate "YES", a SLSpecificKnowledgeFinance of "Yes" leaves
            // SLPolicyholderWorksinFinancial unchecked.
            if (slProvideInformationRegarding == "YES" && slSpecificKnowledgeFinance == "YES")
            {
                if (string.IsNullOrEmpty(slPolicyholderWorksinFinancial) || !ValidatorHelpers.IsTextLengthValid(slPolicyholderWorksinFinancial))
                {
                    validationFailures.Add(new ValidationFailure("SLPolicyholderWorksinFinancial", $"Validation failed."));
                }
            }

            // The ten checks from here through SLDerivatives share one pattern. Each value is
            // required whenever the gate is "YES", with no further condition.
            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slMoneyMarket) || !ValidatorHelpers.IsTextLengthValid(slMoneyMarket))
                {
                    validationFailures.Add(new ValidationFailure("SLMoneyMarket", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slFixedIncome) || !ValidatorHelpers.IsTextLengthValid(slFixedIncome))
                {
                    validationFailures.Add(new ValidationFailure("SLFixedIncome", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slEquities) || !ValidatorHelpers.IsTextLengthValid(slEquities))
                {
                    validationFailures.Add(new ValidationFailure("SLEquities", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slMutualFunds) || !ValidatorHelpers.IsTextLengthValid(slMutualFunds))
                {
                    validationFailures.Add(new ValidationFailure("SLMutualFunds", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slForeignExchange) || !ValidatorHelpers.IsTextLengthValid(slForeignExchange))
                {
                    validationFailures.Add(new ValidationFailure("SLForeignExchange", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slCommodities) || !ValidatorHelpers.IsTextLengthValid(slCommodities))
                {
                    validationFailures.Add(new ValidationFailure("SLCommodities", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slHedgeFunds) || !ValidatorHelpers.IsTextLengthValid(slHedgeFunds))
                {
                    validationFailures.Add(new ValidationFailure("SLHedgeFunds", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slPrivateEquityFunds) || !ValidatorHelpers.IsTextLengthValid(slPrivateEquityFunds))
                {
                    validationFailures.Add(new ValidationFailure("SLPrivateEquityFunds", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slStructuredProducts) || !ValidatorHelpers.IsTextLengthValid(slStructuredProducts))
                {
                    validationFailures.Add(new ValidationFailure("SLStructuredProducts", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slDerivatives) || !ValidatorHelpers.IsTextLengthValid(slDerivatives))
                {
                    validationFailures.Add(new ValidationFailure("SLDerivatives", $"Validation failed."));
                }
            }

            // The ten "Exp" values follow, in the same order and under the same gate. Each one is
            // required separately from its counterpart without the suffix.
            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slMoneyMarketExp) || !ValidatorHelpers.IsTextLengthValid(slMoneyMarketExp))
                {
                    validationFailures.Add(new ValidationFailure("SLMoneyMarketExp", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slFixedIncomeExp) || !ValidatorHelpers.IsTextLengthValid(slFixedIncomeExp))
                {
                    validationFailures.Add(new ValidationFailure("SLFixedIncomeExp", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slEquitiesExp) || !ValidatorHelpers.IsTextLengthValid(slEquitiesExp))
                {
                    validationFailures.Add(new ValidationFailure("SLEquitiesExp", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slMutualFundsExp) || !ValidatorHelpers.IsTextLengthValid(slMutualFundsExp))
                {
                    validationFailures.Add(new ValidationFailure("SLMutualFundsExp", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slForeignExchangeExp) || !ValidatorHelpers.IsTextLengthValid(slForeignExchangeExp))
                {
                    validationFailures.Add(new ValidationFailure("SLForeignExchangeExp", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slCommoditiesExp) || !ValidatorHelpers.IsTextLengthValid(slCommoditiesExp))
                {
                    validationFailures.Add(new ValidationFailure("SLCommoditiesExp", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slHedgeFundsExp) || !ValidatorHelpers.IsTextLengthValid(slHedgeFundsExp))
                {
                    validationFailures.Add(new ValidationFailure("SLHedgeFundsExp", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slPrivateEquityFundsExp) || !ValidatorHelpers.IsTextLengthValid(slPrivateEquityFundsExp))
                {
                    validationFailures.Add(new ValidationFailure("SLPrivateEquityFundsExp", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slStructuredProductsExp) || !ValidatorHelpers.IsTextLengthValid(slStructuredProductsExp))
                {
                    validationFailures.Add(new ValidationFailure("SLStructuredProductsExp", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slDerivativesExp) || !ValidatorHelpers.IsTextLengthValid(slDerivativesExp))
                {
                    validationFailures.Add(new ValidationFailure("SLDerivativesExp", $"Validation failed."));
                }
            }

            // When the gate is "YES" but SLLiquidAssets is false, SLLiquidAssetsValue may be empty
            // or missing without producing a failure.
            if (slProvideInformationRegarding == "YES" & slLiquidAssets)
            {
                if (string.IsNullOrEmpty(slLiquidAssetsValue) || !ValidatorHelpers.IsTextLengthValid(slLiquidAssetsValue))
                {
                    validationFailures.Add(new ValidationFailure("SLLiquidAssetsValue", $"Validation failed."));
                }
            }

            // Follows the same rule as the liquid-assets pair: the Value is needed only when its
            // flag is true and the gate is "YES".
            if (slProvideInformationRegarding == "YES" & slInvestmentAssets)
            {
                if (string.IsNullOrEmpty(slInvestmentAssetsValue) || !ValidatorHelpers.IsTextLengthValid(slInvestmentAssetsValue))
                {
                    validationFailures.Add(new ValidationFailure("SLInvestmentAssetsValue", $"Validation failed."));
                }
            }

            // Same flag-then-value rule, applied to the other-assets pair.
            if (slProvideInformationRegarding == "YES" & slOtherAssets)
            {
                if (string.IsNullOrEmpty(slOtherAssetsValue) || !ValidatorHelpers.IsTextLengthValid(slOtherAssetsValue))
                {
                    validationFailures.Add(new ValidationFailure("SLOtherAssetsValue", $"Validation failed."));
                }
            }

            // SLLiquidBankableAssets and SLOwnRealEstate are required under the gate alone.
            // Neither depends on the asset flags above.
            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slLiquidBankableAssets) || !ValidatorHelpers.IsTextLengthValid(slLiquidBankableAssets))
                {
                    validationFailures.Add(new ValidationFailure("SLLiquidBankableAssets", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slOwnRealEstate) || !ValidatorHelpers.IsTextLengthValid(slOwnRealEstate))
                {
                    validationFailures.Add(new ValidationFailure("SLOwnRealEstate", $"Validation failed."));
                }
            }

            // & binds tighter than &&, so this reads as gate && (gate & RealEstate & OwnsSeveral).
            // In effect it needs the gate "YES" and both flags true. Example: with RealEstate true
            // and OwnsSeveral false, SLOwnRealEstateValue is not checked.
            if (slProvideInformationRegarding == "YES" && slProvideInformationRegarding == "YES" & slTotalEstateSecuritiesYesRealEstate & slTotalEstateSecuritiesYesOwnsSeveral)
            {
                if (string.IsNullOrEmpty(slOwnRealEstateValue) || !ValidatorHelpers.IsTextLengthValid(slOwnRealEstateValue))
                {
                    validationFailures.Add(new ValidationFailure("SLOwnRealEstateValue", $"Validation failed."));
                }
            }

            // The income, source, security and liability answers below are required under the
            // gate. The one exception is the "other" source text, which has an extra condition.
            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slRegularNetMonthlyIncome) || !ValidatorHelpers.IsTextLengthValid(slRegularNetMonthlyIncome))
                {
                    validationFailures.Add(new ValidationFailure("SLRegularNetMonthlyIncome", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slPrimarySource) || !ValidatorHelpers.IsTextLengthValid(slPrimarySource))
                {
                    validationFailures.Add(new ValidationFailure("SLPrimarySource", $"Validation failed."));
                }
            }

            // SLPrimarySourceOtherValue is required only when SLPrimarySource is exactly "OTHER"
            // in upper case. Any other source value leaves it unchecked.
            if (slProvideInformationRegarding == "YES" && slPrimarySource == "OTHER")
            {
                if (string.IsNullOrEmpty(slPrimarySourceOtherValue) || !ValidatorHelpers.IsTextLengthValid(slPrimarySourceOtherValue))
                {
                    validationFailures.Add(new ValidationFailure("SLPrimarySourceOtherValue", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slDisposableMonthlyIncome) || !ValidatorHelpers.IsTextLengthValid(slDisposableMonthlyIncome))
                {
                    validationFailures.Add(new ValidationFailure("SLDisposableMonthlyIncome", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slAssessSecurity) || !ValidatorHelpers.IsTextLengthValid(slAssessSecurity))
                {
                    validationFailures.Add(new ValidationFailure("SLAssessSecurity", $"Validation failed."));
                }
            }

            if (slProvideInformationRegarding == "YES")
            {
                if (string.IsNullOrEmpty(slAmountLiabilities) || !ValidatorHelpers.IsTextLengthValid(slAmountLiabilities))
                {
                    validationFailures.Add(new ValidationFailure("SLAmountLiabilities", $"Validation failed."));
                }
            }


            // Wraps every failure gathered above. Callers get a single result that covers all
            // fields, not just the first one that failed.
            return new ValidationResult(validationFailures);
		}
	}
}
