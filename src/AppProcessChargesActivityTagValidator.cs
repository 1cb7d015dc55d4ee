/*
 * Checks the charges and asset-allocation section. Text fields are checked for length and every
 * percentage field goes through the percent and digit-length helpers. At least one asset category
 * must then have both its minimum and maximum percentage filled. The category count is kept in a
 * field that is reset on each call, and all failures are returned together.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AppProcessChargesActivityTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// Counts the asset categories with both bounds filled in the current call. It is zeroed at
        /// the start of IsSatisfiedby so a previous call's count does not carry over.
        /// </summary>
        private int counter = 0;
        String[] textFields = new string[] { "PCAllInFee", "PCSpecificInstruction", "PCother","PCFirstISINNumber","PCFirstISINName" };
        String[] pecentFields = new string[] { "PCFinancialManagementChargePercentage", "PCCustodyChargePercentage", "PCBondMinPercentage", "PCBondMaxPercentage", "PCEquitiesMinPercentage",
                                               "PCEquitiesMaxPercentage","PCBondsFundMinPercentage","PCBondsFundMaxPercentage","PCEquityFundMinPercentage","PCEquityFundMaxPercentage",
                                               "PCMoneyMarketFundMinPercentage","PCMoneyMarketFundMaxPercentage","PCHedgeFundMinPercentage","PCHedgeFundMaxPercentage",
                                               "PCCommodityFundMinPercentage","PCCommodityFundMaxPercentage","PCPrivateEquityFundMinPercentage","PCPrivateEquityFundMaxPercentage",
                                               "PCRealStateFundMinPercentage","PCRealStateFundMaxPercentage","PCCashMinPercentage","PCCashMaxPercentage", "PCFirstISINPercentage"};
        string[] assetCategories = new string[] { "PCBond", "PCEquities", "PCBondsFund", "PCEquityFund", "PCMoneyMarketFund", "PCHedgeFund", "PCCommodityFund", "PCPrivateEquityFund", "PCRealStateFund", "PCCash" };

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            List<ValidationFailure> failures = new List<ValidationFailure>();
            counter = 0;
            foreach (var param in textFields)
            {
                string value = entity.GetValue<string>(param);
                if(!string.IsNullOrEmpty(value) && !ValidatorHelpers.IsTextLengthValid(value))
                {
                    failures.Add(new ValidationFailure(param, "Maximum character exceeded."));
                }
            }
            foreach (var param in pecentFields)
            {
                string value = entity.GetValue<string>(param);
                if(!string.IsNullOrEmpty(value))
                {
                    if (!ValidatorHelpers.IsPercentValue(value))
                    {
                        failures.Add(new ValidationFailure(param, "Percent should be 0 to 100."));
                    }
                    if (!ValidatorHelpers.IsNumberLengthValid(value))
                    {
                        failures.Add(new ValidationFailure(param, "Maximum digit exceeded."));
                    }
                }
            }
            // Property names are built from the category prefix, so PCBond reads
            // PCBondMinPercentage and PCBondMaxPercentage, the same names the percent loop above
            // has already checked.
            foreach (var asset in assetCategories)
            {
                string minPercentage = entity.GetValue<string>(asset + "MinPercentage");
                string maxPercentage = entity.GetValue<string>(asset + "MaxPercentage");
                // A category counts only when both bounds are non-empty. A min without a max adds
                // nothing here, and the two values are not compared with each other.
                if (!string.IsNullOrEmpty(minPercentage) && !string.IsNullOrEmpty(maxPercentage))
                {
                    counter++;
                }
            }
            // With zero complete categories, one failure is added under the label "Pecent Fields"
            // rather than under a property name.
            if(counter == 0)
            {
                failures.Add(new ValidationFailure("Pecent Fields", "Please fill at least one asset catagory."));
            }
                return new ValidationResult(failures);
        }
    }
}
