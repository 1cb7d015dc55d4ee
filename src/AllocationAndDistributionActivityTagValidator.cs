/*
 * Validates fund-allocation values in three independent sections: four dedicated funds, an
 * external-and-internal fund, and an EvbeRoEuroSecure fund. Each section runs only when its
 * boolean flag is true. Its mode field then picks the rule: "PERCENT" needs the percent and
 * number-length helpers to pass, and "AMOUNT" needs the positive-value and number-length helpers
 * to pass. Any other mode, or a blank value, adds nothing. All failures go into one list that
 * becomes the returned result.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AllocationAndDistributionActivityTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// Property names read in order by both dedicated-fund loops. Each failing name is reported
        /// under itself, so adding a fifth fund here extends both the PERCENT and the AMOUNT check
        /// at once.
        /// </summary>
        String[] dedicatedFunds = new String[] { "FirstDedicatedFundValue", "SecondDedicatedFundValue", "ThirdDedicatedFundValue", "FourthDedicatedFundValue" };
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            List<ValidationFailure> failures = new List<ValidationFailure>();
            //scope 1
            bool OneOrMoreDedicatedFundStatus = entity.GetValue<bool>("OneOrMoreDedicatedFundStatus");
            if (OneOrMoreDedicatedFundStatus == true)
            {
                //scope 2
                string PercentOrValueStatus = entity.GetValue<string>("OneOrMoreDedicatedFundPercentOrAmount");
                // The mode is compared with ==, which is an exact, case-sensitive match, so
                // "percent" matches neither branch and leaves the funds unchecked.
                if (PercentOrValueStatus == "PERCENT")
                {
                    //scope 3
                    foreach (var param in dedicatedFunds)
                    {
                        string value = entity.GetValue<string>(param);
                        if (!string.IsNullOrEmpty(value))
                        {
                            // The || stops at the first failing helper, so a value gets a single
                            // "is invalid" failure even when both checks would fail. For example,
                            // an out-of-range percent that is also too long adds one entry, not
                            // two.
                            if (!ValidatorHelpers.IsPercentValue(value) || !ValidatorHelpers.IsNumberLengthValid(value))
                            {
                                failures.Add(new ValidationFailure(param, param + " is invalid"));
                            }
                        }

                    }

                }

                // The two branches cannot both run, because one string cannot equal both literals.
                // This branch swaps the percent check for the positive-value check.
                if (PercentOrValueStatus == "AMOUNT")
                {
                    //scope 3
                    foreach (var param in dedicatedFunds)
                    {
                        string value = entity.GetValue<string>(param);
                        if (!string.IsNullOrEmpty(value))
                        {
                            if (!ValidatorHelpers.IsPositiveValue(value) || !ValidatorHelpers.IsNumberLengthValid(value))
                            {
                                failures.Add(new ValidationFailure(param, param + " is invalid"));
                            }
                        }
                     
                    }

                }

            }

            // This section is checked independently of the dedicated-fund flag, so its failures
            // are appended after any from the loops above.
            bool ExternalAndInternalFundStatus = entity.GetValue<bool>("ExternalAndInternalFundStatus");
            if (ExternalAndInternalFundStatus == true) {
                string PercentOrValue = entity.GetValue<string>("ExternalAndInternalFundPercentOrAmount");
                if (PercentOrValue == "PERCENT")
                {
                    string ExternalAndInternalFundValue = entity.GetValue<string>("ExternalAndInternalFundValue");
                    if (!string.IsNullOrEmpty(ExternalAndInternalFundValue))
                    {
                        if (!ValidatorHelpers.IsPercentValue(ExternalAndInternalFundValue) || !ValidatorHelpers.IsNumberLengthValid(ExternalAndInternalFundValue))
                        {
                            failures.Add(new ValidationFailure("ExternalAndInternalFundValue", "ExternalAndInternalFundValue is invalid"));
                        }
                    }
                }

                if (PercentOrValue == "AMOUNT")
                {
                    string ExternalAndInternalFundValue = entity.GetValue<string>("ExternalAndInternalFundValue");
                    if (!string.IsNullOrEmpty(ExternalAndInternalFundValue))
                    {
                        if (!ValidatorHelpers.IsPositiveValue(ExternalAndInternalFundValue) || !ValidatorHelpers.IsNumberLengthValid(ExternalAndInternalFundValue))
                        {
                            failures.Add(new ValidationFailure("ExternalAndInternalFundValue", "ExternalAndInternalFundValue is invalid"));
                        }
                    }

                }
            }

            // Same mode-driven pattern as the section above, applied to the EvbeRoEuroSecureValue
            // property and reported under that name.
            bool EvbeRoEuroSecureStatus = entity.GetValue<bool>("EvbeRoEuroSecureStatus");
            if (EvbeRoEuroSecureStatus == true)
            {
                string PercentOrValue = entity.GetValue<string>("EvbeRoEuroSecurePercentOrAmount");
                if (PercentOrValue == "PERCENT")
                {
                    string ExternalAndInternalFundValue = entity.GetValue<string>("EvbeRoEuroSecureValue");
                    if (!string.IsNullOrEmpty(ExternalAndInternalFundValue))
                    {
                        if (!ValidatorHelpers.IsPercentValue(ExternalAndInternalFundValue) || !ValidatorHelpers.IsNumberLengthValid(ExternalAndInternalFundValue))
                        {
                            failures.Add(new ValidationFailure("EvbeRoEuroSecureValue", "EvbeRoEuroSecureValue is invalid"));
                        }
                    }
                }

                if (PercentOrValue == "AMOUNT")
                {
                    string ExternalAndInternalFundValue = entity.GetValue<string>("EvbeRoEuroSecureValue");
                    if (!string.IsNullOrEmpty(ExternalAndInternalFundValue))
                    {
                        if (!ValidatorHelpers.IsPositiveValue(ExternalAndInternalFundValue) || !ValidatorHelpers.IsNumberLengthValid(ExternalAndInternalFundValue))
                        {
                            failures.Add(new ValidationFailure("EvbeRoEuroSecureValue", "EvbeRoEuroSecureValue is invalid"));
                        }
                    }

                }
            }


            // An empty list means either every flagged section passed or no section flag was true.
            return new ValidationResult(failures);
        }

    }
}
