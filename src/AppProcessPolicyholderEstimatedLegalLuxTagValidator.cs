/*
 * Checks the KYC, estimated assets and fund-origin answers of one entity and returns all failures
 * together. IsSatisfiedby reads every value by key first, then runs checks grouped by the flag or
 * selector that governs them. Company activity is checked when either KYC flag is set, and each
 * asset percentage when its own flag is set. Fund-source descriptions are checked per source flag,
 * another person's details when a bank transfer uses a mutual account, and politically exposed
 * person details according to that answer. Text fields fail when null, empty or rejected by
 * IsTextLengthValid, and the two date fields fail when ValidatorHelpers.IsValidDate rejects them.
 * Each block repeats its own condition, so it stands alone and can be moved or removed without
 * affecting its neighbours.
 */
using FluentValidation;
using FluentValidation.Results;
using System;
using System.Collections.Generic;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Overrides IsSatisfiedby from its base type for the KYC, estimated assets and fund-origin
    /// section.
    /// </summary>
    public class AppProcessPolicyholderEstimatedLegalLuxTagValidator : ObvaRen.Genesis.Framework.PDS.TagValidator.ITagSpecificValidator
    {
        /// <summary>
        /// Takes the entity to check and returns every failure found. The checks are independent,
        /// and none of them stops the others.
        /// </summary>
        public override ValidationResult IsSatisfiedby(ObvaRen.Genesis.Framework.PDS.Entity.EntityBase entity)
        {
            // Starts empty, and each failing check appends one failure named after its key.
            List<ValidationFailure> failures = new List<ValidationFailure>();
            // Together, these two bools decide whether the four company-activity fields are
            // required.
            bool _KYCInformationPolicyholder = entity.GetValue<bool>("KYCInformationPolicyholder");
            bool _KYCInformationBeneficialOwner = entity.GetValue<bool>("KYCInformationBeneficialOwner");
            string _CompanyActivityActivity = entity.GetValue<string>("CompanyActivityActivity");
            string _CompanyActivityTurnover = entity.GetValue<string>("CompanyActivityTurnover");
            string _CompanyActivityNumberOfEmployees = entity.GetValue<string>("CompanyActivityNumberOfEmployees");
            string _CompanyActivityPrincipalShareholders = entity.GetValue<string>("CompanyActivityPrincipalShareholders");
            string _PEEstimatedTotalPropertyAssets = entity.GetValue<string>("PEEstimatedTotalPropertyAssets");
            // Each Is flag below pairs with the percentage text that follows it and switches on
            // the check for that percentage.
            bool _IsPERealStatePercentage = entity.GetValue<bool>("IsPERealStatePercentage");
            string _PERealStatePercentage = entity.GetValue<string>("PERealStatePercentage");
            bool _IsPEFixedAssetsPercentage = entity.GetValue<bool>("IsPEFixedAssetsPercentage");
            string _PEFixedAssetsPercentage = entity.GetValue<string>("PEFixedAssetsPercentage");
            bool _IsPEFinancialAssetsPercentage = entity.GetValue<bool>("IsPEFinancialAssetsPercentage");
            string _PEFinancialAssetsPercentage = entity.GetValue<string>("PEFinancialAssetsPercentage");
            bool _IsPELiquiditiesPercentage = entity.GetValue<bool>("IsPELiquiditiesPercentage");
            string _PELiquiditiesPercentage = entity.GetValue<string>("PELiquiditiesPercentage");
            // This one flag governs two text fields, PEOthersPercentageValue and
            // PEOthersPercentage, and both are checked when it is true.
            bool _IsPEOthersPercentageValue = entity.GetValue<bool>("IsPEOthersPercentageValue");
            string _PEOthersPercentageValue = entity.GetValue<string>("PEOthersPercentageValue");
            string _PEOthersPercentage = entity.GetValue<string>("PEOthersPercentage");
            string _PEApproximateNetAnnualGlobalIncome = entity.GetValue<string>("PEApproximateNetAnnualGlobalIncome");
            string _PEApproximateNetAnnualGlobalIncomeAmount = entity.GetValue<string>("PEApproximateNetAnnualGlobalIncomeAmount");
            string _PECountryOfFundOrigin = entity.GetValue<string>("PECountryOfFundOrigin");
            // Each fund-source flag pairs with the value after it, and that value is checked only
            // when the flag is true.
            bool _PEOperationalActivities = entity.GetValue<bool>("PEOperationalActivities");
            string _PEOperationalActivitiesValue = entity.GetValue<string>("PEOperationalActivitiesValue");
            bool _PECapitalContributions = entity.GetValue<bool>("PECapitalContributions");
            string _PECapitalContributionsValue = entity.GetValue<string>("PECapitalContributionsValue");
            bool _PEPassiveActivities = entity.GetValue<bool>("PEPassiveActivities");
            string _PEPassiveActivitiesValue = entity.GetValue<string>("PEPassiveActivitiesValue");
            bool _PEEconomicFundOther = entity.GetValue<bool>("PEEconomicFundOther");
            string _PEEconomicFundOtherValue = entity.GetValue<string>("PEEconomicFundOtherValue");
            // The bank transfer flag governs three fields directly. Together with the account
            // holder type, it also governs seven further details of another person.
            bool _PEbankTransfer = entity.GetValue<bool>("PEbankTransfer");
            string _PENameAndCountryOfEstablishmentOfBank = entity.GetValue<string>("PENameAndCountryOfEstablishmentOfBank");
            string _PENameAndCountryOfEstablishmentForBankTransfer = entity.GetValue<string>("PENameAndCountryOfEstablishmentForBankTransfer");
            string _PEAccountHolderType = entity.GetValue<string>("PEAccountHolderType");
            string _PEsurnamesCorporateNameOther = entity.GetValue<string>("PEsurnamesCorporateNameOther");
            string _PEfirstNameOther = entity.GetValue<string>("PEfirstNameOther");
            // Read as a DateTime rather than a string, so this field is tested with IsValidDate
            // instead of the text checks.
            DateTime _PEDateOfBirthOrIncorporationOther = entity.GetValue<DateTime>("PEDateOfBirthOrIncorporationOther");
            string _PEStreetNameOrNumberOther = entity.GetValue<string>("PEStreetNameOrNumberOther");
            string _PEPostCodeAndTownOther = entity.GetValue<string>("PEPostCodeAndTownOther");
            string _PEcountryOther = entity.GetValue<string>("PEcountryOther");
            string _PERelationshipToThePolicyholder = entity.GetValue<string>("PERelationshipToThePolicyholder");
            // The politically exposed person answer is a string selector. Any value except NO
            // requires duration, country and organisation, and YES_RELATIVE also requires the
            // relative's details.
            string _KYCPoliticallyExposedPerson = entity.GetValue<string>("KYCPoliticallyExposedPerson");
            string _KYCPoliticallyExposedPersonDuration = entity.GetValue<string>("KYCPoliticallyExposedPersonDuration");
            string _KYCPoliticallyExposedPersonCountry = entity.GetValue<string>("KYCPoliticallyExposedPersonCountry");
            string _KYCPoliticallyExposedPersonOrganisation = entity.GetValue<string>("KYCPoliticallyExposedPersonOrganisation");
            string _KYCPoliticallyExposedPersonFirstName = entity.GetValue<string>("KYCPoliticallyExposedPersonFirstName");
            DateTime _KYCPoliticallyExposedPersondateOfBirth = entity.GetValue<DateTime>("KYCPoliticallyExposedPersondateOfBirth");
            string _KYCPoliticallyExposedPersonNationality = entity.GetValue<string>("KYCPoliticallyExposedPersonNationality");
            string _KYCPoliticallyExposedPersonRelationship = entity.GetValue<string>("KYCPoliticallyExposedPersonRelationship");

            // Field validations: ensure correct null handling and validator usage
            // Conditional validation for KYCInformationPolicyholder, KYCInformationPolicyholder and KYCInformationBeneficialOwner
            if (_KYCInformationPolicyholder | _KYCInformationBeneficialOwner)
            {
                // The | operator on two bools evaluates both sides and gives the same truth value
                // as ||. For example, policyholder false and beneficial owner true still requires
                // this field.
                if (string.IsNullOrEmpty(_CompanyActivityActivity) || !ValidatorHelpers.IsTextLengthValid(_CompanyActivityActivity))
                {
                    failures.Add(new ValidationFailure("CompanyActivityActivity", "Validation failed."));
                }
            }
            // Conditional validation for KYCInformationPolicyholder, KYCInformationPolicyholder and KYCInformationBeneficialOwner
            if (_KYCInformationPolicyholder | _KYCInformationBeneficialOwner)
            {
                // The condition is repeated for the turnover field. When both flags are false, all
                // four company-activity checks are skipped.
                if (string.IsNullOrEmpty(_CompanyActivityTurnover) || !ValidatorHelpers.IsTextLengthValid(_CompanyActivityTurnover))
                {
                    failures.Add(new ValidationFailure("CompanyActivityTurnover", "Validation failed."));
                }
            }
            // Conditional validation for KYCInformationPolicyholder, KYCInformationPolicyholder and KYCInformationBeneficialOwner
            if (_KYCInformationPolicyholder | _KYCInformationBeneficialOwner)
            {
                // The employee count is checked only as text, and it is not parsed as a number.
                if (string.IsNullOrEmpty(_CompanyActivityNumberOfEmployees) || !ValidatorHelpers.IsTextLengthValid(_CompanyActivityNumberOfEmployees))
                {
                    failures.Add(new ValidationFailure("CompanyActivityNumberOfEmployees", "Validation failed."));
                }
            }
            // Conditional validation for KYCInformationPolicyholder, KYCInformationPolicyholder and KYCInformationBeneficialOwner
            if (_KYCInformationPolicyholder | _KYCInformationBeneficialOwner)
            {
                // This is the last of the four fields governed by the two KYC flags.
                if (string.IsNullOrEmpty(_CompanyActivityPrincipalShareholders) || !ValidatorHelpers.IsTextLengthValid(_CompanyActivityPrincipalShareholders))
                {
                    failures.Add(new ValidationFailure("CompanyActivityPrincipalShareholders", "Validation failed."));
                }
            }
            // Estimated total property assets are required for every entity.
            if (string.IsNullOrEmpty(_PEEstimatedTotalPropertyAssets) || !ValidatorHelpers.IsTextLengthValid(_PEEstimatedTotalPropertyAssets))
            {
                failures.Add(new ValidationFailure("PEEstimatedTotalPropertyAssets", "Validation failed."));
            }
            // Conditional validation for IsPERealStatePercentage
            if (_IsPERealStatePercentage)
            {
                // Each asset percentage is required only when its own flag is set. The percentages
                // are not parsed or summed here, so no total is enforced across them.
                if (string.IsNullOrEmpty(_PERealStatePercentage) || !ValidatorHelpers.IsTextLengthValid(_PERealStatePercentage))
                {
                    failures.Add(new ValidationFailure("PERealStatePercentage", "Validation failed."));
                }
            }
            // Conditional validation for IsPEFixedAssetsPercentage
            if (_IsPEFixedAssetsPercentage)
            {
                // For example, IsPEFixedAssetsPercentage true with PEFixedAssetsPercentage empty
                // adds one failure. When the flag is false, the field is left unchecked even if it
                // holds text.
                if (string.IsNullOrEmpty(_PEFixedAssetsPercentage) || !ValidatorHelpers.IsTextLengthValid(_PEFixedAssetsPercentage))
                {
                    failures.Add(new ValidationFailure("PEFixedAssetsPercentage", "Validation failed."));
                }
            }
            // Conditional validation for IsPEFinancialAssetsPercentage
            if (_IsPEFinancialAssetsPercentage)
            {
                // The financial assets percentage follows the same flag-then-text pattern.
                if (string.IsNullOrEmpty(_PEFinancialAssetsPercentage) || !ValidatorHelpers.IsTextLengthValid(_PEFinancialAssetsPercentage))
                {
                    failures.Add(new ValidationFailure("PEFinancialAssetsPercentage", "Validation failed."));
                }
            }
            // Conditional validation for IsPELiquiditiesPercentage
            if (_IsPELiquiditiesPercentage)
            {
                // The liquidities percentage follows the same flag-then-text pattern.
                if (string.IsNullOrEmpty(_PELiquiditiesPercentage) || !ValidatorHelpers.IsTextLengthValid(_PELiquiditiesPercentage))
                {
                    failures.Add(new ValidationFailure("PELiquiditiesPercentage", "Validation failed."));
                }
            }
            // Conditional validation for IsPEOthersPercentageValue
            if (_IsPEOthersPercentageValue)
            {
                // Two blocks share this flag, so a true flag with both fields empty adds two
                // failures.
                if (string.IsNullOrEmpty(_PEOthersPercentageValue) || !ValidatorHelpers.IsTextLengthValid(_PEOthersPercentageValue))
                {
                    failures.Add(new ValidationFailure("PEOthersPercentageValue", "Validation failed."));
                }
            }
            // Conditional validation for IsPEOthersPercentageValue
            if (_IsPEOthersPercentageValue)
            {
                // PEOthersPercentage is the second field governed by the others flag.
                if (string.IsNullOrEmpty(_PEOthersPercentage) || !ValidatorHelpers.IsTextLengthValid(_PEOthersPercentage))
                {
                    failures.Add(new ValidationFailure("PEOthersPercentage", "Validation failed."));
                }
            }
            // The income band must be present, and it also decides whether an exact amount is
            // needed.
            if (string.IsNullOrEmpty(_PEApproximateNetAnnualGlobalIncome) || !ValidatorHelpers.IsTextLengthValid(_PEApproximateNetAnnualGlobalIncome))
            {
                failures.Add(new ValidationFailure("PEApproximateNetAnnualGlobalIncome", "Validation failed."));
            }
            // Conditional validation for PEApproximateNetAnnualGlobalIncome
            if (_PEApproximateNetAnnualGlobalIncome == "EUR_GREATER_THAN_150000")
            {
                // Only the exact code EUR_GREATER_THAN_150000 requires the amount. Any other band
                // value, or null, skips this check.
                if (string.IsNullOrEmpty(_PEApproximateNetAnnualGlobalIncomeAmount) || !ValidatorHelpers.IsTextLengthValid(_PEApproximateNetAnnualGlobalIncomeAmount))
                {
                    failures.Add(new ValidationFailure("PEApproximateNetAnnualGlobalIncomeAmount", "Validation failed."));
                }
            }
            // The country of fund origin is required with no condition.
            if (string.IsNullOrEmpty(_PECountryOfFundOrigin) || !ValidatorHelpers.IsTextLengthValid(_PECountryOfFundOrigin))
            {
                failures.Add(new ValidationFailure("PECountryOfFundOrigin", "Validation failed."));
            }
            // Conditional validation for PEOperationalActivities
            if (_PEOperationalActivities)
            {
                // Each fund-source flag requires its own description independently, and any
                // combination of the four flags may be set. For example, operational and passive
                // both true with both descriptions empty adds two failures.
                if (string.IsNullOrEmpty(_PEOperationalActivitiesValue) || !ValidatorHelpers.IsTextLengthValid(_PEOperationalActivitiesValue))
                {
                    failures.Add(new ValidationFailure("PEOperationalActivitiesValue", "Validation failed."));
                }
            }
            // Conditional validation for PECapitalContributions
            if (_PECapitalContributions)
            {
                // The capital contributions description is required only when its flag is true.
                if (string.IsNullOrEmpty(_PECapitalContributionsValue) || !ValidatorHelpers.IsTextLengthValid(_PECapitalContributionsValue))
                {
                    failures.Add(new ValidationFailure("PECapitalContributionsValue", "Validation failed."));
                }
            }
            // Conditional validation for PEPassiveActivities
            if (_PEPassiveActivities)
            {
                // The passive activities description is required only when its flag is true.
                if (string.IsNullOrEmpty(_PEPassiveActivitiesValue) || !ValidatorHelpers.IsTextLengthValid(_PEPassiveActivitiesValue))
                {
                    failures.Add(new ValidationFailure("PEPassiveActivitiesValue", "Validation failed."));
                }
            }
            // Conditional validation for PEEconomicFundOther
            if (_PEEconomicFundOther)
            {
                // The other-source description is required only when its flag is true.
                if (string.IsNullOrEmpty(_PEEconomicFundOtherValue) || !ValidatorHelpers.IsTextLengthValid(_PEEconomicFundOtherValue))
                {
                    failures.Add(new ValidationFailure("PEEconomicFundOtherValue", "Validation failed."));
                }
            }
            // Conditional validation for PEbankTransfer
            if (_PEbankTransfer)
            {
                // When bank transfer is set, the bank's name and country of establishment is
                // required.
                if (string.IsNullOrEmpty(_PENameAndCountryOfEstablishmentOfBank) || !ValidatorHelpers.IsTextLengthValid(_PENameAndCountryOfEstablishmentOfBank))
                {
                    failures.Add(new ValidationFailure("PENameAndCountryOfEstablishmentOfBank", "Validation failed."));
                }
            }
            // Conditional validation for PEbankTransfer
            if (_PEbankTransfer)
            {
                // The second bank-related text field is required under the same flag.
                if (string.IsNullOrEmpty(_PENameAndCountryOfEstablishmentForBankTransfer) || !ValidatorHelpers.IsTextLengthValid(_PENameAndCountryOfEstablishmentForBankTransfer))
                {
                    failures.Add(new ValidationFailure("PENameAndCountryOfEstablishmentForBankTransfer", "Validation failed."));
                }
            }
            // Conditional validation for PEbankTransfer
            if (_PEbankTransfer)
            {
                // The account holder type is required under bank transfer, and it is also the
                // selector for the nested group below.
                if (string.IsNullOrEmpty(_PEAccountHolderType) || !ValidatorHelpers.IsTextLengthValid(_PEAccountHolderType))
                {
                    failures.Add(new ValidationFailure("PEAccountHolderType", "Validation failed."));
                }
            }
            // Nested conditional validation for PEAccountHolderType under PEbankTransfer
            if (_PEbankTransfer)
            {
                // The inner test repeats the outer flag, so in effect the seven fields below need
                // both a bank transfer and the exact type MutualAccount. Any other type, a null
                // type or no bank transfer skips them all.
                if (_PEbankTransfer && _PEAccountHolderType == "MutualAccount")
                {
                    // The other person's surname or corporate name.
                    if (string.IsNullOrEmpty(_PEsurnamesCorporateNameOther) || !ValidatorHelpers.IsTextLengthValid(_PEsurnamesCorporateNameOther))
                    {
                        failures.Add(new ValidationFailure("PEsurnamesCorporateNameOther", "Validation failed."));
                    }
                }
            }
            // Nested conditional validation for PEAccountHolderType under PEbankTransfer
            if (_PEbankTransfer)
            {
                if (_PEbankTransfer && _PEAccountHolderType == "MutualAccount")
                {
                    // The other person's first name, under the same combined condition.
                    if (string.IsNullOrEmpty(_PEfirstNameOther) || !ValidatorHelpers.IsTextLengthValid(_PEfirstNameOther))
                    {
                        failures.Add(new ValidationFailure("PEfirstNameOther", "Validation failed."));
                    }
                }
            }
            // Nested conditional validation for PEAccountHolderType under PEbankTransfer
            if (_PEbankTransfer)
            {
                if (_PEbankTransfer && _PEAccountHolderType == "MutualAccount")
                {
                    // Tested with IsValidDate instead of a null or empty check, because a DateTime
                    // value cannot be null.
                    if (!ValidatorHelpers.IsValidDate(_PEDateOfBirthOrIncorporationOther))
                    {
                        failures.Add(new ValidationFailure("PEDateOfBirthOrIncorporationOther", "Validation failed."));
                    }
                }
            }
            // Nested conditional validation for PEAccountHolderType under PEbankTransfer
            if (_PEbankTransfer)
            {
                if (_PEbankTransfer && _PEAccountHolderType == "MutualAccount")
                {
                    // The other person's street name or number.
                    if (string.IsNullOrEmpty(_PEStreetNameOrNumberOther) || !ValidatorHelpers.IsTextLengthValid(_PEStreetNameOrNumberOther))
                    {
                        failures.Add(new ValidationFailure("PEStreetNameOrNumberOther", "Validation failed."));
                    }
                }
            }
            // Nested conditional validation for PEAccountHolderType under PEbankTransfer
            if (_PEbankTransfer)
            {
                if (_PEbankTransfer && _PEAccountHolderType == "MutualAccount")
                {
                    // The other person's postcode and town.
                    if (string.IsNullOrEmpty(_PEPostCodeAndTownOther) || !ValidatorHelpers.IsTextLengthValid(_PEPostCodeAndTownOther))
                    {
                        failures.Add(new ValidationFailure("PEPostCodeAndTownOther", "Validation failed."));
                    }
                }
            }
            // Nested conditional validation for PEAccountHolderType under PEbankTransfer
            if (_PEbankTransfer)
            {
                if (_PEbankTransfer && _PEAccountHolderType == "MutualAccount")
                {
                    // The other person's country.
                    if (string.IsNullOrEmpty(_PEcountryOther) || !ValidatorHelpers.IsTextLengthValid(_PEcountryOther))
                    {
                        failures.Add(new ValidationFailure("PEcountryOther", "Validation failed."));
                    }
                }
            }
            // Nested conditional validation for PEAccountHolderType under PEbankTransfer
            if (_PEbankTransfer)
            {
                if (_PEbankTransfer && _PEAccountHolderType == "MutualAccount")
                {
                    // The other person's relationship to the policyholder, which is the last field
                    // of the nested group.
                    if (string.IsNullOrEmpty(_PERelationshipToThePolicyholder) || !ValidatorHelpers.IsTextLengthValid(_PERelationshipToThePolicyholder))
                    {
                        failures.Add(new ValidationFailure("PERelationshipToThePolicyholder", "Validation failed."));
                    }
                }
            }
            // The politically exposed person answer is required for every entity.
            if (string.IsNullOrEmpty(_KYCPoliticallyExposedPerson) || !ValidatorHelpers.IsTextLengthValid(_KYCPoliticallyExposedPerson))
            {
                failures.Add(new ValidationFailure("KYCPoliticallyExposedPerson", "Validation failed."));
            }
            // Conditional validation for KYCPoliticallyExposedPerson
            if (_KYCPoliticallyExposedPerson != "NO")
            {
                // This uses != "NO", so any other value, including null or empty, requires the
                // duration. For example, a missing answer adds one failure for
                // KYCPoliticallyExposedPerson and one more for each of these three fields that is
                // empty.
                if (string.IsNullOrEmpty(_KYCPoliticallyExposedPersonDuration) || !ValidatorHelpers.IsTextLengthValid(_KYCPoliticallyExposedPersonDuration))
                {
                    failures.Add(new ValidationFailure("KYCPoliticallyExposedPersonDuration", "Validation failed."));
                }
            }
            // Conditional validation for KYCPoliticallyExposedPerson
            if (_KYCPoliticallyExposedPerson != "NO")
            {
                // The country is required under the same non-NO condition.
                if (string.IsNullOrEmpty(_KYCPoliticallyExposedPersonCountry) || !ValidatorHelpers.IsTextLengthValid(_KYCPoliticallyExposedPersonCountry))
                {
                    failures.Add(new ValidationFailure("KYCPoliticallyExposedPersonCountry", "Validation failed."));
                }
            }
            // Conditional validation for KYCPoliticallyExposedPerson
            if (_KYCPoliticallyExposedPerson != "NO")
            {
                // The organisation is required under the same non-NO condition.
                if (string.IsNullOrEmpty(_KYCPoliticallyExposedPersonOrganisation) || !ValidatorHelpers.IsTextLengthValid(_KYCPoliticallyExposedPersonOrganisation))
                {
                    failures.Add(new ValidationFailure("KYCPoliticallyExposedPersonOrganisation", "Validation failed."));
                }
            }
            // Conditional validation for KYCPoliticallyExposedPerson
            if (_KYCPoliticallyExposedPerson == "YES_RELATIVE")
            {
                // Only YES_RELATIVE requires the relative's first name, date of birth, nationality
                // and relationship. Any other non-NO value requires only the three fields above.
                if (string.IsNullOrEmpty(_KYCPoliticallyExposedPersonFirstName) || !ValidatorHelpers.IsTextLengthValid(_KYCPoliticallyExposedPersonFirstName))
                {
                    failures.Add(new ValidationFailure("KYCPoliticallyExposedPersonFirstName", "Validation failed."));
                }
            }
            // Conditional validation for KYCPoliticallyExposedPerson
            if (_KYCPoliticallyExposedPerson == "YES_RELATIVE" && !ValidatorHelpers.IsValidDate(_KYCPoliticallyExposedPersondateOfBirth))
            {
                // The condition and the date test share one if. Because && short-circuits,
                // IsValidDate is called only when the answer is YES_RELATIVE.
                failures.Add(new ValidationFailure("KYCPoliticallyExposedPersondateOfBirth", "Validation failed."));
            }
            // Conditional validation for KYCPoliticallyExposedPerson
            if (_KYCPoliticallyExposedPerson == "YES_RELATIVE")
            {
                // The relative's nationality, under YES_RELATIVE.
                if (string.IsNullOrEmpty(_KYCPoliticallyExposedPersonNationality) || !ValidatorHelpers.IsTextLengthValid(_KYCPoliticallyExposedPersonNationality))
                {
                    failures.Add(new ValidationFailure("KYCPoliticallyExposedPersonNationality", "Validation failed."));
                }
            }
            // Conditional validation for KYCPoliticallyExposedPerson
            if (_KYCPoliticallyExposedPerson == "YES_RELATIVE")
            {
                // The relative's relationship, which is the last check before the result is built.
                if (string.IsNullOrEmpty(_KYCPoliticallyExposedPersonRelationship) || !ValidatorHelpers.IsTextLengthValid(_KYCPoliticallyExposedPersonRelationship))
                {
                    failures.Add(new ValidationFailure("KYCPoliticallyExposedPersonRelationship", "Validation failed."));
                }
            }

            // The result is valid only when the list stayed empty.
            return new ValidationResult(failures);
        }
    }
}
