/*
 * Length-checks the two optional loan or pledge text fields and adds one "Maximum character
 * exceeded." failure for each field that is present and fails ValidatorHelpers.IsTextLengthValid.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Collections.Generic;

namespace ObvaRen.TagValidators.Series.Two
{
    public class LoanGuaranteeActivityTagValidator : ITagSpecificValidator
    {
        private readonly string[] textFields = { "NameAndAddressOfTheLendingInstitution", "PurposeOfTheLoanOrPledge" };
        
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            List<ValidationFailure> failures = new List<ValidationFailure>();

            var textFieldsToValidate = textFields;
            foreach (var field in textFieldsToValidate)
            {
                string value = JsonHelpers.GetValue<string>(entity, field);
                // Empty or missing fields are skipped, so neither field is required and an entity
                // without them passes.
                if (!string.IsNullOrEmpty(value) && !ValidatorHelpers.IsTextLengthValid(value))
                {
                    failures.Add(new ValidationFailure(field, "Maximum character exceeded."));
                }
            }

            return new ValidationResult(failures);
        }
    }

}
