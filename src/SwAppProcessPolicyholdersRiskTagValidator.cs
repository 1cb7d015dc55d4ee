/*
 * Validates the policyholder risk-profile and suitability answers. IsSatisfiedby reads the fields
 * and checks the risk profile and the additional-info answer against fixed lists, then checks the
 * suitability confirmation. Follow-up fields are required only when an earlier answer makes them
 * apply. All comparisons are exact, case-sensitive string matches, and every failure is collected
 * rather than returned early.
 */
using FluentValidation.Results;
using Helpers;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class SwAppProcessPolicyholdersRiskTagValidator : ITagSpecificValidator
    {
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var failures = new List<ValidationFailure>();

            var suitabilitysection = JsonHelpers.GetValue<string>(entity, "PHRSuitabilitySection");
            var additionalinfo = JsonHelpers.GetValue<string>(entity, "PHRSuitabilitySectionAdditionalInfo");
            var additionalinfovalue = JsonHelpers.GetValue<string>(entity, "PHRSuitabilitySectionAdditionalInfoValue");

            var isconfirmationsuitability = JsonHelpers.GetValue<string>(entity, "PHRIsConfirmationSuitability");
            var unsuitablerisk = JsonHelpers.GetValue<bool>(entity, "PHRConfirmationSuitabilityUnsuitableRisk");
            var unsuitabletype = JsonHelpers.GetValue<bool>(entity, "PHRConfirmationSuitabilityUnsuitableType");
            var unsuitablepurpose = JsonHelpers.GetValue<bool>(entity, "PHRConfirmationSuitabilityUnsuitablePurpose");
            var unsuitablefrequency = JsonHelpers.GetValue<bool>(entity, "PHRConfirmationSuitabilityUnsuitableFrequency");
            var unsuitableradiosize = JsonHelpers.GetValue<bool>(entity, "PHRConfirmationSuitabilityUnsuitableRadioSize");
            var unsuitablesizeother = JsonHelpers.GetValue<bool>(entity, "PHRConfirmationSuitabilityUnsuitableSizeOther");
            var unsuitablevalue = JsonHelpers.GetValue<string>(entity, "PHRConfirmationSuitabilityUnsuitableValue");
            var issuitabilityconfirmation = JsonHelpers.GetValue<string>(entity, "PHRIsSuitabilityConfirmation");
            var suitabilityconfirmation = JsonHelpers.GetValue<string>(entity, "PHRConfirmationSuitability");


            var YesNoValues = new List<string> { "YES", "NO" };
            var YesNoValues1 = new List<string> { "Yes", "No" };
            var YesNoValues2 = new List<string> { "yes", "no" };
            // These are the allowed values for the list checks. Because of the trailing-space
            // entries, "Conservative " and "suitable " pass as well as the unpadded forms, while
            // any other spacing or casing fails.
            var PHRSuitabilitySection = new List<string> { "Conservative", "Conservative ", "Balanced", "Dynamic" };
            var PHRIsSuitabilityConfirmation = new List<string> { "suitable", "suitable ", "unsuitable" };
            var PHRIsSuitabilityConfirmationMOre = new List<string> { "To Persue the investment", "To Persue the investment ", "Not to Persue the investment" };

            if (!PHRSuitabilitySection.Contains(suitabilitysection))
            {
                failures.Add(new ValidationFailure("PHRSuitabilitySection", "Validation failed."));
            }

            if (!YesNoValues.Contains(additionalinfo))
            {
                failures.Add(new ValidationFailure("PHRSuitabilitySectionAdditionalInfo", "Validation failed."));
            }

            // Only the exact text "YES" makes the explanation mandatory. With "NO" the value is
            // not checked, and with an invalid answer only the failure above is reported.
            if(additionalinfo == "YES")
            {
                if (string.IsNullOrEmpty(additionalinfovalue) || !ValidatorHelpers.IsTextLengthValid(additionalinfovalue))
                {
                    failures.Add(new ValidationFailure("PHRSuitabilitySectionAdditionalInfoValue", "Validation failed."));
                }
            }

            if (!PHRIsSuitabilityConfirmation.Contains(issuitabilityconfirmation))
            {
                failures.Add(new ValidationFailure("PHRIsSuitabilityConfirmation", "Validation failed."));
            }

            // The free-text reason is needed only when the other-size box is ticked and the
            // confirmation is exactly "unsuitable". Ticking the box alongside "suitable" requires
            // nothing.
            if(unsuitablesizeother == true && issuitabilityconfirmation == "unsuitable")
            {
                if (string.IsNullOrEmpty(unsuitablevalue) || !ValidatorHelpers.IsTextLengthValid(unsuitablevalue))
                {
                    failures.Add(new ValidationFailure("PHRConfirmationSuitabilityUnsuitableValue", "Validation failed."));
                }
            }

            // An unsuitable rating requires a decision from the pursue list. For example,
            // "unsuitable" with "Not to Persue the investment" passes, while a suitable rating
            // skips this check even if PHRConfirmationSuitability is empty.
            if (issuitabilityconfirmation =="unsuitable")
            {
                if (!PHRIsSuitabilityConfirmationMOre.Contains(suitabilityconfirmation))
                {
                    failures.Add(new ValidationFailure("PHRConfirmationSuitability", "Validation failed."));
                }
            }

            return new ValidationResult(failures);
        }
    }
}
