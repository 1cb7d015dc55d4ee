/*
 * Checks the beneficiary clause of an application. It first rejects having both the
 * specific-beneficiary and professional-origin flags set. When professional origin is set, it
 * walks up to four beneficiaries whose property names differ only by a suffix, checking text
 * lengths, a percentage and a birth or incorporation date. The loan fields at the end are checked
 * whatever the flags say.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AppProcessBeneficiaryClauseActivityTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// Index i picks the suffix for beneficiary i. The empty string leaves the first
        /// beneficiary's names plain, e.g. BCCountry for the first and BCCountry2nd for the second.
        /// </summary>
        String[] suffix = new string[] { "", "2nd", "3rd", "4th" };
        String[] textFieldsForBeneficiary = new string[] { "BCFirstBeneficiaryRank", "BCRelation", "BCFirstBeneficiaryRelationToPolicyholder", "BCFirstBeneficiarySubsidiaryBeneficiary" };
        String[] textRequiredFieldsForBeneficiary = new string[] { "BCFirstBeneficiaryNameOrCorporateName", "BCFirstBeneficiaryFirstName", "BCFirstBeneficiaryStreetNameAndNumber", "BCFirstBeneficiaryPostcodeAndTownOrCity", "BCCountry", "BCFirstBeneficiaryBirthPlace" };
        String[] otherTextFields = new string[] { "BCLoadNameAndAddress", "BCPurposeOfTheLoan" };

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            List<ValidationFailure> failures = new List<ValidationFailure>();
            bool spec = entity.GetValue<bool>("BCSpecificBeneficiary");
            bool prof = entity.GetValue<bool>("BCProfessionalOrigin");

            // Having both flags set adds one failure but does not stop the method, so the
            // professional-origin checks below still run.
            if (spec && prof)
            {
                failures.Add(new ValidationFailure("BCSpecificBeneficiary & BCProfessionalOrigin", "Select only one."));
            }

            if (prof)
            {
                for (int i = 0; i < 4; i++)
                {
                    string value = "YES";
                    // The first beneficiary is always checked because value starts as YES. Later
                    // ones read the previous add-another flag through suffix[i-1]: for i = 1 that
                    // is BCAddAnotherBeneficiary, and for i = 2 it is BCAddAnotherBeneficiary2nd.
                    if (i != 0)
                    {
                        value = entity.GetValue<string>("BCAddAnotherBeneficiary" + suffix[i-1]);
                    }
                    // Only the flag just before each beneficiary matters. A NO for the second
                    // skips the second, but the third is still checked if
                    // BCAddAnotherBeneficiary2nd is YES.
                    if (value == "YES")
                    {
                        foreach (var param in textFieldsForBeneficiary)
                        {
                            string nameOfCountry = entity.GetValue<string>(param + suffix[i]);
                            if (!string.IsNullOrEmpty(nameOfCountry) && !ValidatorHelpers.IsTextLengthValid(nameOfCountry))
                            {
                                failures.Add(new ValidationFailure(param + suffix[i], "Maximum character exceeded."));
                            }
                        }

                        // These fields get the same length-only test as the loop above, so a blank
                        // value here adds no failure.
                        foreach (var param in textRequiredFieldsForBeneficiary)
                        {
                            string nameOfCountry = entity.GetValue<string>(param + suffix[i]);
                            if (!string.IsNullOrEmpty(nameOfCountry) && !ValidatorHelpers.IsTextLengthValid(nameOfCountry))
                            {
                                failures.Add(new ValidationFailure(param + suffix[i], "Maximum character exceeded."));
                            }
                        }

                        string percentage = entity.GetValue<string>("BCFirstBeneficiaryPercentage" + suffix[i]);
                        if (!string.IsNullOrEmpty(percentage))
                        {
                            if (!ValidatorHelpers.IsPercentValue(percentage))
                            {
                                failures.Add(new ValidationFailure("BCFirstBeneficiaryPercentage" + suffix[i], "Percent should be 0 to 100."));
                            }
                            // Percent and length failures are independent, so a bad percentage can
                            // add two entries under the same suffixed name.
                            if (!ValidatorHelpers.IsNumberLengthValid(percentage))
                            {
                                failures.Add(new ValidationFailure("BCFirstBeneficiaryPercentage" + suffix[i], "Maximum digit exceeded."));
                            }
                        }

                        string date = entity.GetValue<string>("BCFirstBeneficiaryBirthOrIncorporationDate" + suffix[i]);
                        if (!string.IsNullOrEmpty(date) && !ValidatorHelpers.IsValidDate(date))
                        {
                            failures.Add(new ValidationFailure("BCFirstBeneficiaryBirthOrIncorporationDate" + suffix[i], "Invalid Date."));
                        }
                    }
                }
            }
            foreach (var param in otherTextFields)
            {
                string nameOfCountry = entity.GetValue<string>(param);
                if (!string.IsNullOrEmpty(nameOfCountry) && !ValidatorHelpers.IsTextLengthValid(nameOfCountry))
                {
                    failures.Add(new ValidationFailure(param, "Maximum character exceeded."));
                }
            }

            return new ValidationResult(failures);
        }
    }
}
