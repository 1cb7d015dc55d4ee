/*
 * Checks that a form entity carries every required process-charges answer and returns a
 * FluentValidation result that lists each failing field. IsSatisfiedby reads thirty string values
 * from the entity by key, then runs a non-empty and text-length check on each one, adding one
 * failure per field that fails. Two fields are checked only when an earlier answer has a specific
 * value: PCother depends on PCcurrencyType and PCFirstISINNumberAddAnother2 depends on
 * PCFirstISINNumberAddAnother. Every check runs even after a failure, so the caller sees all
 * problems at once, not just the first.
 */
using System;
using System.Collections.Generic;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Stateless validator with no fields: everything it needs comes from the entity passed to
    /// IsSatisfiedby, so one instance can be reused across entities.
    /// </summary>
    public class AppProcessChargesLuxTagValidator : ITagSpecificValidator
    {
        #region Public Methods
        /// <summary>
        /// Builds the result in two passes, first reading every value and then testing them in a
        /// fixed order. The returned result holds between zero and thirty failures: 28 fields are
        /// always tested and 2 only conditionally.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // Failures are collected here in the order the checks run below, and that order is the
            // order the caller receives them in.
            var results = new List<ValidationFailure>();

            // Each key string is the exact name under which the value is looked up in the entity
            // and also the property name reported in any failure. Renaming a key here without
            // changing its failure below would make the reported name disagree with the field
            // actually read.
            var PCFinancialManagementChargePercentage = JsonHelpers.GetValue<String>(entity, "PCFinancialManagementChargePercentage");
            var PCCustodyChargePercentage = JsonHelpers.GetValue<String>(entity, "PCCustodyChargePercentage");
            var PCAllInFee = JsonHelpers.GetValue<String>(entity, "PCAllInFee");
            var PCSpecificInstruction = JsonHelpers.GetValue<String>(entity, "PCSpecificInstruction");
            var PCcurrencyType = JsonHelpers.GetValue<String>(entity, "PCcurrencyType");
            var PCother = JsonHelpers.GetValue<String>(entity, "PCother");
            var PCBondMinPercentage = JsonHelpers.GetValue<String>(entity, "PCBondMinPercentage");
            var PCBondMaxPercentage = JsonHelpers.GetValue<String>(entity, "PCBondMaxPercentage");
            var PCEquitiesMinPercentage = JsonHelpers.GetValue<String>(entity, "PCEquitiesMinPercentage");
            var PCEquitiesMaxPercentage = JsonHelpers.GetValue<String>(entity, "PCEquitiesMaxPercentage");
            var PCBondsFundMinPercentage = JsonHelpers.GetValue<String>(entity, "PCBondsFundMinPercentage");
            var PCBondsFundMaxPercentage = JsonHelpers.GetValue<String>(entity, "PCBondsFundMaxPercentage");
            var PCEquityFundMinPercentage = JsonHelpers.GetValue<String>(entity, "PCEquityFundMinPercentage");
            var PCEquityFundMaxPercentage = JsonHelpers.GetValue<String>(entity, "PCEquityFundMaxPercentage");
            var PCMoneyMarketFundMinPercentage = JsonHelpers.GetValue<String>(entity, "PCMoneyMarketFundMinPercentage");
            var PCMoneyMarketFundMaxPercentage = JsonHelpers.GetValue<String>(entity, "PCMoneyMarketFundMaxPercentage");
            var PCHedgeFundMinPercentage = JsonHelpers.GetValue<String>(entity, "PCHedgeFundMinPercentage");
            var PCHedgeFundMaxPercentage = JsonHelpers.GetValue<String>(entity, "PCHedgeFundMaxPercentage");
            var PCCommodityFundMinPercentage = JsonHelpers.GetValue<String>(entity, "PCCommodityFundMinPercentage");
            var PCCommodityFundMaxPercentage = JsonHelpers.GetValue<String>(entity, "PCCommodityFundMaxPercentage");
            var PCPrivateEquityFundMinPercentage = JsonHelpers.GetValue<String>(entity, "PCPrivateEquityFundMinPercentage");
            var PCPrivateEquityFundMaxPercentage = JsonHelpers.GetValue<String>(entity, "PCPrivateEquityFundMaxPercentage");
            var PCRealStateFundMinPercentage = JsonHelpers.GetValue<String>(entity, "PCRealStateFundMinPercentage");
            var PCRealStateFundMaxPercentage = JsonHelpers.GetValue<String>(entity, "PCRealStateFundMaxPercentage");
            var PCCashMinPercentage = JsonHelpers.GetValue<String>(entity, "PCCashMinPercentage");
            var PCCashMaxPercentage = JsonHelpers.GetValue<String>(entity, "PCCashMaxPercentage");
            var PCFirstISINNumberAddAnother = JsonHelpers.GetValue<String>(entity, "PCFirstISINNumberAddAnother");
            var PCFirstISINNumberAddAnother2 = JsonHelpers.GetValue<String>(entity, "PCFirstISINNumberAddAnother2");
            var AddAnotherDedicatedFund = JsonHelpers.GetValue<String>(entity, "AddAnotherDedicatedFund");
            var PCDoesTheInvestment = JsonHelpers.GetValue<String>(entity, "PCDoesTheInvestment");

            // Each required-field check has two parts. Null and empty values fail at once through
            // short-circuit evaluation, so IsTextLengthValid is only ever called with a non-empty
            // string. Only a value that passes both parts adds no failure.
            if (string.IsNullOrEmpty(PCFinancialManagementChargePercentage) || !ValidatorHelpers.IsTextLengthValid(PCFinancialManagementChargePercentage))
            {
                // Every failure carries the same generic message, so the property name is the only
                // thing that tells the caller which field failed.
                results.Add(new ValidationFailure("PCFinancialManagementChargePercentage", "Validation failed.")); 
            }
            if (string.IsNullOrEmpty(PCCustodyChargePercentage) || !ValidatorHelpers.IsTextLengthValid(PCCustodyChargePercentage))
            {
                results.Add(new ValidationFailure("PCCustodyChargePercentage", "Validation failed.")); 
            }
            if (string.IsNullOrEmpty(PCAllInFee) || !ValidatorHelpers.IsTextLengthValid(PCAllInFee))
            {
                results.Add(new ValidationFailure("PCAllInFee", "Validation failed.")); 
            }
            if (string.IsNullOrEmpty(PCSpecificInstruction) || !ValidatorHelpers.IsTextLengthValid(PCSpecificInstruction))
            {
                results.Add(new ValidationFailure("PCSpecificInstruction", "Validation failed.")); 
            }
            // The currency type is tested for presence before it is compared with "OTHER" below.
            // When it is missing, this adds its own failure and the comparison on the next check
            // is simply false.
            if (string.IsNullOrEmpty(PCcurrencyType) || !ValidatorHelpers.IsTextLengthValid(PCcurrencyType))
            {
                results.Add(new ValidationFailure("PCcurrencyType", "Validation failed."));
            }
            // String equality here is exact and case-sensitive, so only "OTHER" triggers the extra
            // check, while "other" or "Other" do not. For example, with PCcurrencyType "OTHER" and
            // PCother empty, one failure is added for PCother. With PCcurrencyType null, one
            // failure is added for PCcurrencyType and PCother is not examined at all.
            if (PCcurrencyType == "OTHER")
            {
                // When the currency is anything other than "OTHER", PCother may be empty or over
                // length without producing a failure.
                if (string.IsNullOrEmpty(PCother) || !ValidatorHelpers.IsTextLengthValid(PCother))
                {
                    results.Add(new ValidationFailure("PCother", "Validation failed."));
                }
            }
            // From here through the cash maximum, ten asset classes each have a min and a max
            // value, and each value gets the same textual check. The values are never parsed as
            // numbers and min is never compared with max, so any non-empty text that passes the
            // length check is accepted for each one.
            if (string.IsNullOrEmpty(PCBondMinPercentage) || !ValidatorHelpers.IsTextLengthValid(PCBondMinPercentage))
            {
                results.Add(new ValidationFailure("PCBondMinPercentage", "Validation failed."));
            }
            if (string.IsNullOrEmpty(PCBondMaxPercentage) || !ValidatorHelpers.IsTextLengthValid(PCBondMaxPercentage))
            {
                results.Add(new ValidationFailure("PCBondMaxPercentage", "Validation failed."));
            }
            if (string.IsNullOrEmpty(PCEquitiesMinPercentage) || !ValidatorHelpers.IsTextLengthValid(PCEquitiesMinPercentage))
            {
                results.Add(new ValidationFailure("PCEquitiesMinPercentage", "Validation failed."));
            }
            if (string.IsNullOrEmpty(PCEquitiesMaxPercentage) || !ValidatorHelpers.IsTextLengthValid(PCEquitiesMaxPercentage))
            {
                results.Add(new ValidationFailure("PCEquitiesMaxPercentage", "Validation failed."));
            }
            if (string.IsNullOrEmpty(PCBondsFundMinPercentage) || !ValidatorHelpers.IsTextLengthValid(PCBondsFundMinPercentage))
            {
                results.Add(new ValidationFailure("PCBondsFundMinPercentage", "Validation failed."));
            }
            if (string.IsNullOrEmpty(PCBondsFundMaxPercentage) || !ValidatorHelpers.IsTextLengthValid(PCBondsFundMaxPercentage))
            {
                results.Add(new ValidationFailure("PCBondsFundMaxPercentage", "Validation failed."));
            }
            if (string.IsNullOrEmpty(PCEquityFundMinPercentage) || !ValidatorHelpers.IsTextLengthValid(PCEquityFundMinPercentage))
            {
                results.Add(new ValidationFailure("PCEquityFundMinPercentage", "Validation failed."));
            }
            if (string.IsNullOrEmpty(PCEquityFundMaxPercentage) || !ValidatorHelpers.IsTextLengthValid(PCEquityFundMaxPercentage))
            {
                results.Add(new ValidationFailure("PCEquityFundMaxPercentage", "Validation failed."));
            }
            if (string.IsNullOrEmpty(PCMoneyMarketFundMinPercentage) || !ValidatorHelpers.IsTextLengthValid(PCMoneyMarketFundMinPercentage))
            {
                results.Add(new ValidationFailure("PCMoneyMarketFundMinPercentage", "Validation failed."));
            }
            if (string.IsNullOrEmpty(PCMoneyMarketFundMaxPercentage) || !ValidatorHelpers.IsTextLengthValid(PCMoneyMarketFundMaxPercentage))
            {
                results.Add(new ValidationFailure("PCMoneyMarketFundMaxPercentage", "Validation failed."));
            }
            if (string.IsNullOrEmpty(PCHedgeFundMinPercentage) || !ValidatorHelpers.IsTextLengthValid(PCHedgeFundMinPercentage))
            {
                results.Add(new ValidationFailure("PCHedgeFundMinPercentage", "Validation failed."));
            }
            if (string.IsNullOrEmpty(PCHedgeFundMaxPercentage) || !ValidatorHelpers.IsTextLengthValid(PCHedgeFundMaxPercentage))
            {
                results.Add(new ValidationFailure("PCHedgeFundMaxPercentage", "Validation failed."));
            }
            if (string.IsNullOrEmpty(PCCommodityFundMinPercentage) || !ValidatorHelpers.IsTextLengthValid(PCCommodityFundMinPercentage))
            {
                results.Add(new ValidationFailure("PCCommodityFundMinPercentage", "Validation failed."));
            }
            if (string.IsNullOrEmpty(PCCommodityFundMaxPercentage) || !ValidatorHelpers.IsTextLengthValid(PCCommodityFundMaxPercentage))
            {
                results.Add(new ValidationFailure("PCCommodityFundMaxPercentage", "Validation failed."));
            }
            if (string.IsNullOrEmpty(PCPrivateEquityFundMinPercentage) || !ValidatorHelpers.IsTextLengthValid(PCPrivateEquityFundMinPercentage))
            {
                results.Add(new ValidationFailure("PCPrivateEquityFundMinPercentage", "Validation failed."));
            }
            if (string.IsNullOrEmpty(PCPrivateEquityFundMaxPercentage) || !ValidatorHelpers.IsTextLengthValid(PCPrivateEquityFundMaxPercentage))
            {
                results.Add(new ValidationFailure("PCPrivateEquityFundMaxPercentage", "Validation failed."));
            }
            if (string.IsNullOrEmpty(PCRealStateFundMinPercentage) || !ValidatorHelpers.IsTextLengthValid(PCRealStateFundMinPercentage))
            {
                results.Add(new ValidationFailure("PCRealStateFundMinPercentage", "Validation failed."));
            }
            if (string.IsNullOrEmpty(PCRealStateFundMaxPercentage) || !ValidatorHelpers.IsTextLengthValid(PCRealStateFundMaxPercentage))
            {
                results.Add(new ValidationFailure("PCRealStateFundMaxPercentage", "Validation failed."));
            }
            if (string.IsNullOrEmpty(PCCashMinPercentage) || !ValidatorHelpers.IsTextLengthValid(PCCashMinPercentage))
            {
                results.Add(new ValidationFailure("PCCashMinPercentage", "Validation failed."));
            }
            if (string.IsNullOrEmpty(PCCashMaxPercentage) || !ValidatorHelpers.IsTextLengthValid(PCCashMaxPercentage))
            {
                results.Add(new ValidationFailure("PCCashMaxPercentage", "Validation failed."));
            }
            // This answer is required in its own right and also decides whether the follow-up
            // field below is needed.
            if (string.IsNullOrEmpty(PCFirstISINNumberAddAnother) || !ValidatorHelpers.IsTextLengthValid(PCFirstISINNumberAddAnother))
            {
                results.Add(new ValidationFailure("PCFirstISINNumberAddAnother", "Validation failed."));
            }
            // Exact, case-sensitive comparison, the same as the currency check. With
            // PCFirstISINNumberAddAnother "YES" and PCFirstISINNumberAddAnother2 empty, failures
            // come only from the second field. With "NO", or any other value, the second field is
            // ignored.
            if (PCFirstISINNumberAddAnother == "YES")
            {
                // The second ISIN field is only required once the first answer opts in. Its
                // emptiness is never reported otherwise.
                if (string.IsNullOrEmpty(PCFirstISINNumberAddAnother2) || !ValidatorHelpers.IsTextLengthValid(PCFirstISINNumberAddAnother2))
                {
                    results.Add(new ValidationFailure("PCFirstISINNumberAddAnother2", "Validation failed."));
                }
            }
            // Unlike the ISIN pair, this value is checked unconditionally, and no other field in
            // this method depends on its answer.
            if (string.IsNullOrEmpty(AddAnotherDedicatedFund) || !ValidatorHelpers.IsTextLengthValid(AddAnotherDedicatedFund))
            {
                results.Add(new ValidationFailure("AddAnotherDedicatedFund", "Validation failed."));
            }
            // Last check in the sequence, so a failure here is always the final entry in the list.
            if (string.IsNullOrEmpty(PCDoesTheInvestment) || !ValidatorHelpers.IsTextLengthValid(PCDoesTheInvestment))
            {
                results.Add(new ValidationFailure("PCDoesTheInvestment", "Validation failed."));
            }
            // The FluentValidation result treats an empty list as valid. A fully answered entity
            // therefore produces a valid result, and any single missing field makes it invalid,
            // with that field named in Errors.
            return new ValidationResult(results);
        }
        #endregion
    }
}
