/*
 * Checks an entity's suitability answers. Two text values are always required, and three more are
 * required depending on a "YES" answer or two bool flags. Each failure is keyed by the value's
 * name. All checks run and add to one list, which is returned as a ValidationResult.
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
	/// <JsonReferenceTagName>AppProcessPolicyholdersRiskLux</JsonReferenceTagName>
	///</Summary>

	public class AppProcessPolicyholdersRiskLuxTagValidator : ITagSpecificValidator
	{
		public override ValidationResult IsSatisfiedby(EntityBase entity)
		{
			List<ValidationFailure> validationFailures = new List<ValidationFailure>();

            string phrSuitabilitySection = JsonHelpers.GetValue<string>(entity, "PHRSuitabilitySection");
            string phrSuitabilitySectionAdditionalInfo = JsonHelpers.GetValue<string>(entity, "PHRSuitabilitySectionAdditionalInfo");
            string phrSuitabilitySectionAdditionalInfoValue = JsonHelpers.GetValue<string>(entity, "PHRSuitabilitySectionAdditionalInfoValue");
            // Both bools are used only as conditions. PHRIsConfirmationSuitability being true
            // switches off the two confirmation checks at the end.
            bool phrconfirmationSuitabilityUnsuitableSizeOther = JsonHelpers.GetValue<bool>(entity, "PHRConfirmationSuitabilityUnsuitableSizeOther");
            string phrconfirmationSuitabilityUnsuitableValue = JsonHelpers.GetValue<string>(entity, "PHRConfirmationSuitabilityUnsuitableValue");
            string phrconfirmationSuitability = JsonHelpers.GetValue<string>(entity, "PHRConfirmationSuitability");
            bool phrIsConfirmationSuitability = JsonHelpers.GetValue<bool>(entity, "PHRIsConfirmationSuitability");

            // These two checks have no condition. A null, empty or length-rejected value fails for
            // any entity.
            if (string.IsNullOrEmpty(phrSuitabilitySection) || !ValidatorHelpers.IsTextLengthValid(phrSuitabilitySection))
            {
                validationFailures.Add(new ValidationFailure("PHRSuitabilitySection", $"Validation failed."));
            }

            if (string.IsNullOrEmpty(phrSuitabilitySectionAdditionalInfo) || !ValidatorHelpers.IsTextLengthValid(phrSuitabilitySectionAdditionalInfo))
            {
                validationFailures.Add(new ValidationFailure("PHRSuitabilitySectionAdditionalInfo", $"Validation failed."));
            }

            // Ordinal, case-sensitive match. The detail text is required only when the answer is
            // exactly "YES".
            if (phrSuitabilitySectionAdditionalInfo == "YES")
            {
                if (string.IsNullOrEmpty(phrSuitabilitySectionAdditionalInfoValue) || !ValidatorHelpers.IsTextLengthValid(phrSuitabilitySectionAdditionalInfoValue))
                {
                    validationFailures.Add(new ValidationFailure("PHRSuitabilitySectionAdditionalInfoValue", $"Validation failed."));
                }
            }

            // Example: if the Other flag is true and PHRIsConfirmationSuitability is false, the
            // unsuitable-value text is required. If PHRIsConfirmationSuitability is true, the text
            // is skipped even when the flag is set.
            if (phrconfirmationSuitabilityUnsuitableSizeOther && !phrIsConfirmationSuitability)
            {
                if (string.IsNullOrEmpty(phrconfirmationSuitabilityUnsuitableValue) || !ValidatorHelpers.IsTextLengthValid(phrconfirmationSuitabilityUnsuitableValue))
                {
                    validationFailures.Add(new ValidationFailure("PHRConfirmationSuitabilityUnsuitableValue", $"Validation failed."));
                }
            }

            // The confirmation text is required whenever PHRIsConfirmationSuitability is false,
            // including when that key yields the default false.
            if (!phrIsConfirmationSuitability)
            {
                if (string.IsNullOrEmpty(phrconfirmationSuitability) || !ValidatorHelpers.IsTextLengthValid(phrconfirmationSuitability))
                {
                    validationFailures.Add(new ValidationFailure("PHRConfirmationSuitability", $"Validation failed."));
                }
            }


            return new ValidationResult(validationFailures);
		}
	}
}
