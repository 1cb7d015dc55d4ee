/*
 * Checks the politically-exposed-person section of an application entity and returns every problem
 * it finds as one FluentValidation result. IsSatisfiedby reads all flags and text fields first,
 * then requires at least one of four checkboxes to be ticked. Each ticked role flag (policyholder,
 * beneficial owner, relative) opens its own block of required fields. The blocks are independent,
 * so ticking two roles collects failures from both. No check stops early; failures build up in one
 * list, which is empty when the entity passes.
 */
using FluentValidation.Results;
using Helpers;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class SwAppProcessPEPTagValidator : ITagSpecificValidator
    {
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // Collects every failure; nothing below returns early, so a caller sees all missing
            // fields at once.
            var failures = new List<ValidationFailure>();

            // All values are read before any check, including fields of roles that are not ticked;
            // those values are not looked at later. The date of birth is read as a DateTime rather
            // than text and has its own helper check below.
            var PEP = JsonHelpers.GetValue<bool>(entity, "KYCNoPEP");
            var policyholder = JsonHelpers.GetValue<bool>(entity, "KYCPEPIsPolicyholder");
            var applicablespecifyfirst = JsonHelpers.GetValue<string>(entity, "ApplicableSpecifyFirst");
            var policyholderduration = JsonHelpers.GetValue<string>(entity, "KYCPEPPolicyholderDuration");
            var policyholdercountry = JsonHelpers.GetValue<string>(entity, "KYCPEPPolicyholderCountry");
            var policyholderorganisation = JsonHelpers.GetValue<string>(entity, "KYCPEPPolicyholderOrganisation");
            var beneficialowner = JsonHelpers.GetValue<bool>(entity, "KYCPEPIsBeneficialOwner");
            var applicablespecifysecond = JsonHelpers.GetValue<string>(entity, "ApplicableSpecifySecond");
            var beneficialownerduration = JsonHelpers.GetValue<string>(entity, "KYCPEPBeneficialOwnerDuration");
            var beneficialownercountry = JsonHelpers.GetValue<string>(entity, "KYCPEPBeneficialOwnerCountry");
            var beneficialownerorganisation = JsonHelpers.GetValue<string>(entity, "KYCPEPBeneficialOwnerOrganisation");
            var relative = JsonHelpers.GetValue<bool>(entity, "KYCPEPIsRelative");
            var applicablespecifyfifth = JsonHelpers.GetValue<string>(entity, "ApplicableSpecifyFifth");
            var politicallyexposedpersonduration = JsonHelpers.GetValue<string>(entity, "KYCPoliticallyExposedPersonDuration");
            var politicallyexposedpersoncountry = JsonHelpers.GetValue<string>(entity, "KYCPoliticallyExposedPersonCountry");
            var politicallyexposedpersonorganisation = JsonHelpers.GetValue<string>(entity, "KYCPoliticallyExposedPersonOrganisation");
            var politicallyexposedpersonfirstname = JsonHelpers.GetValue<string>(entity, "KYCPoliticallyExposedPersonFirstName");
            var politicallyexposedpersondob = JsonHelpers.GetValue<DateTime>(entity, "KYCPoliticallyExposedPersondateOfBirth");
            var politicallyexposedpersonnationality = JsonHelpers.GetValue<string>(entity, "KYCPoliticallyExposedPersonNationality");
            var politicallyexposedpersonrelationship = JsonHelpers.GetValue<string>(entity, "KYCPoliticallyExposedPersonRelationship");



            var YesNoValues = new List<string> { "YES", "NO" };
            var YesNoValues1 = new List<string> { "Yes", "No" };
            var YesNoValues2 = new List<string> { "yes", "no" };

            // KYCNoPEP counts as one of the four choices. An entity with only KYCNoPEP true passes
            // this check and, with the three role flags false, skips every block below. The
            // failure names all four fields in one comma-joined string instead of adding one
            // failure per field.
            if (PEP == false && policyholder == false && beneficialowner == false && relative == false)
            {
                failures.Add(new ValidationFailure("KYCNoPEP, KYCPEPIsPolicyholder, KYCPEPIsBeneficialOwner, KYCPEPIsRelative", "Validation failed, Please atleast check one"));
            }
            // Policyholder role: the first specify field plus duration, country and organisation
            // must each be non-empty and pass the helper's length check. A null or empty value
            // fails on the first test without calling the helper.
            if (policyholder)
            {
                if (string.IsNullOrEmpty(applicablespecifyfirst) || !ValidatorHelpers.IsTextLengthValid(applicablespecifyfirst))
                {
                    failures.Add(new ValidationFailure("ApplicableSpecifyFirst", "Validation failed."));
                }

                if (string.IsNullOrEmpty(policyholderduration) || !ValidatorHelpers.IsTextLengthValid(policyholderduration))
                {
                    failures.Add(new ValidationFailure("KYCPEPPolicyholderDuration", "Validation failed."));
                }

                if (string.IsNullOrEmpty(policyholdercountry) || !ValidatorHelpers.IsTextLengthValid(policyholdercountry))
                {
                    failures.Add(new ValidationFailure("KYCPEPPolicyholderCountry", "Validation failed."));
                }

                if (string.IsNullOrEmpty(policyholderorganisation) || !ValidatorHelpers.IsTextLengthValid(policyholderorganisation))
                {
                    failures.Add(new ValidationFailure("KYCPEPPolicyholderOrganisation", "Validation failed."));
                }
            }


            // The beneficial-owner role mirrors the policyholder block, using the second specify
            // field and the beneficial-owner duration, country and organisation.
            if (beneficialowner)
            {
                if (string.IsNullOrEmpty(applicablespecifysecond) || !ValidatorHelpers.IsTextLengthValid(applicablespecifysecond))
                {
                    failures.Add(new ValidationFailure("ApplicableSpecifySecond", "Validation failed."));

                }

                if (string.IsNullOrEmpty(beneficialownerduration) || !ValidatorHelpers.IsTextLengthValid(beneficialownerduration))
                {
                    failures.Add(new ValidationFailure("KYCPEPBeneficialOwnerDuration", "Validation failed."));
                }

                if (string.IsNullOrEmpty(beneficialownercountry) || !ValidatorHelpers.IsTextLengthValid(beneficialownercountry))
                {
                    failures.Add(new ValidationFailure("KYCPEPBeneficialOwnerCountry", "Validation failed."));
                }

                if (string.IsNullOrEmpty(beneficialownerorganisation) || !ValidatorHelpers.IsTextLengthValid(beneficialownerorganisation))
                {
                    failures.Add(new ValidationFailure("KYCPEPBeneficialOwnerOrganisation", "Validation failed."));

                }
            }


            // The relative role needs the most data: the fifth specify field, the same duration,
            // country and organisation triple, and the person's first name, date of birth,
            // nationality and relationship. For example, a relative entry with every text field
            // filled but a date rejected by the helper yields exactly one failure, keyed
            // KYCPoliticallyExposedPersondateOfBirth.
            if (relative)
            {
                if (string.IsNullOrEmpty(applicablespecifyfifth) || !ValidatorHelpers.IsTextLengthValid(applicablespecifyfifth))
                {
                    failures.Add(new ValidationFailure("ApplicableSpecifyFifth", "Validation failed."));
                }

                if (string.IsNullOrEmpty(politicallyexposedpersonduration) || !ValidatorHelpers.IsTextLengthValid(politicallyexposedpersonduration))
                {
                    failures.Add(new ValidationFailure("KYCPoliticallyExposedPersonDuration", "Validation failed."));
                }

                if (string.IsNullOrEmpty(politicallyexposedpersoncountry) || !ValidatorHelpers.IsTextLengthValid(politicallyexposedpersoncountry))
                {
                    failures.Add(new ValidationFailure("KYCPoliticallyExposedPersonCountry", "Validation failed."));
                }

                if (string.IsNullOrEmpty(politicallyexposedpersonorganisation) || !ValidatorHelpers.IsTextLengthValid(politicallyexposedpersonorganisation))
                {
                    failures.Add(new ValidationFailure("KYCPoliticallyExposedPersonOrganisation", "Validation failed."));
                }


                if (string.IsNullOrEmpty(politicallyexposedpersonfirstname) || !ValidatorHelpers.IsTextLengthValid(politicallyexposedpersonfirstname))
                {
                    failures.Add(new ValidationFailure("KYCPoliticallyExposedPersonFirstName", "Validation failed."));
                }

                // The date gets no separate emptiness test; whatever value GetValue produced is
                // judged only by IsValidDateTime.
                if (!ValidatorHelpers.IsValidDateTime(politicallyexposedpersondob))
                {
                    failures.Add(new ValidationFailure("KYCPoliticallyExposedPersondateOfBirth", "Validation failed."));
                }

                if (string.IsNullOrEmpty(politicallyexposedpersonnationality) || !ValidatorHelpers.IsTextLengthValid(politicallyexposedpersonnationality))
                {
                    failures.Add(new ValidationFailure("KYCPoliticallyExposedPersonNationality", "Validation failed."));
                }

                if (string.IsNullOrEmpty(politicallyexposedpersonrelationship) || !ValidatorHelpers.IsTextLengthValid(politicallyexposedpersonrelationship))
                {
                    failures.Add(new ValidationFailure("KYCPoliticallyExposedPersonRelationship", "Validation failed."));
                }
            }




            // An empty failure list gives a result with no errors, which FluentValidation reports
            // as valid.
            return new ValidationResult(failures);
        }
    }
}
