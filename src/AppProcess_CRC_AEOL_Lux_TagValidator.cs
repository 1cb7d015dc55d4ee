/*
 * Checks a set of named answers held in an entity and returns a FluentValidation result with one
 * failure for each answer that is missing or rejected. The single method first reads every value
 * it might need by string key. It then runs a flat series of independent if-blocks, and each block
 * is gated on earlier answers: the IfLegal switch, the CRSAEOIStandardsEntity choice, the
 * non-financial entity type, and a chain of add-another YES answers that opens the second, third
 * and fourth person blocks in turn. No state is kept between calls. The order of the blocks only
 * sets the order of failures in the result.
 */
using System;
using System.Collections.Generic;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// The class holds no fields, so every result depends only on the entity passed to
    /// IsSatisfiedby. Nothing done for one entity carries over to the next.
    /// </summary>
    public class AppProcessCrcAeolLuxTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// The method never stops at the first failure. Every block whose gates hold runs and may
        /// append, so a caller sees all offending keys at once. When IfLegal is neither LEGAL_TRUE
        /// nor LEGAL_FALSE, no block matches, and the result carries an empty failure list.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // Failures collect here in the order the blocks below run. Each block adds at most one
            // failure, and no two blocks use the same property name, so a key appears at most once
            // in the result.
            var errors = new List<ValidationFailure>();
            // All values are read before any check, whether or not a later gate ends up using
            // them. Each key string goes to JsonHelpers.GetValue as written, and the same string
            // is reused as the property name of any failure for that field.
            var crsAeoiStandardsEntity = JsonHelpers.GetValue<string>(entity, "CRSAEOIStandardsEntity");
            var crcAeolTaxCrsFinancial = JsonHelpers.GetValue<string>(entity, "CrcAeolTaxCrsFinancial");
            // The entity type is read once and tested in nearly every block below. Its exact
            // spelling decides whether the controlling-person blocks run at all.
            var crcAeolNonFinancialEntityType = JsonHelpers.GetValue<string>(entity, "CrcAeolNonFinancialEntityType");
            var crcAeolCp1FirstName = JsonHelpers.GetValue<string>(entity, "CrcAeolCp1FirstName");
            var crcAeolCp1FamilyName = JsonHelpers.GetValue<string>(entity, "CrcAeolCp1FamilyName");
            // Dates are read as DateTime rather than string. Later they are judged by
            // ValidatorHelpers.IsValidDate instead of the empty-and-length test that the string
            // fields get.
            var crcAeolDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "CrcAeolDateOfBirth");
            var crcAeolCp1PlaceOfBirth = JsonHelpers.GetValue<string>(entity, "CrcAeolCp1PlaceOfBirth");
            var crcAeolCp1Address = JsonHelpers.GetValue<string>(entity, "CrcAeolCp1Address");
            var crcAeolCp1CityTown = JsonHelpers.GetValue<string>(entity, "CrcAeolCp1CityTown");
            var crcAeolCp1PostalCode = JsonHelpers.GetValue<string>(entity, "CrcAeolCp1PostalCode");
            var crcAeolCp1Country = JsonHelpers.GetValue<string>(entity, "CrcAeolCp1Country");
            // The first person's legal person and two legal arrangement answers are read as
            // separate keys. Each is required on its own below, with no check that links one to
            // another.
            var crcAeolLegalPerson = JsonHelpers.GetValue<string>(entity, "CrcAeolLegalPerson");
            var crcAeoLegalArrangementTrust = JsonHelpers.GetValue<string>(entity, "CrcAeoLegalArrangementTrust");
            var crcAeoLegalArrangementOther = JsonHelpers.GetValue<string>(entity, "CrcAeoLegalArrangementOther");
            // A YES in this answer opens the second person's blocks. The answer is itself required
            // whenever the first person's blocks apply.
            var crcAeolAddAnotherControllingPerson = JsonHelpers.GetValue<string>(entity, "CrcAeolAddAnotherControllingPerson");
            // Most second-person keys put a C2 suffix on a Cp1 name, while place of birth uses Cp2
            // instead. The failures below repeat whichever spelling is read here.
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
            // This answer opens the third person's blocks, but it is only ever looked at once the
            // second person is being added.
            var crcAeolAddThirdControllingPerson = JsonHelpers.GetValue<string>(entity, "CrcAeolAddThirdControllingPerson");
            // Third- and fourth-person key strings spell CP in upper case, while the local names
            // use Cp. The failure property names below follow the key strings.
            var crcAeolCp3FirstName = JsonHelpers.GetValue<string>(entity, "CrcAeolCP3FirstName");
            var crcAeolCp3FamilyName = JsonHelpers.GetValue<string>(entity, "CrcAeolCP3FamilyName");
            var crcAeolCp3DateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "CrcAeolCP3DateOfBirth");
            var crcAeolCp3PlaceOfBirth = JsonHelpers.GetValue<string>(entity, "CrcAeolCP3PlaceOfBirth");
            var crcAeolCp3Address = JsonHelpers.GetValue<string>(entity, "CrcAeolCP3Address");
            var crcAeolCp3CityTown = JsonHelpers.GetValue<string>(entity, "CrcAeolCP3CityTown");
            var crcAeolCp3PostalCode = JsonHelpers.GetValue<string>(entity, "CrcAeolCP3PostalCode");
            var crcAeolCp3Country = JsonHelpers.GetValue<string>(entity, "CrcAeolCP3Country");
            var crcAeolCp3LegalPerson = JsonHelpers.GetValue<string>(entity, "CrcAeolCP3LegalPerson");
            var crcAeolCp3LegalArrangementTrust = JsonHelpers.GetValue<string>(entity, "CrcAeolCP3LegalArrangementTrust");
            var crcAeolCp3LegalArrangementOther = JsonHelpers.GetValue<string>(entity, "CrcAeolCP3LegalArrangementOther");
            // The fourth-person switch, read like the others and looked at only when both earlier
            // add-another answers are YES.
            var crcAeolAddFourthControllingPerson = JsonHelpers.GetValue<string>(entity, "CrcAeolAddFourthControllingPerson");
            var crcAeolCp4FirstName = JsonHelpers.GetValue<string>(entity, "CrcAeolCP4FirstName");
            var crcAeolCp4FamilyName = JsonHelpers.GetValue<string>(entity, "CrcAeolCP4FamilyName");
            var crcAeolCp4DateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "CrcAeolCP4DateOfBirth");
            var crcAeolCp4PlaceOfBirth = JsonHelpers.GetValue<string>(entity, "CrcAeolCP4PlaceOfBirth");
            var crcAeolCp4Address = JsonHelpers.GetValue<string>(entity, "CrcAeolCP4Address");
            var crcAeolCp4CityTown = JsonHelpers.GetValue<string>(entity, "CrcAeolCP4CityTown");
            var crcAeolCp4PostalCode = JsonHelpers.GetValue<string>(entity, "CrcAeolCP4PostalCode");
            var crcAeolCp4Country = JsonHelpers.GetValue<string>(entity, "CrcAeolCP4Country");
            var crcAeolCp4LegalPerson = JsonHelpers.GetValue<string>(entity, "CrcAeolCP4LegalPerson");
            var crcAeolCp4LegalArrangementTrust = JsonHelpers.GetValue<string>(entity, "CrcAeolCP4LegalArrangementTrust");
            var crcAeolCp4LegalArrangementOther = JsonHelpers.GetValue<string>(entity, "CrcAeolCP4LegalArrangementOther");


            // These two answers are checked only on the LEGAL_FALSE path, and none of the person
            // blocks touch them.
            var crcAeolAddAnotherPolicyHolder = JsonHelpers.GetValue<string>(entity, "CrcAeolAddAnotherPolicyHolder");
            var crcAeolRelationshipToOther = JsonHelpers.GetValue<string>(entity, "CrcAeolRelationshipToOther");
            // IfLegal splits the work into two disjoint paths. LEGAL_TRUE runs the entity and
            // controlling-person blocks, and LEGAL_FALSE runs only the last two blocks. C# string
            // == is ordinal and case-sensitive, so a value such as legal_true, or one with
            // padding, matches neither path.
            var ifLegal = JsonHelpers.GetValue<string>(entity, "IfLegal");
            if (ifLegal == "LEGAL_TRUE")
            {
                // Required means non-empty and also accepted by IsTextLengthValid. The ||
                // short-circuits, so a null or empty value fails at IsNullOrEmpty without reaching
                // the length helper.
                if (string.IsNullOrEmpty(crsAeoiStandardsEntity) || !ValidatorHelpers.IsTextLengthValid(crsAeoiStandardsEntity))
                {
                    // Every failure carries the same generic message, so callers can tell failures
                    // apart only by property name.
                    errors.Add(new ValidationFailure("CRSAEOIStandardsEntity", "Validation failed."));
                }

            }


            // Only the exact value FINANCIAL opens this block. With NON_FINANCIAL the following
            // group runs instead. Any other value, including a blank one that already failed
            // above, opens neither group.
            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "FINANCIAL")
            {
                // On the FINANCIAL branch this is the only further requirement: none of the
                // controlling-person blocks below run when the classification is FINANCIAL.
                if (string.IsNullOrEmpty(crcAeolTaxCrsFinancial) || !ValidatorHelpers.IsTextLengthValid(crcAeolTaxCrsFinancial))
                {
                    errors.Add(new ValidationFailure("CrcAeolTaxCrsFinancial", "Validation failed."));
                }

            }


            // The entity type is required here whatever its value. The blocks after this one then
            // check whether it is Passive or Passive_Investment.
            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (string.IsNullOrEmpty(crcAeolNonFinancialEntityType) || !ValidatorHelpers.IsTextLengthValid(crcAeolNonFinancialEntityType))
                {
                    errors.Add(new ValidationFailure("CrcAeolNonFinancialEntityType", "Validation failed."));
                }
            }

            // From here to the last controlling-person block, every check sits under the same
            // three gates: LEGAL_TRUE, NON_FINANCIAL, and an entity type of Passive or
            // Passive_Investment. Example: with a type such as Active, the type passes its own
            // required check above, yet every first-person block is skipped.
            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                // Passive and Passive_Investment are treated the same in every block of this
                // method. Neither value opens anything the other does not.
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    // The first name is optional here. Because the test uses &&, a null or empty
                    // value adds no failure, and only a present value that IsTextLengthValid
                    // rejects is reported.
                    if (!string.IsNullOrEmpty(crcAeolCp1FirstName ) && !ValidatorHelpers.IsTextLengthValid(crcAeolCp1FirstName))
                    {
                        errors.Add(new ValidationFailure("CrcAeolCp1FirstName", "Validation failed."));
                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    // The family name uses || where the first name uses &&, so it is required. A
                    // blank value fails here even though a blank first name passes.
                    if (string.IsNullOrEmpty(crcAeolCp1FamilyName) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp1FamilyName))
                    {
                        errors.Add(new ValidationFailure("CrcAeolCp1FamilyName", "Validation failed."));
                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    // The date has no separate presence test. The result of IsValidDate alone
                    // decides whether CrcAeolDateOfBirth is reported.
                    if (!ValidatorHelpers.IsValidDate(crcAeolDateOfBirth))
                    {
                        errors.Add(new ValidationFailure("CrcAeolDateOfBirth", "Validation failed."));
                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    // Place of birth, address, city, postal code and country for the first person
                    // all follow the same required-and-length rule, and each is reported under its
                    // own key.
                    if (string.IsNullOrEmpty(crcAeolCp1PlaceOfBirth) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp1PlaceOfBirth))
                    {
                        errors.Add(new ValidationFailure("CrcAeolCp1PlaceOfBirth", "Validation failed."));
                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (string.IsNullOrEmpty(crcAeolCp1Address) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp1Address))
                    {
                        errors.Add(new ValidationFailure("CrcAeolCp1Address", "Validation failed."));
                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (string.IsNullOrEmpty(crcAeolCp1CityTown) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp1CityTown))
                    {
                        errors.Add(new ValidationFailure("CrcAeolCp1CityTown", "Validation failed."));
                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (string.IsNullOrEmpty(crcAeolCp1PostalCode) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp1PostalCode))
                    {
                        errors.Add(new ValidationFailure("CrcAeolCp1PostalCode", "Validation failed."));
                    }

                }

            }

            // This block repeats the NON_FINANCIAL and entity-type tests inside itself. The inner
            // tests always hold once the outer ones have passed, so the country is checked under
            // exactly the same gates as the fields around it.
            if (ifLegal == "LEGAL_TRUE" && ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crsAeoiStandardsEntity == "NON_FINANCIAL")
                    {
                        if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                        {
                            if (string.IsNullOrEmpty(crcAeolCp1Country) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp1Country))
                            {
                                errors.Add(new ValidationFailure("CrcAeolCp1Country", "Validation failed."));
                            }
                        }
                    }
                }
            }

            // LegalPerson, LegalArrangementTrust and LegalArrangementOther are each required under
            // the first-person gates. All three are checked regardless of one another's values.
            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (string.IsNullOrEmpty(crcAeolLegalPerson) || !ValidatorHelpers.IsTextLengthValid(crcAeolLegalPerson))
                    {
                        errors.Add(new ValidationFailure("CrcAeolLegalPerson", "Validation failed."));
                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (string.IsNullOrEmpty(crcAeoLegalArrangementTrust) || !ValidatorHelpers.IsTextLengthValid(crcAeoLegalArrangementTrust))
                    {
                        errors.Add(new ValidationFailure("CrcAeoLegalArrangementTrust", "Validation failed."));
                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (string.IsNullOrEmpty(crcAeoLegalArrangementOther) || !ValidatorHelpers.IsTextLengthValid(crcAeoLegalArrangementOther))
                    {
                        errors.Add(new ValidationFailure("CrcAeoLegalArrangementOther", "Validation failed."));
                    }

                }

            }

            // The add-another answer is required under the first-person gates. A blank value is
            // reported here, and because it is not YES it also keeps every second-person block
            // closed.
            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (string.IsNullOrEmpty(crcAeolAddAnotherControllingPerson) || !ValidatorHelpers.IsTextLengthValid(crcAeolAddAnotherControllingPerson))
                    {
                        errors.Add(new ValidationFailure("CrcAeolAddAnotherControllingPerson", "Validation failed."));
                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    // Only the exact string YES opens the second-person blocks. NO, a blank value,
                    // or yes in lower case skips all of them.
                    if (crcAeolAddAnotherControllingPerson == "YES")
                    {
                        // As for the first person, the second first name is optional and is
                        // checked for length only when present.
                        if (!string.IsNullOrEmpty(crcAeolCp1FirstNameC2) && !ValidatorHelpers.IsTextLengthValid(crcAeolCp1FirstNameC2))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCp1FirstNameC2", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES")
                    {
                        // The second family name is required, using the same || rule as the first
                        // person's.
                        if (string.IsNullOrEmpty(crcAeolCp1FamilyNameC2) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp1FamilyNameC2))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCp1FamilyNameC2", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES")
                    {
                        // The second date of birth, like the first, is judged by IsValidDate
                        // alone.
                        if (!ValidatorHelpers.IsValidDate(crcAeolDateOfBirthC2))
                        {
                            errors.Add(new ValidationFailure("CrcAeolDateOfBirthC2", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES")
                    {
                        // The second person's place of birth is read from the Cp2 key, and the
                        // failure is reported under that same Cp2 name.
                        if (string.IsNullOrEmpty(crcAeolCp2PlaceOfBirth) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp2PlaceOfBirth))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCp2PlaceOfBirth", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCp1AddressC2) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp1AddressC2))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCp1AddressC2", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCp1CityTownC2) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp1CityTownC2))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCp1CityTownC2", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCp1PostalCodeC2) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp1PostalCodeC2))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCp1PostalCodeC2", "Validation failed."));
                        }

                    }

                }

            }

            // This block uses the same nested pattern as the first-person country block. The
            // doubled YES test adds no extra condition, so the block runs whenever the other
            // second-person blocks do.
            if (ifLegal == "LEGAL_TRUE" && ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crsAeoiStandardsEntity == "NON_FINANCIAL")
                    {
                        if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                        {
                            if (crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddAnotherControllingPerson == "YES")
                            {
                                if (string.IsNullOrEmpty(crcAeolCp1CountryC2) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp1CountryC2))
                                {
                                    errors.Add(new ValidationFailure("CrcAeolCp1CountryC2", "Validation failed."));
                                }
                            }
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES")
                    {
                        // The second person's legal person and two legal arrangement answers are
                        // each required on their own, mirroring the first person's three blocks.
                        if (string.IsNullOrEmpty(crcAeolLegalPersonC2) || !ValidatorHelpers.IsTextLengthValid(crcAeolLegalPersonC2))
                        {
                            errors.Add(new ValidationFailure("CrcAeolLegalPersonC2", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeoLegalArrangementTrustC2) || !ValidatorHelpers.IsTextLengthValid(crcAeoLegalArrangementTrustC2))
                        {
                            errors.Add(new ValidationFailure("CrcAeoLegalArrangementTrustC2", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeoLegalArrangementOtherC2) || !ValidatorHelpers.IsTextLengthValid(crcAeoLegalArrangementOtherC2))
                        {
                            errors.Add(new ValidationFailure("CrcAeoLegalArrangementOtherC2", "Validation failed."));
                        }

                    }

                }

            }

            // This answer opens the third person's blocks. It is checked only while the second
            // person is being added, so when AddAnotherControllingPerson is not YES, a blank value
            // here is never reported.
            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolAddThirdControllingPerson) || !ValidatorHelpers.IsTextLengthValid(crcAeolAddThirdControllingPerson))
                        {
                            errors.Add(new ValidationFailure("CrcAeolAddThirdControllingPerson", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    // The third-person gate needs both YES answers. Example: with AddAnother YES
                    // and AddThird NO, all second-person fields and the AddThird answer are
                    // checked, then every CP3 block and the AddFourth question are skipped.
                    if (crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES")
                    {
                        // The third first name is optional, like the first two: only a present
                        // value that fails the length check is reported.
                        if (!string.IsNullOrEmpty(crcAeolCp3FirstName) && !ValidatorHelpers.IsTextLengthValid(crcAeolCp3FirstName))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCP3FirstName", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES")
                    {
                        // The third family name is required, as are the other third-person text
                        // fields that follow, each under its own CP3 key.
                        if (string.IsNullOrEmpty(crcAeolCp3FamilyName) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp3FamilyName))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCP3FamilyName", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES")
                    {
                        // The third date of birth is judged by IsValidDate only.
                        if (!ValidatorHelpers.IsValidDate(crcAeolCp3DateOfBirth))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCP3DateOfBirth", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCp3PlaceOfBirth) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp3PlaceOfBirth))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCP3PlaceOfBirth", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCp3Address) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp3Address))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCP3Address", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCp3CityTown) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp3CityTown))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCP3CityTown", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCp3PostalCode) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp3PostalCode))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCP3PostalCode", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crsAeoiStandardsEntity == "NON_FINANCIAL")
                    {
                        if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                        {
                            // The four tests here come down to two, AddAnother YES and AddThird
                            // YES, which are the same gate as the other third-person blocks.
                            if (crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES")
                            {
                                if (string.IsNullOrEmpty(crcAeolCp3Country) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp3Country))
                                {
                                    errors.Add(new ValidationFailure("CrcAeolCP3Country", "Validation failed."));
                                }
                            }
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES")
                    {
                        // The third person's legal person and legal arrangement answers are each
                        // required on their own under the third-person gate.
                        if (string.IsNullOrEmpty(crcAeolCp3LegalPerson) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp3LegalPerson))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCP3LegalPerson", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCp3LegalArrangementTrust) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp3LegalArrangementTrust))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCP3LegalArrangementTrust", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCp3LegalArrangementOther) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp3LegalArrangementOther))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCP3LegalArrangementOther", "Validation failed."));
                        }

                    }

                }

            }

            // The fourth-person switch is required only once both earlier add-another answers are
            // YES. Outside that case a blank value here is never reported.
            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolAddFourthControllingPerson) || !ValidatorHelpers.IsTextLengthValid(crcAeolAddFourthControllingPerson))
                        {
                            errors.Add(new ValidationFailure("CrcAeolAddFourthControllingPerson", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    // The fourth-person gate needs all three YES answers, and every gate starts
                    // with AddAnother. Example: AddAnother NO with AddThird YES and AddFourth YES
                    // checks no second, third or fourth person field at all.
                    if (crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddFourthControllingPerson == "YES")
                    {
                        // The fourth first name is optional. Only a present value that
                        // IsTextLengthValid rejects becomes a failure.
                        if (!string.IsNullOrEmpty(crcAeolCp4FirstName) && !ValidatorHelpers.IsTextLengthValid(crcAeolCp4FirstName))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCP4FirstName", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddFourthControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCp4FamilyName) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp4FamilyName))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCP4FamilyName", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddFourthControllingPerson == "YES")
                    {
                        // The fourth date of birth is judged by IsValidDate only.
                        if (!ValidatorHelpers.IsValidDate(crcAeolCp4DateOfBirth))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCP4DateOfBirth", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddFourthControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCp4PlaceOfBirth) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp4PlaceOfBirth))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCP4PlaceOfBirth", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddFourthControllingPerson == "YES")
                    {
                        // The fourth person's address, city and postal code are each required and
                        // length-checked under their own CP4 keys.
                        if (string.IsNullOrEmpty(crcAeolCp4Address) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp4Address))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCP4Address", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddFourthControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCp4CityTown) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp4CityTown))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCP4CityTown", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddFourthControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCp4PostalCode) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp4PostalCode))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCP4PostalCode", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crsAeoiStandardsEntity == "NON_FINANCIAL")
                    {
                        if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                        {
                            // The six tests here come down to three YES answers, the same gate the
                            // other fourth-person blocks use.
                            if (crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddFourthControllingPerson == "YES" && crcAeolAddFourthControllingPerson == "YES")
                            {
                                if (string.IsNullOrEmpty(crcAeolCp4Country) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp4Country))
                                {
                                    errors.Add(new ValidationFailure("CrcAeolCP4Country", "Validation failed."));
                                }
                            }
                        }
                    }
                }
            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddFourthControllingPerson == "YES")
                    {
                        // The fourth person's legal person and two legal arrangement answers are
                        // each required on their own.
                        if (string.IsNullOrEmpty(crcAeolCp4LegalPerson) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp4LegalPerson))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCP4LegalPerson", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddFourthControllingPerson == "YES")
                    {
                        if (string.IsNullOrEmpty(crcAeolCp4LegalArrangementTrust) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp4LegalArrangementTrust))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCP4LegalArrangementTrust", "Validation failed."));
                        }

                    }

                }

            }

            if (ifLegal == "LEGAL_TRUE" && crsAeoiStandardsEntity == "NON_FINANCIAL")
            {
                if (crcAeolNonFinancialEntityType == "Passive" || crcAeolNonFinancialEntityType == "Passive_Investment")
                {
                    if (crcAeolAddAnotherControllingPerson == "YES" && crcAeolAddThirdControllingPerson == "YES" && crcAeolAddFourthControllingPerson == "YES")
                    {
                        // This is the last controlling-person block. No fifth-person answer is
                        // read, so the add-another chain ends with the fourth person.
                        if (string.IsNullOrEmpty(crcAeolCp4LegalArrangementOther) || !ValidatorHelpers.IsTextLengthValid(crcAeolCp4LegalArrangementOther))
                        {
                            errors.Add(new ValidationFailure("CrcAeolCP4LegalArrangementOther", "Validation failed."));
                        }

                    }

                }

            }

            // The LEGAL_FALSE path skips every entity and controlling-person block above. Only the
            // add-another-policy-holder answer is required at this point.
            if (ifLegal == "LEGAL_FALSE")
            {
                if (string.IsNullOrEmpty(crcAeolAddAnotherPolicyHolder) || !ValidatorHelpers.IsTextLengthValid(crcAeolAddAnotherPolicyHolder))
                {
                    errors.Add(new ValidationFailure("CrcAeolAddAnotherPolicyHolder", "Validation failed."));
                }

            }

            // Relationship is required only when the previous answer is exactly YES. A blank
            // policy-holder answer fails the block above and, not being YES, does not open this
            // one.
            if (ifLegal == "LEGAL_FALSE" && crcAeolAddAnotherPolicyHolder == "YES")
            {
                if (string.IsNullOrEmpty(crcAeolRelationshipToOther) || !ValidatorHelpers.IsTextLengthValid(crcAeolRelationshipToOther))
                {
                    errors.Add(new ValidationFailure("CrcAeolRelationshipToOther", "Validation failed."));
                }
            }

            // The collected failures are wrapped and returned. An empty list gives a
            // FluentValidation result whose IsValid is true, which is the outcome whenever IfLegal
            // is outside the two handled values.
            return new ValidationResult(errors);
        }
    }
}
