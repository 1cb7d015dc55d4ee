/*
 * Checks the death-benefit section of an entity. For each of options Two through Five, when the
 * option's boolean flag is true, its paired text value must be non-empty and pass
 * ValidatorHelpers.IsTextLengthValid. DBSeveralLivesInsured must pass the same test whatever the
 * flags say. Every field is read through JsonHelpers.GetValue before any check runs, and each rule
 * then adds at most one ValidationFailure keyed by the field name. No rule returns early, so all
 * failing fields are reported together in the single ValidationResult built at the end.
 */
using FluentValidation.Results;
using Newtonsoft.Json.Linq;
using ObvaRen.Genesis.Framework.PDS.Constants;
using ObvaRen.Genesis.Framework.PDS.Core;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AppProcessDeathBenefitLuxTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// Example: OptionTwo true with an empty OptionTwoValue, OptionThree false with an empty
        /// OptionThreeValue, and a DBSeveralLivesInsured that passes. The result is exactly one
        /// failure, for DBChangeOfDeathBenefitOptionTwoValue, because the empty value under the
        /// false flag is never inspected.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var validationFailures = new List<ValidationFailure>();
            var dbChangeOfDeathBenefitOptionOne =
                JsonHelpers.GetValue<bool>(entity, "DBChangeOfDeathBenefitOptionOne");
            var dbChangeOfDeathBenefitOptionTwo =
                JsonHelpers.GetValue<bool>(entity, "DBChangeOfDeathBenefitOptionTwo");
            // Value strings are fetched on every call but are only examined inside their flag's
            // branch, so a value left behind under an unset flag has no effect on the result.
            var dbchangeOfDeathBenefitOptionTwoValue = JsonHelpers.GetValue<string>(entity, "DBChangeOfDeathBenefitOptionTwoValue");

            var dbChangeOfDeathBenefitOptionThree =
                JsonHelpers.GetValue<bool>(entity, "DBChangeOfDeathBenefitOptionThree");
            var dbChangeOfDeathBenefitOptionThreeValue = JsonHelpers.GetValue<string>(entity, "DBChangeOfDeathBenefitOptionThreeValue");

            var dbChangeOfDeathBenefitOptionFour =
                JsonHelpers.GetValue<bool>(entity, "DBChangeOfDeathBenefitOptionFour");
            var dbChangeOfDeathBenefitOptionFourValue = JsonHelpers.GetValue<string>(entity, "DBChangeOfDeathBenefitOptionFourValue");

            var dbChangeOfDeathBenefitOptionFive =
                JsonHelpers.GetValue<bool>(entity, "DBChangeOfDeathBenefitOptionFive");
            var dbChangeOfDeathBenefitOptionFiveValue = JsonHelpers.GetValue<string>(entity, "DBChangeOfDeathBenefitOptionFiveValue");

            var dbseveralLivesInsured = JsonHelpers.GetValue<string>(entity, "DBSeveralLivesInsured");


            // The flag is tested first, and string.IsNullOrEmpty short-circuits the ||, so
            // IsTextLengthValid is only ever called with non-empty text.
            if (dbChangeOfDeathBenefitOptionTwo)
            {
                if (string.IsNullOrEmpty(dbchangeOfDeathBenefitOptionTwoValue) ||
                    !ValidatorHelpers.IsTextLengthValid(dbchangeOfDeathBenefitOptionTwoValue))
                {
                    validationFailures.Add(new ValidationFailure("DBChangeOfDeathBenefitOptionTwoValue",
                        "Validation failed."));
                }
            }

            if (dbChangeOfDeathBenefitOptionThree)
            {
                if (string.IsNullOrEmpty(dbChangeOfDeathBenefitOptionThreeValue) ||
                    !ValidatorHelpers.IsTextLengthValid(dbChangeOfDeathBenefitOptionThreeValue))
                {
                    validationFailures.Add(new ValidationFailure("DBChangeOfDeathBenefitOptionThreeValue",
                        "Validation failed."));
                }
            }

            if (dbChangeOfDeathBenefitOptionFour)
            {
                if (string.IsNullOrEmpty(dbChangeOfDeathBenefitOptionFourValue) ||
                    !ValidatorHelpers.IsTextLengthValid(dbChangeOfDeathBenefitOptionFourValue)) 
                {
                    validationFailures.Add(new ValidationFailure("DBChangeOfDeathBenefitOptionFourValue",
                        "Validation failed."));
                }
            }

            if (dbChangeOfDeathBenefitOptionFive)
            {
                if (string.IsNullOrEmpty(dbChangeOfDeathBenefitOptionFiveValue) ||
                    !ValidatorHelpers.IsTextLengthValid(dbChangeOfDeathBenefitOptionFiveValue))
                {
                    validationFailures.Add(new ValidationFailure("DBChangeOfDeathBenefitOptionFiveValue",
                        "Validation failed."));
                }
            }

            // Unlike the option values, this field is required on every call and has no flag in
            // front of it.
            if (string.IsNullOrEmpty(dbseveralLivesInsured) || !ValidatorHelpers.IsTextLengthValid(dbseveralLivesInsured))
            {
                validationFailures.Add(new ValidationFailure("DBSeveralLivesInsured",
                    "Validation failed."));
            }

           
            // Under FluentValidation the result counts as valid only when this list is still
            // empty.
            return new ValidationResult(validationFailures);
        }
    }
}
