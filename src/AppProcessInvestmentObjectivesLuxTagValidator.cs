/*
 * Validates the investment-objectives section. Six answers are required outright, and each needs
 * non-empty text that passes ValidatorHelpers.IsTextLengthValid. Two follow-up fields become
 * required only when their parent answer holds a specific literal. OIObjectInvestment equal to
 * "OTHER" demands OIObjectInvestmentOtherValue, and OIInvestmentRestrictions equal to "YES"
 * demands OIInvestmentRestrictionsOtherValue. Every check runs, failures build up in one list
 * keyed by field name, and that list becomes the returned ValidationResult.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Core;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AppProcessInvestmentObjectivesLuxTagValidator : ITagSpecificValidator
    {
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var validationFailures = new List<ValidationFailure>();
            // All eight values are read as strings up front; the follow-up values are fetched even
            // when their parent answer leaves them unchecked.
            var investmentObjectives = JsonHelpers.GetValue<string>(entity,"OIObjectInvestment");
            var investmentObjectivesPolicyOther = JsonHelpers.GetValue<string>(entity,"OIObjectInvestmentOtherValue");
            var investmentInvestmentRestrictions = JsonHelpers.GetValue<string>(entity,"OIInvestmentRestrictions");
            var investmentInvestmentRestrictionsOtherValue = JsonHelpers.GetValue<string>(entity, "OIInvestmentRestrictionsOtherValue");
            var investmentOIInvestmentHorizon = JsonHelpers.GetValue<string>(entity,"OIInvestmentHorizon");
            var investmentOIRiskTolerance = JsonHelpers.GetValue<string>(entity,"OIRiskTolerance");
            var investmentOMaximumRealisedLoss = JsonHelpers.GetValue<string>(entity,"OIMaximumRealisedLoss");
            var investmentOPolicyholderReact = JsonHelpers.GetValue<string>(entity,"OIPolicyholderReact");
            

            if (string.IsNullOrEmpty(investmentObjectives) || !ValidatorHelpers.IsTextLengthValid(investmentObjectives))
            {
                validationFailures.Add(new ValidationFailure("OIObjectInvestment", "Validation failed."));
            }

            // The match is ordinal and case-sensitive, so "Other" or "other" does not trigger the
            // follow-up. A null or empty parent, already reported above, never equals "OTHER", so
            // in that case no extra failure is added for the follow-up.
            if (investmentObjectives == "OTHER")
            {
                if (string.IsNullOrEmpty(investmentObjectivesPolicyOther) ||
                    !ValidatorHelpers.IsTextLengthValid(investmentObjectivesPolicyOther))
                {
                    validationFailures.Add(new ValidationFailure("OIObjectInvestmentOtherValue", "Validation failed."));
                }
            }

            if (string.IsNullOrEmpty(investmentInvestmentRestrictions) ||
                !ValidatorHelpers.IsTextLengthValid(investmentInvestmentRestrictions))
            {
                validationFailures.Add(new ValidationFailure("OIInvestmentRestrictions", "Validation failed."));
            }

            // Same pattern for restrictions: only the exact value "YES" makes
            // OIInvestmentRestrictionsOtherValue required, while "NO", null or any other text
            // leaves it unchecked.
            if (investmentInvestmentRestrictions == "YES")
            {
                if (string.IsNullOrEmpty(investmentInvestmentRestrictionsOtherValue) ||
                    !ValidatorHelpers.IsTextLengthValid(investmentInvestmentRestrictionsOtherValue) )
                {
                    validationFailures.Add(new ValidationFailure("OIInvestmentRestrictionsOtherValue", "Validation failed."));
                }
            }


            // The remaining four answers have no condition and are checked in this order, which is
            // also the order in which their failures appear in the result.
            if (string.IsNullOrEmpty(investmentOIInvestmentHorizon) || !ValidatorHelpers.IsTextLengthValid(investmentOIInvestmentHorizon))
            {
                validationFailures.Add(new ValidationFailure("OIInvestmentHorizon", "Validation failed."));
            }

            if (string.IsNullOrEmpty(investmentOIRiskTolerance) || !ValidatorHelpers.IsTextLengthValid(investmentOIRiskTolerance))
            {
                validationFailures.Add(new ValidationFailure("OIRiskTolerance", "Validation failed."));
            }

            if (string.IsNullOrEmpty(investmentOMaximumRealisedLoss) || !ValidatorHelpers.IsTextLengthValid(investmentOMaximumRealisedLoss))
            {
                validationFailures.Add(new ValidationFailure("OIMaximumRealisedLoss", "Validation failed."));
            }

            if (string.IsNullOrEmpty(investmentOPolicyholderReact) || !ValidatorHelpers.IsTextLengthValid(investmentOPolicyholderReact))
            {
                validationFailures.Add(new ValidationFailure("OIPolicyholderReact", "Validation failed."));
            }

            // Example: OIObjectInvestment set to "OTHER" with an empty other value, and every
            // remaining answer valid, yields a single failure, for OIObjectInvestmentOtherValue.
            return new ValidationResult(validationFailures);
        }
    }
}
