/*
 * Checks one entity's company-activity section: up to four representatives and a FATCA
 * classification block. Every field is read from the entity up front through JsonHelpers.GetValue,
 * and then a flat series of independent checks runs. Each failed check adds a ValidationFailure
 * keyed by the field's name, with a generic message, and all of them are returned together in one
 * ValidationResult. Whether later fields are required depends on a chain of flags:
 * CompanyActivityAddAnother, then IfLegal and the 2nd flag, then the 3rd flag. The FATCA block
 * branches on FATCAEntityClassification and, for financial institutions, on
 * FATCAFinancialInstitutions.
 */
using System;
using System.Collections.Generic;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Declares no fields of its own. Everything a check needs is read from the entity into locals
    /// on each call to IsSatisfiedby.
    /// </summary>
    public class AppProcessCompanyActivityLux : ITagSpecificValidator
    {
        /// <summary>
        /// No check returns early, so every problem is reported in one pass. An entity with a
        /// missing surname and a missing country gets two failures, in the order the checks appear
        /// below.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // The failure list starts empty. If no check adds to it, the ValidationResult built at
            // the end has no errors and reports IsValid as true.
            List<ValidationFailure> failures = new();

            // All values are fetched before any check runs, including values that only matter
            // under a condition. The order of these reads has no effect; only the order of the
            // checks below decides the order of the failures.
            var companyactivitysurname = JsonHelpers.GetValue<string>(entity, "CompanyActivitySurname");
            var companyactivityfirstname = JsonHelpers.GetValue<string>(entity, "CompanyActivityFirstName");
            var companyactivitystreetnameandnumber = JsonHelpers.GetValue<string>(entity, "CompanyActivityStreetNameAndNumber");
            var companyactivitypostcodeandtowncity = JsonHelpers.GetValue<string>(entity, "CompanyActivityPostcodeAndTownCity");
            var companyactivitycountry = JsonHelpers.GetValue<string>(entity, "CompanyActivityCountry");
            // The date is read as a DateTime value, not a string. The date checks below call
            // IsValidDate without any emptiness test, so whether an absent date fails depends on
            // what GetValue returns and what IsValidDate accepts.
            var companyactivitydateofbirth = JsonHelpers.GetValue<DateTime>(entity, "CompanyActivityDateOfBirth");
            var companyactivitynationality = JsonHelpers.GetValue<string>(entity, "CompanyActivityNationality");
            var companyactivityextentofpowerofsignature = JsonHelpers.GetValue<string>(entity, "CompanyActivityExtentOfPowerOfSignature");
            var companyactivityaddanother = JsonHelpers.GetValue<string>(entity, "CompanyActivityAddAnother");
            var companyactivitysurnamer2 = JsonHelpers.GetValue<string>(entity, "CompanyActivitySurnameR2");
            var companyactivityfirstnamer2 = JsonHelpers.GetValue<string>(entity, "CompanyActivityFirstNameR2");
            var companyactivitystreetnameandnumberr2 = JsonHelpers.GetValue<string>(entity, "CompanyActivityStreetNameAndNumberR2");
            var companyactivitypostcodeandtowncityr2 = JsonHelpers.GetValue<string>(entity, "CompanyActivityPostcodeAndTownCityR2");
            var companyactivitycountryr2 = JsonHelpers.GetValue<string>(entity, "CompanyActivityCountryR2");
            var companyactivitydateofbirthr2 = JsonHelpers.GetValue<DateTime>(entity, "CompanyActivityDateOfBirthR2");
            var companyactivitynationalityr2 = JsonHelpers.GetValue<string>(entity, "CompanyActivityNationalityR2");
            var companyactivityextentofpowerofsignaturer2 = JsonHelpers.GetValue<string>(entity, "CompanyActivityExtentOfPowerOfSignatureR2");
            var companyactivityaddanotherlegalrepresentative2nd = JsonHelpers.GetValue<string>(entity, "CompanyActivityAddAnotherLegalRepresentative2nd");
            var companyactivitysurname3rd = JsonHelpers.GetValue<string>(entity, "CompanyActivitySurname3rd");
            var companyactivityfirstname3rd = JsonHelpers.GetValue<string>(entity, "CompanyActivityFirstName3rd");
            var companyactivitystreetnameandnumber3rd = JsonHelpers.GetValue<string>(entity, "CompanyActivityStreetNameAndNumber3rd");
            var companyactivitypostcodeandtowncity3rd = JsonHelpers.GetValue<string>(entity, "CompanyActivityPostcodeAndTownCity3rd");
            var companyactivitycountry3rd = JsonHelpers.GetValue<string>(entity, "CompanyActivityCountry3rd");
            var companyactivitydateofbirth3rd = JsonHelpers.GetValue<DateTime>(entity, "CompanyActivityDateOfBirth3rd");
            var companyactivitynationality3rd = JsonHelpers.GetValue<string>(entity, "CompanyActivityNationality3rd");
            var companyactivityextentofpowerofsignature3rd = JsonHelpers.GetValue<string>(entity, "CompanyActivityExtentOfPowerOfSignature3rd");
            var companyactivityaddanotherlegalrepresentative3rd = JsonHelpers.GetValue<string>(entity, "CompanyActivityAddAnotherLegalRepresentative3rd");
            var companyactivitysurname4th = JsonHelpers.GetValue<string>(entity, "CompanyActivitySurname4th");
            var companyactivityfirstname4th = JsonHelpers.GetValue<string>(entity, "CompanyActivityFirstName4th");
            var companyactivitystreetnameandnumber4th = JsonHelpers.GetValue<string>(entity, "CompanyActivityStreetNameAndNumber4th");
            var companyactivitypostcodeandtowncity4th = JsonHelpers.GetValue<string>(entity, "CompanyActivityPostcodeAndTownCity4th");
            var companyactivitycountry4th = JsonHelpers.GetValue<string>(entity, "CompanyActivityCountry4th");
            var companyactivitydateofbirth4th = JsonHelpers.GetValue<DateTime>(entity, "CompanyActivityDateOfBirth4th");
            var companyactivitynationality4th = JsonHelpers.GetValue<string>(entity, "CompanyActivityNationality4th");
            var companyactivityextentofpowerofsignature4th = JsonHelpers.GetValue<string>(entity, "CompanyActivityExtentOfPowerOfSignature4th");
            // The FATCA fields are independent of the representative flags. They are checked after
            // all the representative checks, whatever those flags hold.
            var fatcaentityclassification = JsonHelpers.GetValue<string>(entity, "FATCAEntityClassification");
            var fatcafinancialinstitutions = JsonHelpers.GetValue<string>(entity, "FATCAFinancialInstitutions");
            var companyactivitygiinreporting = JsonHelpers.GetValue<string>(entity, "CompanyActivityGiinReporting");
            var companyactivitygiinparticipating = JsonHelpers.GetValue<string>(entity, "CompanyActivityGiinParticipating");
            var companyactivitygiinregistered = JsonHelpers.GetValue<string>(entity, "CompanyActivityGiinRegistered");
            var companyactivitygiinsponsored = JsonHelpers.GetValue<string>(entity, "CompanyActivityGiinSponsored");
            var fatcanonfinancialentity = JsonHelpers.GetValue<string>(entity, "FATCANonFinancialEntity");
            // This flag is read from the key "IfLegal", with no CompanyActivity prefix. Only the
            // exact value "LEGAL_TRUE" makes the 2nd flag and the third and fourth
            // representatives' fields required.
            var companyactivityiflegal = JsonHelpers.GetValue<string>(entity, "IfLegal");

            // Required text pattern: a null or empty value fails, and a non-empty value fails when
            // IsTextLengthValid rejects it. Because || short-circuits, IsTextLengthValid is only
            // ever called with a non-empty string.
            if (string.IsNullOrEmpty(companyactivitysurname) || !ValidatorHelpers.IsTextLengthValid(companyactivitysurname))
            {
                failures.Add(new ValidationFailure("CompanyActivitySurname", "Validation failed."));
            }

            // Optional text pattern: because of the &&, a null or empty first name passes, and
            // only a value that is present is length-checked. For example, "" gives no failure,
            // while a value IsTextLengthValid rejects gives one failure.
            if (!string.IsNullOrEmpty(companyactivityfirstname) && !ValidatorHelpers.IsTextLengthValid(companyactivityfirstname))
            {
                failures.Add(new ValidationFailure("CompanyActivityFirstName", "Validation failed."));
            }

            if (string.IsNullOrEmpty(companyactivitystreetnameandnumber) || !ValidatorHelpers.IsTextLengthValid(companyactivitystreetnameandnumber))
            {
                failures.Add(new ValidationFailure("CompanyActivityStreetNameAndNumber", "Validation failed."));
            }

            if (string.IsNullOrEmpty(companyactivitypostcodeandtowncity) || !ValidatorHelpers.IsTextLengthValid(companyactivitypostcodeandtowncity))
            {
                failures.Add(new ValidationFailure("CompanyActivityPostcodeAndTownCity", "Validation failed."));
            }

            if (string.IsNullOrEmpty(companyactivitycountry) || !ValidatorHelpers.IsTextLengthValid(companyactivitycountry))
            {
                failures.Add(new ValidationFailure("CompanyActivityCountry", "Validation failed."));
            }

            // The first representative's date of birth is checked unconditionally, the same as the
            // other first-representative fields.
            if (!ValidatorHelpers.IsValidDate(companyactivitydateofbirth))
            {
                failures.Add(new ValidationFailure("CompanyActivityDateOfBirth", "Validation failed."));
            }

            if (string.IsNullOrEmpty(companyactivitynationality) || !ValidatorHelpers.IsTextLengthValid(companyactivitynationality))
            {
                failures.Add(new ValidationFailure("CompanyActivityNationality", "Validation failed."));
            }

            if (string.IsNullOrEmpty(companyactivityextentofpowerofsignature) || !ValidatorHelpers.IsTextLengthValid(companyactivityextentofpowerofsignature))
            {
                failures.Add(new ValidationFailure("CompanyActivityExtentOfPowerOfSignature", "Validation failed."));
            }

            // The AddAnother flag is itself required, whatever its value. Only its exact content
            // decides whether the second representative is checked.
            if (string.IsNullOrEmpty(companyactivityaddanother) || !ValidatorHelpers.IsTextLengthValid(companyactivityaddanother))
            {
                failures.Add(new ValidationFailure("CompanyActivityAddAnother", "Validation failed."));
            }

            // == on strings is an ordinal, case-sensitive comparison. Only the exact text "YES"
            // makes the second representative required; "yes" or "NO" pass the presence check
            // above but skip every R2 check.
            if (companyactivityaddanother == "YES")
            {
                if (string.IsNullOrEmpty(companyactivitysurnamer2) || !ValidatorHelpers.IsTextLengthValid(companyactivitysurnamer2))
                {
                    failures.Add(new ValidationFailure("CompanyActivitySurnameR2", "Validation failed."));
                }
            }

            // Same optional pattern as the first representative's first name: the R2 first name is
            // length-checked only when AddAnother is "YES" and a value is present.
            if (companyactivityaddanother == "YES" && !string.IsNullOrEmpty(companyactivityfirstnamer2) && !ValidatorHelpers.IsTextLengthValid(companyactivityfirstnamer2))
            {
                failures.Add(new ValidationFailure("CompanyActivityFirstNameR2", "Validation failed."));
            }

            if (companyactivityaddanother == "YES")
            {
                if (string.IsNullOrEmpty(companyactivitystreetnameandnumberr2) || !ValidatorHelpers.IsTextLengthValid(companyactivitystreetnameandnumberr2))
                {
                    failures.Add(new ValidationFailure("CompanyActivityStreetNameAndNumberR2", "Validation failed."));
                }
            }

            if (companyactivityaddanother == "YES")
            {
                if (string.IsNullOrEmpty(companyactivitypostcodeandtowncityr2) || !ValidatorHelpers.IsTextLengthValid(companyactivitypostcodeandtowncityr2))
                {
                    failures.Add(new ValidationFailure("CompanyActivityPostcodeAndTownCityR2", "Validation failed."));
                }
            }

            if (companyactivityaddanother == "YES")
            {
                if (string.IsNullOrEmpty(companyactivitycountryr2) || !ValidatorHelpers.IsTextLengthValid(companyactivitycountryr2))
                {
                    failures.Add(new ValidationFailure("CompanyActivityCountryR2", "Validation failed."));
                }
            }

            // The R2 date is validated only when AddAnother is exactly "YES". Otherwise any value
            // in CompanyActivityDateOfBirthR2 is ignored.
            if (companyactivityaddanother == "YES" && !ValidatorHelpers.IsValidDate(companyactivitydateofbirthr2))
            {
                failures.Add(new ValidationFailure("CompanyActivityDateOfBirthR2", "Validation failed."));
            }

            if (companyactivityaddanother == "YES")
            {
                if (string.IsNullOrEmpty(companyactivitynationalityr2) || !ValidatorHelpers.IsTextLengthValid(companyactivitynationalityr2))
                {
                    failures.Add(new ValidationFailure("CompanyActivityNationalityR2", "Validation failed."));
                }
            }

            if (companyactivityaddanother == "YES")
            {
                if (string.IsNullOrEmpty(companyactivityextentofpowerofsignaturer2) || !ValidatorHelpers.IsTextLengthValid(companyactivityextentofpowerofsignaturer2))
                {
                    failures.Add(new ValidationFailure("CompanyActivityExtentOfPowerOfSignatureR2", "Validation failed."));
                }
            }

            // The 2nd-representative flag is required only when AddAnother is "YES" and IfLegal is
            // "LEGAL_TRUE". Every later condition repeats both of these tests, so a "YES" in this
            // flag has no effect unless both hold.
            if (companyactivityaddanother == "YES" && companyactivityiflegal == "LEGAL_TRUE")
            {
                if (string.IsNullOrEmpty(companyactivityaddanotherlegalrepresentative2nd) || !ValidatorHelpers.IsTextLengthValid(companyactivityaddanotherlegalrepresentative2nd))
                {
                    failures.Add(new ValidationFailure("CompanyActivityAddAnotherLegalRepresentative2nd", "Validation failed."));
                }
            }

            // The third representative is required only when all three flags match exactly. For
            // example, with AddAnother "YES", IfLegal "LEGAL_TRUE" and the 2nd flag "NO", the R2
            // fields and the 2nd flag are checked, but none of the 3rd or 4th fields are.
            if (companyactivityaddanother == "YES" && companyactivityiflegal == "LEGAL_TRUE" && companyactivityaddanotherlegalrepresentative2nd == "YES")
            {
                if (string.IsNullOrEmpty(companyactivitysurname3rd) || !ValidatorHelpers.IsTextLengthValid(companyactivitysurname3rd))
                {
                    failures.Add(new ValidationFailure("CompanyActivitySurname3rd", "Validation failed."));
                }
            }

            // The optional pattern again: the third first name fails only when it is present and
            // rejected, and only under the full third-representative gate.
            if (companyactivityaddanother == "YES" && companyactivityiflegal == "LEGAL_TRUE" && companyactivityaddanotherlegalrepresentative2nd == "YES" && !string.IsNullOrEmpty(companyactivityfirstname3rd) && !ValidatorHelpers.IsTextLengthValid(companyactivityfirstname3rd))
            {
                failures.Add(new ValidationFailure("CompanyActivityFirstName3rd", "Validation failed."));
            }

            if (companyactivityaddanother == "YES" && companyactivityiflegal == "LEGAL_TRUE" && companyactivityaddanotherlegalrepresentative2nd == "YES")
            {
                if (string.IsNullOrEmpty(companyactivitystreetnameandnumber3rd) || !ValidatorHelpers.IsTextLengthValid(companyactivitystreetnameandnumber3rd))
                {
                    failures.Add(new ValidationFailure("CompanyActivityStreetNameAndNumber3rd", "Validation failed."));
                }
            }

            if (companyactivityaddanother == "YES" && companyactivityiflegal == "LEGAL_TRUE" && companyactivityaddanotherlegalrepresentative2nd == "YES")
            {
                if (string.IsNullOrEmpty(companyactivitypostcodeandtowncity3rd) || !ValidatorHelpers.IsTextLengthValid(companyactivitypostcodeandtowncity3rd))
                {
                    failures.Add(new ValidationFailure("CompanyActivityPostcodeAndTownCity3rd", "Validation failed."));
                }
            }

            if (companyactivityaddanother == "YES" && companyactivityiflegal == "LEGAL_TRUE" && companyactivityaddanotherlegalrepresentative2nd == "YES")
            {
                if (string.IsNullOrEmpty(companyactivitycountry3rd) || !ValidatorHelpers.IsTextLengthValid(companyactivitycountry3rd))
                {
                    failures.Add(new ValidationFailure("CompanyActivityCountry3rd", "Validation failed."));
                }
            }

            // The third date of birth shares the third-representative gate, with the date test
            // folded into the same condition.
            if (companyactivityaddanother == "YES" && companyactivityiflegal == "LEGAL_TRUE" && companyactivityaddanotherlegalrepresentative2nd == "YES" && !ValidatorHelpers.IsValidDate(companyactivitydateofbirth3rd))
            {
                failures.Add(new ValidationFailure("CompanyActivityDateOfBirth3rd", "Validation failed."));
            }

            if (companyactivityaddanother == "YES" && companyactivityiflegal == "LEGAL_TRUE" && companyactivityaddanotherlegalrepresentative2nd == "YES")
            {
                if (string.IsNullOrEmpty(companyactivitynationality3rd) || !ValidatorHelpers.IsTextLengthValid(companyactivitynationality3rd))
                {
                    failures.Add(new ValidationFailure("CompanyActivityNationality3rd", "Validation failed."));
                }
            }

            if (companyactivityaddanother == "YES" && companyactivityiflegal == "LEGAL_TRUE" && companyactivityaddanotherlegalrepresentative2nd == "YES")
            {
                if (string.IsNullOrEmpty(companyactivityextentofpowerofsignature3rd) || !ValidatorHelpers.IsTextLengthValid(companyactivityextentofpowerofsignature3rd))
                {
                    failures.Add(new ValidationFailure("CompanyActivityExtentOfPowerOfSignature3rd", "Validation failed."));
                }
            }

            // The 3rd flag is required under the same gate as the third representative's fields.
            // This flag in turn decides whether the fourth representative is checked.
            if (companyactivityaddanother == "YES" && companyactivityiflegal == "LEGAL_TRUE" && companyactivityaddanotherlegalrepresentative2nd == "YES")
            {
                if (string.IsNullOrEmpty(companyactivityaddanotherlegalrepresentative3rd) || !ValidatorHelpers.IsTextLengthValid(companyactivityaddanotherlegalrepresentative3rd))
                {
                    failures.Add(new ValidationFailure("CompanyActivityAddAnotherLegalRepresentative3rd", "Validation failed."));
                }
            }

            // The fourth representative needs all four conditions together: AddAnother "YES",
            // IfLegal "LEGAL_TRUE", the 2nd flag "YES" and the 3rd flag "YES". If any one of these
            // is not exactly met, every 4th field is ignored.
            if (companyactivityaddanother == "YES" && companyactivityiflegal == "LEGAL_TRUE" && companyactivityaddanotherlegalrepresentative2nd == "YES" && companyactivityaddanotherlegalrepresentative3rd == "YES")
            {
                if (string.IsNullOrEmpty(companyactivitysurname4th) || !ValidatorHelpers.IsTextLengthValid(companyactivitysurname4th))
                {
                    failures.Add(new ValidationFailure("CompanyActivitySurname4th", "Validation failed."));
                }
            }

            // The fourth first name is optional and is length-checked only when present and under
            // the full four-condition gate.
            if (companyactivityaddanother == "YES" && companyactivityiflegal == "LEGAL_TRUE" && companyactivityaddanotherlegalrepresentative2nd == "YES" && companyactivityaddanotherlegalrepresentative3rd == "YES" && !string.IsNullOrEmpty(companyactivityfirstname4th) && !ValidatorHelpers.IsTextLengthValid(companyactivityfirstname4th))
            {
                failures.Add(new ValidationFailure("CompanyActivityFirstName4th", "Validation failed."));
            }

            if (companyactivityaddanother == "YES" && companyactivityiflegal == "LEGAL_TRUE" && companyactivityaddanotherlegalrepresentative2nd == "YES" && companyactivityaddanotherlegalrepresentative3rd == "YES")
            {
                if (string.IsNullOrEmpty(companyactivitystreetnameandnumber4th) || !ValidatorHelpers.IsTextLengthValid(companyactivitystreetnameandnumber4th))
                {
                    failures.Add(new ValidationFailure("CompanyActivityStreetNameAndNumber4th", "Validation failed."));
                }
            }

            if (companyactivityaddanother == "YES" && companyactivityiflegal == "LEGAL_TRUE" && companyactivityaddanotherlegalrepresentative2nd == "YES" && companyactivityaddanotherlegalrepresentative3rd == "YES")
            {
                if (string.IsNullOrEmpty(companyactivitypostcodeandtowncity4th) || !ValidatorHelpers.IsTextLengthValid(companyactivitypostcodeandtowncity4th))
                {
                    failures.Add(new ValidationFailure("CompanyActivityPostcodeAndTownCity4th", "Validation failed."));
                }
            }

            if (companyactivityaddanother == "YES" && companyactivityiflegal == "LEGAL_TRUE" && companyactivityaddanotherlegalrepresentative2nd == "YES" && companyactivityaddanotherlegalrepresentative3rd == "YES")
            {
                if (string.IsNullOrEmpty(companyactivitycountry4th) || !ValidatorHelpers.IsTextLengthValid(companyactivitycountry4th))
                {
                    failures.Add(new ValidationFailure("CompanyActivityCountry4th", "Validation failed."));
                }
            }

            // The fourth date of birth is validated only when all four conditions hold, as for the
            // other 4th fields.
            if (companyactivityaddanother == "YES" && companyactivityiflegal == "LEGAL_TRUE" && companyactivityaddanotherlegalrepresentative2nd == "YES" && companyactivityaddanotherlegalrepresentative3rd == "YES" && !ValidatorHelpers.IsValidDate(companyactivitydateofbirth4th))
            {
                failures.Add(new ValidationFailure("CompanyActivityDateOfBirth4th", "Validation failed."));
            }

            if (companyactivityaddanother == "YES" && companyactivityiflegal == "LEGAL_TRUE" && companyactivityaddanotherlegalrepresentative2nd == "YES" && companyactivityaddanotherlegalrepresentative3rd == "YES")
            {
                if (string.IsNullOrEmpty(companyactivitynationality4th) || !ValidatorHelpers.IsTextLengthValid(companyactivitynationality4th))
                {
                    failures.Add(new ValidationFailure("CompanyActivityNationality4th", "Validation failed."));
                }
            }

            if (companyactivityaddanother == "YES" && companyactivityiflegal == "LEGAL_TRUE" && companyactivityaddanotherlegalrepresentative2nd == "YES" && companyactivityaddanotherlegalrepresentative3rd == "YES")
            {
                if (string.IsNullOrEmpty(companyactivityextentofpowerofsignature4th) || !ValidatorHelpers.IsTextLengthValid(companyactivityextentofpowerofsignature4th))
                {
                    failures.Add(new ValidationFailure("CompanyActivityExtentOfPowerOfSignature4th", "Validation failed."));
                }
            }

            // The FATCA classification is required for every entity, whatever the representative
            // flags hold.
            if (string.IsNullOrEmpty(fatcaentityclassification) || !ValidatorHelpers.IsTextLengthValid(fatcaentityclassification))
            {
                failures.Add(new ValidationFailure("FATCAEntityClassification", "Validation failed."));
            }

            // The sub-type is required only when the classification is exactly
            // "FINANCIAL_INSTITUTION". A classification value not named in these branches passes
            // the presence check above and triggers neither branch.
            if (fatcaentityclassification == "FINANCIAL_INSTITUTION")
            {
                if (string.IsNullOrEmpty(fatcafinancialinstitutions) || !ValidatorHelpers.IsTextLengthValid(fatcafinancialinstitutions))
                {
                    failures.Add(new ValidationFailure("FATCAFinancialInstitutions", "Validation failed."));
                }
            }

            // At most one of the four GIIN checks can run, because FATCAFinancialInstitutions can
            // equal only one of REPORTING, PARTICIPATING, REGISTERED or SPONSORED. For example,
            // "SPONSORED" with an empty sponsored GIIN gives one failure on
            // CompanyActivityGiinSponsored, and the other three GIIN fields are ignored.
            if (fatcaentityclassification == "FINANCIAL_INSTITUTION" && fatcafinancialinstitutions == "REPORTING")
            {
                if (string.IsNullOrEmpty(companyactivitygiinreporting) || !ValidatorHelpers.IsTextLengthValid(companyactivitygiinreporting))
                {
                    failures.Add(new ValidationFailure("CompanyActivityGiinReporting", "Validation failed."));
                }
            }

            // The participating GIIN is required only for the "PARTICIPATING" sub-type. Any other
            // sub-type value, including an unknown one, leaves it unchecked.
            if (fatcaentityclassification == "FINANCIAL_INSTITUTION" && fatcafinancialinstitutions == "PARTICIPATING")
            {
                if (string.IsNullOrEmpty(companyactivitygiinparticipating) || !ValidatorHelpers.IsTextLengthValid(companyactivitygiinparticipating))
                {
                    failures.Add(new ValidationFailure("CompanyActivityGiinParticipating", "Validation failed."));
                }
            }

            if (fatcaentityclassification == "FINANCIAL_INSTITUTION" && fatcafinancialinstitutions == "REGISTERED")
            {
                if (string.IsNullOrEmpty(companyactivitygiinregistered) || !ValidatorHelpers.IsTextLengthValid(companyactivitygiinregistered))
                {
                    failures.Add(new ValidationFailure("CompanyActivityGiinRegistered", "Validation failed."));
                }
            }

            if (fatcaentityclassification == "FINANCIAL_INSTITUTION" && fatcafinancialinstitutions == "SPONSORED")
            {
                if (string.IsNullOrEmpty(companyactivitygiinsponsored) || !ValidatorHelpers.IsTextLengthValid(companyactivitygiinsponsored))
                {
                    failures.Add(new ValidationFailure("CompanyActivityGiinSponsored", "Validation failed."));
                }
            }

            // This branch and the financial-institution branch exclude each other, since both test
            // the same classification against different exact values.
            if (fatcaentityclassification == "NON_FINANCIAL_ENTITY")
            {
                if (string.IsNullOrEmpty(fatcanonfinancialentity) || !ValidatorHelpers.IsTextLengthValid(fatcanonfinancialentity))
                {
                    failures.Add(new ValidationFailure("FATCANonFinancialEntity", "Validation failed."));
                }
            }

            // The result carries every failure collected above. Checks that fail more than once
            // for the same field each add their own entry.
            return new ValidationResult(failures);
        }
    }
}
