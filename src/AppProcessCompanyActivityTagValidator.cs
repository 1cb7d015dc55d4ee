/*
 * Checks the company section of an application and its legal representatives. Company text fields,
 * the first representative's fields and the first representative's birth date are always checked.
 * The second representative, whose names end in R2, is checked only when CompanyActivityAddAnother
 * is exactly "YES". Blank values pass, and all failures are returned together.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AppProcessCompanyActivityTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// This list already holds some R2 fields, such as the address and signature ones, so those
        /// are length-checked even when no second representative is added.
        /// </summary>
        String[] textFields = new string[] { "CompanyActivityActivity", "CompanyActivityTurnover", "CompanyActivityNumberOfEmployees", "CompanyActivityPrincipalShareholders",
                                            "CompanyActivityStreetNameAndNumber", "CompanyActivityPostcodeAndTownCity", "CompanyActivityExtentOfPowerOfSignature",
                                            "CompanyActivityStreetNameAndNumberR2", "CompanyActivityPostcodeAndTownCityR2", "CompanyActivityExtentOfPowerOfSignatureR2",
                                            "CompanyActivityGiinReporting", "CompanyActivityGiinParticipating", "CompanyActivityGiinRegistered", "CompanyActivityGiinSponsored",
                                            "CompanyActivityGiinExempt" };
        /// <summary>
        /// The first representative's list is checked unconditionally, while its R2 counterpart
        /// below depends on the add-another choice. Both lists get the same length-only test.
        /// </summary>
        String[] textRequiredFieldsForFirstLegalRepresentative = new string[] { "CompanyActivitySurname", "CompanyActivityFirstName", "CompanyActivityCountry", "CompanyActivityNationality" };
        String[] textRequiredFieldsForSecondLegalRepresentative = new string[] { "CompanyActivitySurnameR2", "CompanyActivityFirstNameR2", "CompanyActivityCountryR2", "CompanyActivityNationalityR2" };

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
            foreach (var param in textRequiredFieldsForFirstLegalRepresentative)
            {
                string value = entity.GetValue<string>(param);
                if (!string.IsNullOrEmpty(value) && !ValidatorHelpers.IsTextLengthValid(value))
                {
                    failures.Add(new ValidationFailure(param, "Maximum character exceeded."));
                }
            }

            // The date is read as a string and passed to the date helper only when non-empty, so a
            // missing date adds no failure.
            string CompanyActivityDateOfBirth = entity.GetValue<string>("CompanyActivityDateOfBirth");
            if (!string.IsNullOrEmpty(CompanyActivityDateOfBirth) && !ValidatorHelpers.IsValidDate(CompanyActivityDateOfBirth))
            {
                failures.Add(new ValidationFailure("CompanyActivityDateOfBirth", "Invalid Date."));
            }

            string CompanyActivityAddAnother = entity.GetValue<string>("CompanyActivityAddAnother");
            // Any value other than the exact string YES, including null or "yes", skips every R2
            // check in this block.
            if(CompanyActivityAddAnother == "YES")
            {
                foreach (var param in textRequiredFieldsForSecondLegalRepresentative)
                {
                    string value = entity.GetValue<string>(param);
                    if (!string.IsNullOrEmpty(value) && !ValidatorHelpers.IsTextLengthValid(value))
                    {
                        failures.Add(new ValidationFailure(param, "Maximum character exceeded."));
                    }
                }


                string CompanyActivityDateOfBirthR2 = entity.GetValue<string>("CompanyActivityDateOfBirthR2");
                if (!string.IsNullOrEmpty(CompanyActivityDateOfBirthR2) && !ValidatorHelpers.IsValidDate(CompanyActivityDateOfBirthR2))
                {
                    failures.Add(new ValidationFailure("CompanyActivityDateOfBirthR2", "Invalid Date."));
                }
            }

            // The result is valid when no field in the lists that apply failed.
            return new ValidationResult(failures);
        }
    }
}
