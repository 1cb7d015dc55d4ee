/*
 * Checks the answers stored on one entity and reports each field that the current branch of
 * answers requires but that is missing, or that the shared text-length or date helpers reject.
 * IsSatisfiedby first reads every value through JsonHelpers.GetValue. It then runs a long series
 * of independent if-blocks, and each block re-tests its own gate on IfLegal,
 * CRSAEOIStandardsEntity, the non-financial entity type and the chained YES flags before it looks
 * at one field. Failures are appended in code order to one list, and no failure stops later
 * checks. The list becomes the FluentValidation result, and the LEGAL_FALSE branch touches only
 * the two policy-holder fields.
 */
using System;
using System.Collections.Generic;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using FluentValidation.Results;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Has one method and no fields, so nothing carries over from one validated entity to the next;
    /// each call builds its own failure list from the entity it is given.
    /// </summary>
    public class AppProcessCrcAeol2ndLuxTagValidator: ITagSpecificValidator
    {
        /// <summary>
        /// Returns a ValidationResult whose errors are the collected failures. When no gate
        /// matches, for example when IfLegal holds any value other than LEGAL_TRUE or LEGAL_FALSE,
        /// the list stays empty and the result counts as valid.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // Every block below shares this collector. Each failure carries the property key and
            // the same generic message, so callers can tell failures apart only by property name.
            List<ValidationFailure> ValidationFailureList = new List<ValidationFailure> {};
            // The CRSAEOIStandardsEntity value is held in contents, which acts as the category
            // switch. FINANCIAL and NON_FINANCIAL each open their own branch, and any other value
            // leaves only the presence check under the LEGAL_TRUE gate.
            var contents = JsonHelpers.GetValue<string>(entity, "CRSAEOIStandardsEntity");
            // Every field is read up front, even when its branch is never taken. The reads do not
            // depend on each other, so a new field needs a read here plus a gated block below.
            var crcAeolTaxCrsFinancial = JsonHelpers.GetValue<string>(entity, "CrcAeolTaxCrsFinancial");
            // The entity type read here decides, further down, whether any controlling-person
            // check runs at all.
            var crcAeolNonFinancialEntityType = JsonHelpers.GetValue<string>(entity, "CrcAeolNonFinancialEntityType");
            // The following reads belong to the first controlling person and use the Cp1 prefix
            // without a suffix.
            var crcAeolCp1FirstName = JsonHelpers.GetValue<string>(entity, "CrcAeolCp1FirstName");
            var crcAeolCp1FamilyName = JsonHelpers.GetValue<string>(entity, "CrcAeolCp1FamilyName");
            // Dates are read as DateTime and later go only to ValidatorHelpers.IsValidDate. Unlike
            // the text fields they get no null-or-empty test, so the date helper judges whatever
            // GetValue yields for the key.
            var crcAeolDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "CrcAeolDateOfBirth");
            var crcAeolCp1PlaceOfBirth = JsonHelpers.GetValue<string>(entity, "CrcAeolCp1PlaceOfBirth");
            var crcAeolCp1Address = JsonHelpers.GetValue<string>(entity, "CrcAeolCp1Address");
            var crcAeolCp1CityTown = JsonHelpers.GetValue<string>(entity, "CrcAeolCp1CityTown");
            var crcAeolCp1PostalCode = JsonHelpers.GetValue<string>(entity, "CrcAeolCp1PostalCode");
            var crcAeolCp1Country = JsonHelpers.GetValue<string>(entity, "CrcAeolCp1Country");
            // These are the legal-person and two legal-arrangement answers for the first person,
            // and each one is later checked as a separate required field.
            var crcAeolLegalPerson = JsonHelpers.GetValue<string>(entity, "CrcAeolLegalPerson");
            var crcAeoLegalArrangementTrust = JsonHelpers.GetValue<string>(entity, "CrcAeoLegalArrangementTrust");
            var crcAeoLegalArrangementOther = JsonHelpers.GetValue<string>(entity, "CrcAeoLegalArrangementOther");
            // This is the first link in the chain of controlling-person flags. Only the exact
            // string YES opens the second person's checks and the test of the third-person flag.
            var crcAeolAddAnotherControllingPerson = JsonHelpers.GetValue<string>(entity, "CrcAeolAddAnotherControllingPerson");
            // The C2-suffixed keys, together with CrcAeolCp2PlaceOfBirth, belong to the second
            // controlling person. The names mix a Cp1 prefix with a C2 suffix, so any rename must
            // match the stored keys character for character.
            var crcAeolCp1FirstNameC2 = JsonHelpers.GetValue<string>(entity, "CrcAeolCp1FirstNameC2");
            var crcAeolCp1FamilyNameC2 = JsonHelpers.GetValue<string>(entity, "CrcAeolCp1FamilyNameC2");
            var crcAeolDateOfBirthC2 = JsonHelpers.GetValue<DateTime>(entity, "CrcAeolDateOfBirthC2");
            var crcAeolCp2PlaceOfBirth = JsonHelpers.GetValue<string>(entity, "CrcAeolCp2PlaceOfBirth");
            var crcAeolCp1AddressC2 = JsonHelpers.GetValue<string>(entity, "CrcAeolCp1AddressC2");
            var crcAeolCp1CityTownC2 = JsonHelpers.GetValue<string>(entity, "CrcAeolCp1CityTownC2");
            var crcAeolCp1PostalCodeC2 = JsonHelpers.GetValue<string>(entity, "CrcAeolCp1PostalCodeC2");
            var crcAeolCp1CountryC2 = JsonHelpers.GetValue<string>(entity, "CrcAeolCp1CountryC2");
            var crcAeolLegalPersonC2 = JsonHelpers.GetValue<string>(entity, "CrcAeolLegalPersonC2");
            var crcAeoLegalArrangementTrustC2 = JsonHelpers.GetValue<string>(entity, "CrcAeoLegalArrangementTrustC2");
            var crcAeoLegalArrangementOtherC2 = JsonHelpers.GetValue<string>(entity, "CrcAeoLegalArrangementOtherC2");
            // This is the second link, and it counts only when the first flag is also YES, because
            // every block that reads it also tests crcAeolAddAnotherControllingPerson.
            var crcAeolAddThirdControllingPerson = JsonHelpers.GetValue<string>(entity, "CrcAeolAddThirdControllingPerson");
            // The third-person keys use the CP3 capitalisation. The names are passed to GetValue
            // exactly as written, so their case must match the stored data.
            var crcAeolCP3FirstName = JsonHelpers.GetValue<string>(entity, "CrcAeolCP3FirstName");
            var crcAeolCP3FamilyName = JsonHelpers.GetValue<string>(entity, "CrcAeolCP3FamilyName");
            var crcAeolCP3DateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "CrcAeolCP3DateOfBirth");
            var crcAeolCP3PlaceOfBirth = JsonHelpers.GetValue<string>(entity, "CrcAeolCP3PlaceOfBirth");
            var crcAeolCP3Address = JsonHelpers.GetValue<string>(entity, "CrcAeolCP3Address");
            var crcAeolCP3CityTown = JsonHelpers.GetValue<string>(entity, "CrcAeolCP3CityTown");
            var crcAeolCP3PostalCode = JsonHelpers.GetValue<string>(entity, "CrcAeolCP3PostalCode");
            var crcAeolCP3Country = JsonHelpers.GetValue<string>(entity, "CrcAeolCP3Country");
            var crcAeolCP3LegalPerson = JsonHelpers.GetValue<string>(entity, "CrcAeolCP3LegalPerson");
            var crcAeolCP3LegalArrangementTrust = JsonHelpers.GetValue<string>(entity, "CrcAeolCP3LegalArrangementTrust");
            var crcAeolCP3LegalArrangementOther = JsonHelpers.GetValue<string>(entity, "CrcAeolCP3LegalArrangementOther");
            // This is the third link: the fourth person's blocks require all three flags to be
            // YES.
            var crcAeolAddFourthControllingPerson = JsonHelpers.GetValue<string>(entity, "CrcAeolAddFourthControllingPerson");
            // The CP4 reads mirror the CP3 set field for field, including a DateTime for the date
            // of birth.
            var crcAeolCP4FirstName = JsonHelpers.GetValue<string>(entity, "CrcAeolCP4FirstName");
            var crcAeolCP4FamilyName = JsonHelpers.GetValue<string>(entity, "CrcAeolCP4FamilyName");
            var crcAeolCP4DateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "CrcAeolCP4DateOfBirth");
            var crcAeolCP4PlaceOfBirth = JsonHelpers.GetValue<string>(entity, "CrcAeolCP4PlaceOfBirth");
            var crcAeolCP4Address = JsonHelpers.GetValue<string>(entity, "CrcAeolCP4Address");
            var crcAeolCP4CityTown = JsonHelpers.GetValue<string>(entity, "CrcAeolCP4CityTown");
            var crcAeolCP4PostalCode = JsonHelpers.GetValue<string>(entity, "CrcAeolCP4PostalCode");
            var crcAeolCP4Country = JsonHelpers.GetValue<string>(entity, "CrcAeolCP4Country");
            var crcAeolCP4LegalPerson = JsonHelpers.GetValue<string>(entity, "CrcAeolCP4LegalPerson");
            var crcAeolCP4LegalArrangementTrust = JsonHelpers.GetValue<string>(entity, "CrcAeolCP4LegalArrangementTrust");
            var crcAeolCP4LegalArrangementOther = JsonHelpers.GetValue<string>(entity, "CrcAeolCP4LegalArrangementOther");
            // These two reads feed only the LEGAL_FALSE branch at the end of the method.
            var crcAeolAddAnotherPolicyHolder = JsonHelpers.GetValue<string>(entity, "CrcAeolAddAnotherPolicyHolder");
            var crcAeolRelationshipToOther = JsonHelpers.GetValue<string>(entity, "CrcAeolRelationshipToOther");
            // IfLegal is compared with C#'s ordinal, case-sensitive string equality. A value such
            // as legal_true, or one with extra spaces, therefore matches neither branch, and the
            // entity passes with no failures.
            var ifLegal = JsonHelpers.GetValue<string>(entity, "IfLegal");


            // In the legal-entity branch, the category field must be present and accepted by
            // IsTextLengthValid before anything depends on it.
            if (ifLegal == "LEGAL_TRUE")
            {
                // IsNullOrEmpty comes first and the || short-circuits, so IsTextLengthValid is
                // only reached with a non-empty string. A null or empty value fails without
                // calling the helper, and the same order holds in every required-text check below.
                if (string.IsNullOrEmpty(contents) || !ValidatorHelpers.IsTextLengthValid(contents))
                {
                    // The property recorded is the JSON key, not the local name contents, so error
                    // consumers see CRSAEOIStandardsEntity.
                    ValidationFailureList.Add(new ValidationFailure("CRSAEOIStandardsEntity", "Validation failed."));
                }
            }


            // This block runs only for the exact value FINANCIAL. If contents was empty and
            // already failed above, this block and all the NON_FINANCIAL ones are skipped, so an
            // empty category yields one failure rather than a cascade.
            if (ifLegal == "LEGAL_TRUE" && contents == "FINANCIAL")
            {
                // Financial entities need just this one extra answer, and no controlling-person
                // field is checked on this path.
                if (string.IsNullOrEmpty(crcAeolTaxCrsFinancial) || !ValidatorHelpers.IsTextLengthValid(crcAeolTaxCrsFinancial))
                {
                    ValidationFailureList.Add(new ValidationFailure("CrcAeolTaxCrsFinancial", "Validation failed."));
                }
            }

            // Non-financial entities must state their entity type, and its exact value then
            // selects whether the controlling-person blocks run.
            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                // An entity type that is present and passes the length helper clears this check
                // whatever its value. Only Passive and Passive_Investment go on to require the
                // person details.
                if (string.IsNullOrEmpty(crcAeolNonFinancialEntityType) || !ValidatorHelpers.IsTextLengthValid(crcAeolNonFinancialEntityType))
                {
                    ValidationFailureList.Add(new ValidationFailure("CrcAeolNonFinancialEntityType", "Validation failed."));
                }
            }
            
            // From here to the last CP4 block, every check repeats the same two outer gates.
            // Changing the category or type strings means editing each copy, because there is no
            // shared condition or early exit.
            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                // Only the exact strings Passive and Passive_Investment open the
                // controlling-person checks. For example, an entity type of Active passes the
                // required-type check above yet triggers none of these blocks.
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    // The first name is optional: the && accepts an empty or null value, and a
                    // supplied value fails only when IsTextLengthValid rejects it. Every person's
                    // first name follows this same pattern.
                    if (!string.IsNullOrEmpty(crcAeolCp1FirstName) && !ValidatorHelpers.IsTextLengthValid(crcAeolCp1FirstName))
                    {
                        ValidationFailureList.Add(new ValidationFailure("CrcAeolCp1FirstName", "Validation failed."));
                    }
                }
            }

            // Each first-person field gets its own copy of the gate, so one entity can collect a
            // failure for every missing detail in a single pass.
            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    // The family name, unlike the first name, is required, and a value that is
                    // missing or rejected by the length helper adds a failure.
                    if (string.IsNullOrEmpty(crcAeolCp1FamilyName) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp1FamilyName))
                    {
                        ValidationFailureList.Add(new ValidationFailure("CrcAeolCp1FamilyName", "Validation failed."));
                    }
                }
            }

            // A date failure does not suppress the text checks that follow, because the blocks are
            // independent.
            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    // The first person's date of birth is judged solely by
                    // ValidatorHelpers.IsValidDate.
                    if (!ValidatorHelpers.IsValidDate(crcAeolDateOfBirth))
                    {
                        ValidationFailureList.Add(new ValidationFailure("CrcAeolDateOfBirth", "Validation failed."));
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    // The remaining first-person fields follow the required-text rule: each must
                    // be present and accepted by the length helper.
                    if (string.IsNullOrEmpty(crcAeolCp1PlaceOfBirth) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp1PlaceOfBirth))
                    {
                        ValidationFailureList.Add(new ValidationFailure("CrcAeolCp1PlaceOfBirth", "Validation failed."));
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    // The address, city, postal code and country are checked separately, so a
                    // blank address block can add four failures at once.
                    if (string.IsNullOrEmpty(crcAeolCp1Address) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp1Address))
                    {
                        ValidationFailureList.Add(new ValidationFailure("CrcAeolCp1Address", "Validation failed."));
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (string.IsNullOrEmpty(crcAeolCp1CityTown) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp1CityTown))
                    {
                        ValidationFailureList.Add(new ValidationFailure("CrcAeolCp1CityTown", "Validation failed."));
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (string.IsNullOrEmpty(crcAeolCp1PostalCode) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp1PostalCode))
                    {
                        ValidationFailureList.Add(new ValidationFailure("CrcAeolCp1PostalCode", "Validation failed."));
                    }
                }
            }

            // The country gets the same text-length test as the address fields, and the code
            // applies no list of allowed values.
            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (string.IsNullOrEmpty(crcAeolCp1Country) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp1Country))
                    {
                        ValidationFailureList.Add(new ValidationFailure("CrcAeolCp1Country", "Validation failed."));
                    }
                }
            }
            
            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    // The legal-person and both legal-arrangement answers are each required on
                    // their own, so a passive entity must supply all three for the first person,
                    // not just one of them.
                    if (string.IsNullOrEmpty(crcAeolLegalPerson) || !ValidatorHelpers.IsTextLengthValid(crcAeolLegalPerson))
                    {
                        ValidationFailureList.Add(new ValidationFailure("CrcAeolLegalPerson", "Validation failed."));
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (string.IsNullOrEmpty(crcAeoLegalArrangementTrust) || !ValidatorHelpers.IsTextLengthValid(crcAeoLegalArrangementTrust))
                    {
                        ValidationFailureList.Add(new ValidationFailure("CrcAeoLegalArrangementTrust", "Validation failed."));
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (string.IsNullOrEmpty(crcAeoLegalArrangementOther) || !ValidatorHelpers.IsTextLengthValid(crcAeoLegalArrangementOther))
                    {
                        ValidationFailureList.Add(new ValidationFailure("CrcAeoLegalArrangementOther", "Validation failed."));
                    }
                }
            }

            // This block belongs to the first person's checks even though it concerns the second
            // person: the flag must be answered whenever the entity is passive.
            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    // The flag for a second person is itself required text. Any non-empty value
                    // other than YES, for example NO, passes this check and skips every
                    // second-person block below.
                    if (string.IsNullOrEmpty(crcAeolAddAnotherControllingPerson) || !ValidatorHelpers.IsTextLengthValid(crcAeolAddAnotherControllingPerson))
                    {
                        ValidationFailureList.Add(new ValidationFailure("CrcAeolAddAnotherControllingPerson", "Validation failed."));
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    // This is the second-person gate. With the flag at NO, empty C2 fields produce
                    // no failures at all.
                    if(crcAeolAddAnotherControllingPerson == "YES")
                    {
                        // The second person's first name is optional, with the same && rule as for
                        // the first person.
                        if (!string.IsNullOrEmpty(crcAeolCp1FirstNameC2) && !ValidatorHelpers.IsTextLengthValid(crcAeolCp1FirstNameC2))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCp1FirstNameC2", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES")
                    {
                        // In a worked case, IfLegal is LEGAL_TRUE, the category is NON_FINANCIAL,
                        // the type is Passive, add-another is YES and CrcAeolCp1FamilyNameC2 is
                        // empty. That gives one failure keyed CrcAeolCp1FamilyNameC2, alongside
                        // any others found.
                        if (string.IsNullOrEmpty(crcAeolCp1FamilyNameC2) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp1FamilyNameC2))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCp1FamilyNameC2", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES")
                    {
                        // The second person's date comes from the CrcAeolDateOfBirthC2 key and
                        // again has only the date-helper check.
                        if (!ValidatorHelpers.IsValidDate(crcAeolDateOfBirthC2))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolDateOfBirthC2", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES")
                    {
                        // The second person's place of birth uses the Cp2-named key, while the
                        // neighbouring C2 fields keep the Cp1 prefix.
                        if (string.IsNullOrEmpty(crcAeolCp2PlaceOfBirth) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp2PlaceOfBirth))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCp2PlaceOfBirth", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES")
                    {
                        // The second person's address fields are each required once the
                        // add-another flag is YES.
                        if (string.IsNullOrEmpty(crcAeolCp1AddressC2) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp1AddressC2))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCp1AddressC2", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCp1CityTownC2) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp1CityTownC2))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCp1CityTownC2", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCp1PostalCodeC2) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp1PostalCodeC2))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCp1PostalCodeC2", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddAnotherControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCp1CountryC2) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp1CountryC2))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCp1CountryC2", "Validation failed."));
                        }
                    }
                }
            }
            
            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES")
                    {
                        // The legal-person and arrangement answers are required again for the
                        // second person, as three separate failures.
                        if (string.IsNullOrEmpty(crcAeolLegalPersonC2) || !ValidatorHelpers.IsTextLengthValid(crcAeolLegalPersonC2))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolLegalPersonC2", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeoLegalArrangementTrustC2) || !ValidatorHelpers.IsTextLengthValid(crcAeoLegalArrangementTrustC2))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeoLegalArrangementTrustC2", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeoLegalArrangementOtherC2) || !ValidatorHelpers.IsTextLengthValid(crcAeoLegalArrangementOtherC2))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeoLegalArrangementOtherC2", "Validation failed."));
                        }
                    }
                }
            }

            // This block sits under the second-person gate, so a third-person question arises only
            // after a second person exists.
            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES")
                    {
                        // The third-person flag is required only once a second person was added;
                        // with add-another at NO it may be empty without failure.
                        if (string.IsNullOrEmpty(crcAeolAddThirdControllingPerson) || !ValidatorHelpers.IsTextLengthValid(crcAeolAddThirdControllingPerson))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolAddThirdControllingPerson", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    // The third-person gate needs both earlier flags at YES. For example,
                    // add-another YES with add-third NO runs the C2 checks but none of the CP3
                    // ones.
                    if(crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES")
                    {
                        // The third person's first name is optional, with the same && rule.
                        if (!string.IsNullOrEmpty(crcAeolCP3FirstName) && !ValidatorHelpers.IsTextLengthValid(crcAeolCP3FirstName))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCP3FirstName", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES")
                    {
                        // The CP3 family name is required, as for the earlier persons.
                        if (string.IsNullOrEmpty(crcAeolCP3FamilyName) || !ValidatorHelpers.IsTextLengthValid(crcAeolCP3FamilyName))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCP3FamilyName", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES")
                    {
                        // The third person's date check, like the others, has no separate presence
                        // test.
                        if (!ValidatorHelpers.IsValidDate(crcAeolCP3DateOfBirth))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCP3DateOfBirth", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES")
                    {
                        // The third person's place of birth and address fields follow the
                        // required-text rule.
                        if (string.IsNullOrEmpty(crcAeolCP3PlaceOfBirth) || !ValidatorHelpers.IsTextLengthValid(crcAeolCP3PlaceOfBirth))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCP3PlaceOfBirth", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCP3Address) || !ValidatorHelpers.IsTextLengthValid(crcAeolCP3Address))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCP3Address", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCP3CityTown) || !ValidatorHelpers.IsTextLengthValid(crcAeolCP3CityTown))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCP3CityTown", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCP3PostalCode) || !ValidatorHelpers.IsTextLengthValid(crcAeolCP3PostalCode))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCP3PostalCode", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES")
                    {
                        // The third person's country is required and is checked only for length.
                        if (string.IsNullOrEmpty(crcAeolCP3Country) || !ValidatorHelpers.IsTextLengthValid(crcAeolCP3Country))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCP3Country", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES")
                    {
                        // The legal-person and arrangement answers are required separately for the
                        // third person.
                        if (string.IsNullOrEmpty(crcAeolCP3LegalPerson) || !ValidatorHelpers.IsTextLengthValid(crcAeolCP3LegalPerson))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCP3LegalPerson", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCP3LegalArrangementTrust) || !ValidatorHelpers.IsTextLengthValid(crcAeolCP3LegalArrangementTrust))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCP3LegalArrangementTrust", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCP3LegalArrangementOther) || !ValidatorHelpers.IsTextLengthValid(crcAeolCP3LegalArrangementOther))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCP3LegalArrangementOther", "Validation failed."));
                        }
                    }
                }
            }

            // This block runs under the third-person gate, so the fourth-person question is asked
            // only when a third person is present.
            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES")
                    {
                        // The fourth-person flag is required whenever the first two flags are YES;
                        // any other answer here ends the chain.
                        if (string.IsNullOrEmpty(crcAeolAddFourthControllingPerson) || !ValidatorHelpers.IsTextLengthValid(crcAeolAddFourthControllingPerson))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolAddFourthControllingPerson", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    // All three flags must be YES. If any earlier link is not YES, the fourth
                    // person's fields are ignored even when this flag says YES.
                    if(crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddFourthControllingPerson == "YES")
                    {
                        // The fourth person's first name is optional, with the same && rule.
                        if (!string.IsNullOrEmpty(crcAeolCP4FirstName) && !ValidatorHelpers.IsTextLengthValid(crcAeolCP4FirstName))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCP4FirstName", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddFourthControllingPerson == "YES")
                    {
                        // The fourth person's family name is required.
                        if (string.IsNullOrEmpty(crcAeolCP4FamilyName) || !ValidatorHelpers.IsTextLengthValid(crcAeolCP4FamilyName))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCP4FamilyName", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddFourthControllingPerson == "YES")
                    {
                        // The fourth person's date is judged only by IsValidDate.
                        if (!ValidatorHelpers.IsValidDate(crcAeolCP4DateOfBirth))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCP4DateOfBirth", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddFourthControllingPerson == "YES")
                    {
                        // The fourth person's place of birth and address fields are required text,
                        // checked one failure per field.
                        if (string.IsNullOrEmpty(crcAeolCP4PlaceOfBirth) || !ValidatorHelpers.IsTextLengthValid(crcAeolCP4PlaceOfBirth))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCP4PlaceOfBirth", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddFourthControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCP4Address) || !ValidatorHelpers.IsTextLengthValid(crcAeolCP4Address))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCP4Address", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddFourthControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCP4CityTown) || !ValidatorHelpers.IsTextLengthValid(crcAeolCP4CityTown))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCP4CityTown", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddFourthControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCP4PostalCode) || !ValidatorHelpers.IsTextLengthValid(crcAeolCP4PostalCode))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCP4PostalCode", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddFourthControllingPerson == "YES" && crcAeolAddFourthControllingPerson == "YES")
                    {
                        // The fourth person's country is required and gets the length test.
                        if (string.IsNullOrEmpty(crcAeolCP4Country) || !ValidatorHelpers.IsTextLengthValid(crcAeolCP4Country))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCP4Country", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddFourthControllingPerson == "YES")
                    {
                        // The legal-person and arrangement answers are required for the fourth
                        // person as well; there is no fifth-person flag, so the chain ends here.
                        if (string.IsNullOrEmpty(crcAeolCP4LegalPerson) || !ValidatorHelpers.IsTextLengthValid(crcAeolCP4LegalPerson))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCP4LegalPerson", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddFourthControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCP4LegalArrangementTrust) || !ValidatorHelpers.IsTextLengthValid(crcAeolCP4LegalArrangementTrust))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCP4LegalArrangementTrust", "Validation failed."));
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && contents == "NON_FINANCIAL")
            {
                if(crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if(crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddFourthControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCP4LegalArrangementOther) || !ValidatorHelpers.IsTextLengthValid(crcAeolCP4LegalArrangementOther))
                        {
                            ValidationFailureList.Add(new ValidationFailure("CrcAeolCP4LegalArrangementOther", "Validation failed."));
                        }
                    }
                }
            }



            
            
            // The individual branch checks only the policy-holder answers and uses none of the
            // category or controlling-person fields read above. Because both branches test ifLegal
            // by exact value, at most one of them runs.
            if (ifLegal == "LEGAL_FALSE")
            {
                // Whether another policy holder exists must be answered and accepted by the length
                // helper.
                if (string.IsNullOrEmpty(crcAeolAddAnotherPolicyHolder) || !ValidatorHelpers.IsTextLengthValid(crcAeolAddAnotherPolicyHolder))
                {
                    ValidationFailureList.Add(new ValidationFailure("CrcAeolAddAnotherPolicyHolder", "Validation failed."));
                }
            }

            // The relationship becomes required only for the exact answer YES. A NO, or an empty
            // answer that already failed above, leaves it unchecked.
            if (ifLegal == "LEGAL_FALSE" && crcAeolAddAnotherPolicyHolder == "YES")
            {
                // The relationship text must be present and accepted by IsTextLengthValid; the
                // code checks no list of allowed values.
                if (string.IsNullOrEmpty(crcAeolRelationshipToOther) || !ValidatorHelpers.IsTextLengthValid(crcAeolRelationshipToOther))
                {
                    ValidationFailureList.Add(new ValidationFailure("CrcAeolRelationshipToOther", "Validation failed."));
                }
            }
        
            // The list is wrapped in a result. FluentValidation treats an empty error list as
            // valid, so callers read IsValid or the Errors with their property names, listed in
            // the order the blocks ran.
            return new ValidationResult(ValidationFailureList);
        }
    }
}
