/*
 * Checks the policyholder-authorisation fields for two parties; the second party's property names
 * carry a 2nd suffix. Text fields get a length check, phone and email fields get both a format
 * check and a length check, and blank values are skipped. All failures end up in one returned
 * result.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AppProcessAuthorisationActivityTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// The first party's names come first and their 2nd-suffixed counterparts follow, so one
        /// loop checks both parties and reports failures in that order.
        /// </summary>
        String[] textFields = new string[] { "PHAthirdPartyName","PHAsurname","PHAfirstName","PHAstreetName","PHApostcode","PHACountry","PHAintermediaryNo","PHAthirdPartyName2nd",
                                             "PHAsurname2nd","PHAfirstName2nd","PHAstreetName2nd","PHApostcode2nd","PHACountry2nd","PHAintermediaryNo2nd" };
        String[] phoneNumbers = new string[] { "PHAtelephone", "PHAtelephone2nd" };
        String[] emailAddresses = new string[] { "PHAeMail", "PHAeMail2nd" };

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            List<ValidationFailure> failures = new List<ValidationFailure>();
            foreach (var param in textFields)
            {
                string value = entity.GetValue<string>(param);
                if (!string.IsNullOrEmpty(value) && !ValidatorHelpers.IsTextLengthValid(value))
                {
                    failures.Add(new ValidationFailure(param, "Maximum character exceeded."));
                }
            }
            // A phone or email can add two failures, because format and length are tested in
            // separate ifs rather than one combined condition.
            foreach (var param in phoneNumbers)
            {
                string value = entity.GetValue<string>(param);
                if (!string.IsNullOrEmpty(value))
                {
                    if (!ValidatorHelpers.IsValidPhoneNumber(value))
                    {
                        failures.Add(new ValidationFailure(param, "Invalid Phone Number."));
                    }
                    if (!ValidatorHelpers.IsLengthValid(value))
                    {
                        failures.Add(new ValidationFailure(param, "Maximum digit exceeded."));
                    }
                }
            }
            foreach (var param in emailAddresses)
            {
                string value = entity.GetValue<string>(param);
                if (!string.IsNullOrEmpty(value))
                {
                    if (!ValidatorHelpers.IsValidEmail(value))
                    {
                        failures.Add(new ValidationFailure(param, "Invalid email address."));
                    }
                    if (!ValidatorHelpers.IsLengthValid(value))
                    {
                        failures.Add(new ValidationFailure(param, "Maximum character exceeded."));
                    }
                }
            }
            // The result is valid only when none of the three loops added a failure.
            return new ValidationResult(failures);
        }
    }
}
