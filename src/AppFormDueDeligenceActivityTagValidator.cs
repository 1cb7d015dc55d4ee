/*
 * Length-checks the three due diligence free-text fields. Each field is read by property name from
 * the entity, and a failure keyed by that name is added when non-empty text fails
 * ValidatorHelpers.IsTextLengthValid.
 */
using FluentValidation.Results;
using Newtonsoft.Json;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two {
    public class AppFormDueDeligenceActivityTagValidator : ITagSpecificValidator {
        public override ValidationResult IsSatisfiedby(EntityBase entity) {
            var validationErrors = new List<ValidationFailure>();

            foreach (var field in firstPolicyHolderTextFields) {
                var value = JsonHelpers.GetValue<string>(entity, field);
                // Blank values are skipped, so leaving any of these fields empty never produces a
                // failure.
                if (!string.IsNullOrEmpty(value) && !ValidatorHelpers.IsTextLengthValid(value)) {
                    validationErrors.Add(new ValidationFailure(field, "Maximum character exceeded."));
                }
            }

            // No failures gives a valid result.
            return new ValidationResult(validationErrors);
        }

        private readonly string[] firstPolicyHolderTextFields = new string[]
        {
            "DDalphaPlusJointDueDiligenceProvdeMore2",
            "DDalphaPlusJointDueDiligenceProvdeMore3",
            "DDalphaPlusJointDueDiligenceProvdeMore4",
        };
    }
}
