/*
 * Checks the investment-choice section of an application. Twenty of the internal collective fund
 * values are treated as text and only length-checked. The other fund values, including the
 * remaining internal collective fund ones, go through the percent and digit-length helpers. The
 * free-text strategy field has its own fixed limit of 1000 characters instead of the text-length
 * helper. Blank values pass every check, and failures come back in one FluentValidation result.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AppProcessChoiceActivityTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// The internal collective fund values are split by number. Numbers 1 to 4, 7 to 10, 13 to
        /// 16, 19 to 22 and 25 to 28 are text, while 5, 6, 11, 12 and the other pairs between those
        /// ranges are in the percent list below.
        /// </summary>
        String[] textFields = new string[] { "PChoiceInternalCollectiveFundsValue1",
                                        "PChoiceInternalCollectiveFundsValue2","PChoiceInternalCollectiveFundsValue3",
                                        "PChoiceInternalCollectiveFundsValue4","PChoiceInternalCollectiveFundsValue7","PChoiceInternalCollectiveFundsValue8","PChoiceInternalCollectiveFundsValue9",
                                        "PChoiceInternalCollectiveFundsValue10","PChoiceInternalCollectiveFundsValue13","PChoiceInternalCollectiveFundsValue14",
                                        "PChoiceInternalCollectiveFundsValue15","PChoiceInternalCollectiveFundsValue16","PChoiceInternalCollectiveFundsValue19","PChoiceInternalCollectiveFundsValue20","PChoiceInternalCollectiveFundsValue21",
                                        "PChoiceInternalCollectiveFundsValue22","PChoiceInternalCollectiveFundsValue25","PChoiceInternalCollectiveFundsValue26","PChoiceInternalCollectiveFundsValue27",
                                        "PChoiceInternalCollectiveFundsValue28"};
        /// <summary>
        /// Each name here is read as a string and validated as a percentage, so a value that fails
        /// both helpers yields two failures under the same name.
        /// </summary>
        String[] pecentFields = new string[] { "PChoiceDiversifiedFundValue1",
                                        "PChoiceDiversifiedFundValue2","PChoiceDiversifiedFundValue3","PChoiceDiversifiedFundValue4","PChoiceDiversifiedFundValue5","PChoiceDiversifiedFundValue6","PChoiceDiversifiedFundValue7","PChoiceDiversifiedFundValue8","PChoiceDiversifiedFundValue9",
                                        "PChoiceDiversifiedFundValue10","PChoiceDiversifiedFundValue11","PChoiceDiversifiedFundValue12","PChoiceDiversifiedFundValue13","PChoiceEquitiesFundValue1",
                                        "PChoiceEquitiesFundValue2","PChoiceEquitiesFundValue3","PChoiceEquitiesFundValue4","PChoiceEquitiesFundValue5",
                                        "PChoiceEquitiesFundValue6","PChoiceEquitiesFundValue7","PChoiceEquitiesFundValue8","PChoiceEquitiesFundValue9",
                                        "PChoiceEquitiesFundValue10","PChoiceEquitiesFundValue11","PChoiceEquitiesFundValue12",
                                        "PChoiceEquitiesFundValue13","PChoiceEquitiesFundValue14","PChoiceEquitiesFundValue15","PChoiceEquitiesFundValue16","PChoiceEquitiesFundValue17","PChoiceEquitiesFundValue18","PChoiceEquitiesFundValue19","PChoiceEquitiesFundValue20",
                                        "PChoiceEquitiesFundValue21","PChoiceEquitiesFundValue21","PChoiceEquitiesFundValue22","PChoiceEquitiesFundValue23",
                                        "PChoiceMonetaryFundValue1","PChoiceMonetaryFundValue2","PChoiceMonetaryFundValue3",
                                        "PChoiceBondsFundValue1","PChoiceBondsFundValue2","PChoiceBondsFundValue3","PChoiceBondsFundValue4",
                                        "PChoiceBondsFundValue5","PChoiceBondsFundValue6","PChoiceBondsFundValue7","PChoiceBondsFundValue8","PChoiceBondsFundValue9","PChoiceBondsFundValue10","PChoiceBondsFundValue11","PChoiceBondsFundValue12","PChoiceAlternativeFundValue1",
                                        "PChoiceAlternativeFundValue2","PChoiceInternalCollectiveFundsValue5","PChoiceInternalCollectiveFundsValue6","PChoiceInternalCollectiveFundsValue11",
                                        "PChoiceInternalCollectiveFundsValue12","PChoiceInternalCollectiveFundsValue17","PChoiceInternalCollectiveFundsValue18","PChoiceInternalCollectiveFundsValue23",
                                        "PChoiceInternalCollectiveFundsValue24","PChoiceInternalCollectiveFundsValue29","PChoiceInternalCollectiveFundsValue30"};

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            List<ValidationFailure> failures = new List<ValidationFailure>();
            foreach (var param in textFields)
            {
                string value = entity.GetValue<string>(param);
                // Because of the empty test, a form that fills none of these fields passes this
                // loop with no failures.
                if (!string.IsNullOrEmpty(value) && !ValidatorHelpers.IsTextLengthValid(value))
                {
                    failures.Add(new ValidationFailure(param, "Maximum character exceeded."));
                }
            }
            foreach (var param in pecentFields)
            {
                string value = entity.GetValue<string>(param);
                if (!string.IsNullOrEmpty(value))
                {
                    // The percent and digit-length checks are separate ifs run in that order, so
                    // when both fail the range message comes before the length message.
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

            string PChoiceTheChosenInvestmentStrategy = entity.GetValue<string>("PChoiceTheChosenInvestmentStrategy");
            // Length is compared directly: 1000 characters passes and 1001 adds a failure,
            // whatever limit the text-length helper uses elsewhere.
            if(!string.IsNullOrEmpty(PChoiceTheChosenInvestmentStrategy) && PChoiceTheChosenInvestmentStrategy.Length > 1000)
            {
                failures.Add(new ValidationFailure("PChoiceTheChosenInvestmentStrategy", "Maximum character exceeded."));
            }
            // The result lists text failures first, then percentage failures, then the strategy
            // failure.
            return new ValidationResult(failures);
        }
    }
}
