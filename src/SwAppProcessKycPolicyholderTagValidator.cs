/*
 * Checks the know-your-customer answers for the first policyholder on an entity and reports every
 * rule that fails, rather than stopping at the first one. IsSatisfiedby reads each field by name
 * through JsonHelpers.GetValue into locals, then runs a fixed series of independent checks over
 * those locals. Most checks take one of three shapes: an exact match against a fixed list of
 * codes, a required text passed to ValidatorHelpers.IsTextLengthValid, or a required value that
 * applies only when a controlling flag or code is set. Each failure is keyed by its field name
 * with the same generic message, and the collected list becomes the returned ValidationResult.
 */
using System;
using System.Collections.Generic;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Genesis.Framework.PDS.Entity;
namespace ObvaRen.TagValidators.Series.Two;

/// <summary>
/// Declares no fields, so nothing carries over from one call of IsSatisfiedby to the next.
/// </summary>
public class SwAppProcessKycPolicyholderTagValidator : ITagSpecificValidator
{
    /// <summary>
    /// Failures come out in the order of the checks below. Nothing returns early, so one entity can
    /// produce many failures. An entity that passes every check yields an empty failure list, which
    /// FluentValidation's ValidationResult reports as valid.
    /// </summary>
    public override ValidationResult IsSatisfiedby(EntityBase entity)
    {
        // Gathers the failures from all checks and is handed whole to the result at the end.
        List<ValidationFailure> errorList = new();
        // Each field is read with the same key that later names its failure, so renaming a key
        // means changing both the read and the failure text.
        var KYCPolicyholderOneOccupation = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneOccupation");
        var KYCPolicyholderOneOccupationOther = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneOccupationOther");
        // Dates are read as DateTime and judged only by ValidatorHelpers.IsValidDateTime; the
        // null-or-empty test used for text fields does not apply to them.
        var KYCPolicyholderOneIncorporationDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "KYCPolicyholderOneIncorporationDateOfBirth");
        var KYCPolicyholderOneOccupationDescription = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneOccupationDescription");
        var KYCPolicyholderOneEmployeeOrCompanyName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneEmployeeOrCompanyName");
        var KYCPolicyholderOneCompanySectorOrActivity = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneCompanySectorOrActivity");
        var KYCPolicyholderOneCompanyStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneCompanyStreetNameAndNumber");
        var KYCPolicyholderOneCompanyPostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneCompanyPostcodeAndTownOrCity");
        var KYCPolicyholderOneCompanyCountry = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneCompanyCountry");
        // Boolean flags gate the optional sections below; a bool cannot be null, so each gate is
        // simply on or off.
        var IsFirstPolicyholderSpouseOccupationApplicable = JsonHelpers.GetValue<bool>(entity, "IsFirstPolicyholderSpouseOccupationApplicable");
        var KYCPolicyholderOneSpouseOrPartnerOccupation = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneSpouseOrPartnerOccupation");
        var KYCPolicyholderOneEstimatedTotalProperty = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneEstimatedTotalProperty");
        var KYCPolicyholderOneEstimatedTotalPropertyPersonally = JsonHelpers.GetValue<bool>(entity, "KYCPolicyholderOneEstimatedTotalPropertyPersonally");

        var KYCPolicyholderOneEstimatedTotalPropertyFamily = JsonHelpers.GetValue<bool>(entity, "KYCPolicyholderOneEstimatedTotalPropertyFamily");

        var KYCPolicyholderOneEstimatedTotalPropertyCompany = JsonHelpers.GetValue<bool>(entity, "KYCPolicyholderOneEstimatedTotalPropertyCompany");

        var IsKYCPolicyholderOneAssetsRealEstate = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderOneAssetsRealEstate");
        var KYCPolicyholderOneAssetsRealEstatePercentage = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneAssetsRealEstatePercentage");
        var IsKYCPolicyholderOneAssetsSecurities = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderOneAssetsSecurities");
        var KYCPolicyholderOneAssetsSecuritiesPercentage = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneAssetsSecuritiesPercentage");
        var IsKYCPolicyholderOneAssetsOther = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderOneAssetsOther");
        var KYCPolicyholderOneAssetsOtherDescription = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneAssetsOtherDescription");
        var KYCPolicyholderOneAssetsOtherPercentage = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneAssetsOtherPercentage");
        var KYCPolicyholderOneNetAnnualIncome = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneNetAnnualIncome");
        var KYCPolicyholderOneNetAnnualIncomeAmount = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneNetAnnualIncomeAmount");
        var KYCPolicyholderOneDonationOrGift = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneDonationOrGift");
        var KYCPolicyholderOneDonationOrGiftDate = JsonHelpers.GetValue<DateTime>(entity, "KYCPolicyholderOneDonationOrGiftDate");
        var KYCPolicyholderOneNatureOfTheTransaction = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneNatureOfTheTransaction");
        var KYCPolicyholderOneRelationWithDonar = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneRelationWithDonar");
        var KYCPolicyholderOneFundsGeographicOrigin = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneFundsGeographicOrigin");
        var IsKYCPolicyholderOneFEOSavings = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderOneFEOSavings");
        var IsKYCPolicyholderOneFEOProfessionalOrigin = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderOneFEOProfessionalOrigin");
        var KYCPolicyholderOneFEOProfessionalOriginName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneFEOProfessionalOriginName");
        var IsKYCPolicyholderOneFEOFamilyOrigin = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderOneFEOFamilyOrigin");
        var KYCPolicyholderOneFEOFamilyOriginName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneFEOFamilyOriginName");
        var IsKYCPolicyholderOneFEOOther = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderOneFEOOther");
        var KYCPolicyholderOneFEOOtherName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneFEOOtherName");
        var KYCPolicyholderNatureOfTheSavingValue = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderNatureOfTheSavingValue");
        var IsKYCPolicyholderOneSavingsNatureInheritance = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderOneSavingsNatureInheritance");
        var KYCPolicyholderOneNatureOfTheInheritance = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneNatureOfTheInheritance");
        var KYCPolicyholderOneDateOfDeath = JsonHelpers.GetValue<DateTime>(entity, "KYCPolicyholderOneDateOfDeath");
        var KYCPolicyholderOneInheritanceAmount = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneInheritanceAmount");
        var KYCPolicyholderOneInheritanceCurrency = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneInheritanceCurrency");
        var KYCPolicyholderOneRelationshipToDeceased = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneRelationshipToDeceased");
        var IsKYCPolicyholderOneSavingsNatureSpeculativeGains = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderOneSavingsNatureSpeculativeGains");
        var KYCPolicyholderOneDateOfTransaction = JsonHelpers.GetValue<DateTime>(entity, "KYCPolicyholderOneDateOfTransaction");
        var KYCPolicyholderOneSpeculativeGainsransaction = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneSpeculativeGainsransaction");
        var IsKYCPolicyholderOneSavingsNatureOther = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderOneSavingsNatureOther");
        var KYCPolicyholderOneSavingsNatureOtherName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneSavingsNatureOtherName");

        // Codes are matched with List.Contains, which compares exactly and case-sensitively. So
        // "yes" or " YES" does not match YES, and a null value never matches any list.
        List<string> _validYesNoList = new() { "YES", "NO" };
        List<string> _validYesNoFirstUpperList = new() { "Yes", "No" };
        List<string> _validYesNoFirstUpperList2 = new() { "yes", "no" };
        // The allowed occupation codes; of these, only OTHER triggers an extra required field
        // below.
        List<string> _validUserTypeDropdownList = new() { "EMPLOYEE", "MANAGER", "EXECUTIVE", "UNEMPLOYED", "CIVIL", "LIBERAL", "RETIRED", "INDEPENDENT_OR_TRADER", "OTHER", "NATURAL_PERSON", "LEGAL_PERSON" };
        List<string> _validTotalPropertyDropdownList = new() { "EURO", "USD", "CHF", "OTHER" };
        // Income bands must match character for character, including the dash character shown
        // between the two amounts in the middle bands; a plain hyphen typed in its place would not
        // match.
        List<string> _validClientNetAnnualIncomeDropdownList = new() { "EUR_LESS_THAN_EQ_50000", "EUR_50000–100000", "EUR_100000–150000", "EUR_GREATER_THAN_150000" };

        // An occupation outside the list, null included, fails once here. The OTHER follow-up
        // below still runs on its own, because it tests for that exact code.
        if (_validUserTypeDropdownList.Contains(KYCPolicyholderOneOccupation) == false)
        {
            errorList.Add(new ValidationFailure("KYCPolicyholderOneOccupation", "Validation failed."));
        }

        // The free text is required only when the occupation code is exactly OTHER; for any other
        // code the field is ignored, even if it holds a value.
        if (KYCPolicyholderOneOccupation == "OTHER")
        {
            // IsNullOrEmpty runs first and short-circuits the ||, so the length helper only ever
            // sees a non-empty string. The same null-or-empty-then-helper pattern repeats for
            // every required text field below.
            if (string.IsNullOrEmpty(KYCPolicyholderOneOccupationOther) || ValidatorHelpers.IsTextLengthValid(KYCPolicyholderOneOccupationOther) == false)
            {
                errorList.Add(new ValidationFailure("KYCPolicyholderOneOccupationOther", "Validation failed."));
            }
        }

        // The incorporation date of birth is checked for every entity, whatever occupation was
        // given.
        if (ValidatorHelpers.IsValidDateTime(KYCPolicyholderOneIncorporationDateOfBirth) == false)
        {
            errorList.Add(new ValidationFailure("KYCPolicyholderOneIncorporationDateOfBirth", "Validation failed."));
        }

        // This field and the company fields through country are required for every entity,
        // regardless of the occupation code.
        if (string.IsNullOrEmpty(KYCPolicyholderOneOccupationDescription) || ValidatorHelpers.IsTextLengthValid(KYCPolicyholderOneOccupationDescription) == false)
        {
            errorList.Add(new ValidationFailure("KYCPolicyholderOneOccupationDescription", "Validation failed."));
        }

        if (string.IsNullOrEmpty(KYCPolicyholderOneEmployeeOrCompanyName) || ValidatorHelpers.IsTextLengthValid(KYCPolicyholderOneEmployeeOrCompanyName) == false)
        {
            errorList.Add(new ValidationFailure("KYCPolicyholderOneEmployeeOrCompanyName", "Validation failed."));
        }

        if (string.IsNullOrEmpty(KYCPolicyholderOneCompanySectorOrActivity) || ValidatorHelpers.IsTextLengthValid(KYCPolicyholderOneCompanySectorOrActivity) == false)
        {
            errorList.Add(new ValidationFailure("KYCPolicyholderOneCompanySectorOrActivity", "Validation failed."));
        }

        if (string.IsNullOrEmpty(KYCPolicyholderOneCompanyStreetNameAndNumber) || ValidatorHelpers.IsTextLengthValid(KYCPolicyholderOneCompanyStreetNameAndNumber) == false)
        {
            errorList.Add(new ValidationFailure("KYCPolicyholderOneCompanyStreetNameAndNumber", "Validation failed."));
        }

        if (string.IsNullOrEmpty(KYCPolicyholderOneCompanyPostcodeAndTownOrCity) || ValidatorHelpers.IsTextLengthValid(KYCPolicyholderOneCompanyPostcodeAndTownOrCity) == false)
        {
            errorList.Add(new ValidationFailure("KYCPolicyholderOneCompanyPostcodeAndTownOrCity", "Validation failed."));
        }

        if (string.IsNullOrEmpty(KYCPolicyholderOneCompanyCountry) || ValidatorHelpers.IsTextLengthValid(KYCPolicyholderOneCompanyCountry) == false)
        {
            errorList.Add(new ValidationFailure("KYCPolicyholderOneCompanyCountry", "Validation failed."));
        }

        // The spouse or partner occupation is required only when this flag is false; when
        // IsFirstPolicyholderSpouseOccupationApplicable is true, the check is skipped entirely.
        if (IsFirstPolicyholderSpouseOccupationApplicable == false)
        {
            if (string.IsNullOrEmpty(KYCPolicyholderOneSpouseOrPartnerOccupation) || ValidatorHelpers.IsTextLengthValid(KYCPolicyholderOneSpouseOrPartnerOccupation) == false)
            {
                errorList.Add(new ValidationFailure("KYCPolicyholderOneSpouseOrPartnerOccupation", "Validation failed."));
            }
        }

        // Only membership in the list is checked; choosing OTHER adds no further required field in
        // this method.
        if (_validTotalPropertyDropdownList.Contains(KYCPolicyholderOneEstimatedTotalProperty) == false)
        {
            errorList.Add(new ValidationFailure("KYCPolicyholderOneEstimatedTotalProperty", "Validation failed."));
        }

        // Each asset-class percentage is checked on its own when its flag is set; the three values
        // are not compared with each other or summed.
        if (IsKYCPolicyholderOneAssetsRealEstate == true)
        {
            // A percentage passes only if it parses as a whole number from 0 to 100 inclusive. For
            // example, "40" and "100" pass, while "101", "-1", "12.5" and "40%" fail.
            // Int32.TryParse with its default styles accepts surrounding spaces and a leading
            // sign, so " 40 " and "+40" also pass.
            if (string.IsNullOrEmpty(KYCPolicyholderOneAssetsRealEstatePercentage) || Int32.TryParse(KYCPolicyholderOneAssetsRealEstatePercentage, out int realEstatePercentage) == false || realEstatePercentage > 100 || realEstatePercentage < 0)
            {
                errorList.Add(new ValidationFailure("KYCPolicyholderOneAssetsRealEstatePercentage", "Validation failed."));
            }
        }

        if (IsKYCPolicyholderOneAssetsSecurities == true)
        {
            if (string.IsNullOrEmpty(KYCPolicyholderOneAssetsSecuritiesPercentage) || Int32.TryParse(KYCPolicyholderOneAssetsSecuritiesPercentage, out int securitiesPercentage) == false || securitiesPercentage > 100 || securitiesPercentage < 0)
            {
                errorList.Add(new ValidationFailure("KYCPolicyholderOneAssetsSecuritiesPercentage", "Validation failed."));
            }
        }

        // The other-asset description and percentage share this flag but are tested in separate
        // blocks, so a missing description and a bad percentage yield two failures.
        if (IsKYCPolicyholderOneAssetsOther == true)
        {
            if (string.IsNullOrEmpty(KYCPolicyholderOneAssetsOtherDescription) || ValidatorHelpers.IsTextLengthValid(KYCPolicyholderOneAssetsOtherDescription) == false)
            {
                errorList.Add(new ValidationFailure("KYCPolicyholderOneAssetsOtherDescription", "Validation failed."));
            }
        }

        if (IsKYCPolicyholderOneAssetsOther == true)
        {
            if (string.IsNullOrEmpty(KYCPolicyholderOneAssetsOtherPercentage) || Int32.TryParse(KYCPolicyholderOneAssetsOtherPercentage, out int otherPercentage) == false || otherPercentage > 100 || otherPercentage < 0)
            {
                errorList.Add(new ValidationFailure("KYCPolicyholderOneAssetsOtherPercentage", "Validation failed."));
            }
        }

        // An invalid band fails here, and no amount is then demanded, because the follow-up reacts
        // only to the exact top band.
        if (_validClientNetAnnualIncomeDropdownList.Contains(KYCPolicyholderOneNetAnnualIncome) == false)
        {
            errorList.Add(new ValidationFailure("KYCPolicyholderOneNetAnnualIncome", "Validation failed."));
        }

        // Only the top band needs an exact figure. That figure is judged by
        // ValidatorHelpers.IsNumberLengthValid alone and is not parsed as a number here.
        if (KYCPolicyholderOneNetAnnualIncome == "EUR_GREATER_THAN_150000")
        {
            if (string.IsNullOrEmpty(KYCPolicyholderOneNetAnnualIncomeAmount) || ValidatorHelpers.IsNumberLengthValid(KYCPolicyholderOneNetAnnualIncomeAmount) == false)
            {
                errorList.Add(new ValidationFailure("KYCPolicyholderOneNetAnnualIncomeAmount", "Validation failed."));
            }
        }

        // The donation answer must be exactly YES or NO, in capitals.
        if (_validYesNoList.Contains(KYCPolicyholderOneDonationOrGift) == false)
        {
            errorList.Add(new ValidationFailure("KYCPolicyholderOneDonationOrGift", "Validation failed."));
        }

        // The date, the nature and the donor relation are each required only when the answer is
        // exactly YES. They sit in three separate blocks, so each missing item is reported on its
        // own.
        if (KYCPolicyholderOneDonationOrGift == "YES")
        {
            if (ValidatorHelpers.IsValidDateTime(KYCPolicyholderOneDonationOrGiftDate) == false)
            {
                errorList.Add(new ValidationFailure("KYCPolicyholderOneDonationOrGiftDate", "Validation failed."));
            }
        }

        if (KYCPolicyholderOneDonationOrGift == "YES")
        {
            if (string.IsNullOrEmpty(KYCPolicyholderOneNatureOfTheTransaction) || ValidatorHelpers.IsTextLengthValid(KYCPolicyholderOneNatureOfTheTransaction) == false)
            {
                errorList.Add(new ValidationFailure("KYCPolicyholderOneNatureOfTheTransaction", "Validation failed."));
            }
        }

        if (KYCPolicyholderOneDonationOrGift == "YES")
        {
            if (string.IsNullOrEmpty(KYCPolicyholderOneRelationWithDonar) || ValidatorHelpers.IsTextLengthValid(KYCPolicyholderOneRelationWithDonar) == false)
            {
                errorList.Add(new ValidationFailure("KYCPolicyholderOneRelationWithDonar", "Validation failed."));
            }
        }

        // The geographic origin of funds is required for every entity.
        if (string.IsNullOrEmpty(KYCPolicyholderOneFundsGeographicOrigin) || ValidatorHelpers.IsTextLengthValid(KYCPolicyholderOneFundsGeographicOrigin) == false)
        {
            errorList.Add(new ValidationFailure("KYCPolicyholderOneFundsGeographicOrigin", "Validation failed."));
        }

        // Each origin name needs both flags set: when IsKYCPolicyholderOneFEOSavings is false, a
        // set origin flag demands nothing.
        if (IsKYCPolicyholderOneFEOSavings == true && IsKYCPolicyholderOneFEOProfessionalOrigin == true)
        {
            if (string.IsNullOrEmpty(KYCPolicyholderOneFEOProfessionalOriginName) || ValidatorHelpers.IsTextLengthValid(KYCPolicyholderOneFEOProfessionalOriginName) == false)
            {
                errorList.Add(new ValidationFailure("KYCPolicyholderOneFEOProfessionalOriginName", "Validation failed."));
            }
        }

        if (IsKYCPolicyholderOneFEOSavings == true && IsKYCPolicyholderOneFEOFamilyOrigin == true)
        {
            if (string.IsNullOrEmpty(KYCPolicyholderOneFEOFamilyOriginName) || ValidatorHelpers.IsTextLengthValid(KYCPolicyholderOneFEOFamilyOriginName) == false)
            {
                errorList.Add(new ValidationFailure("KYCPolicyholderOneFEOFamilyOriginName", "Validation failed."));
            }
        }

        if (IsKYCPolicyholderOneFEOSavings == true && IsKYCPolicyholderOneFEOOther == true)
        {
            if (string.IsNullOrEmpty(KYCPolicyholderOneFEOOtherName) || ValidatorHelpers.IsTextLengthValid(KYCPolicyholderOneFEOOtherName) == false)
            {
                errorList.Add(new ValidationFailure("KYCPolicyholderOneFEOOtherName", "Validation failed."));
            }
        }

        // The savings-nature text is required whenever IsKYCPolicyholderOneFEOSavings is set,
        // whatever origin flags go with it.
        if (IsKYCPolicyholderOneFEOSavings == true)
        {
            if (string.IsNullOrEmpty(KYCPolicyholderNatureOfTheSavingValue) || ValidatorHelpers.IsTextLengthValid(KYCPolicyholderNatureOfTheSavingValue) == false)
            {
                errorList.Add(new ValidationFailure("KYCPolicyholderNatureOfTheSavingValue", "Validation failed."));
            }
        }

        // The inheritance, speculative-gains and other savings-nature sections are each gated only
        // by their own flag, not by IsKYCPolicyholderOneFEOSavings, so several sections can apply
        // and be checked at once.
        if (IsKYCPolicyholderOneSavingsNatureInheritance == true)
        {
            if (string.IsNullOrEmpty(KYCPolicyholderOneNatureOfTheInheritance) || ValidatorHelpers.IsTextLengthValid(KYCPolicyholderOneNatureOfTheInheritance) == false)
            {
                errorList.Add(new ValidationFailure("KYCPolicyholderOneNatureOfTheInheritance", "Validation failed."));
            }
        }

        if (IsKYCPolicyholderOneSavingsNatureInheritance == true)
        {
            if (ValidatorHelpers.IsValidDateTime(KYCPolicyholderOneDateOfDeath) == false)
            {
                errorList.Add(new ValidationFailure("KYCPolicyholderOneDateOfDeath", "Validation failed."));
            }
        }

        if (IsKYCPolicyholderOneSavingsNatureInheritance == true)
        {
            // The amount must pass the number-length helper and then parse as a non-negative
            // 64-bit integer. For example, "25000" passes, and "-5" parses but fails the sign
            // test. "25,000" and "1.5" are never accepted, because Int64.TryParse rejects
            // separators and decimal points. Thanks to short-circuiting, inheritanceAmount is
            // compared only after a successful parse.
            if (string.IsNullOrEmpty(KYCPolicyholderOneInheritanceAmount) || ValidatorHelpers.IsNumberLengthValid(KYCPolicyholderOneInheritanceAmount) == false || Int64.TryParse(KYCPolicyholderOneInheritanceAmount, out long inheritanceAmount) == false || inheritanceAmount < 0)
            {
                errorList.Add(new ValidationFailure("KYCPolicyholderOneInheritanceAmount", "Validation failed."));
            }
        }

        if (IsKYCPolicyholderOneSavingsNatureInheritance == true)
        {
            // The currency is free text under the generic length rule; it is not matched against
            // the property currency list above.
            if (string.IsNullOrEmpty(KYCPolicyholderOneInheritanceCurrency) || ValidatorHelpers.IsTextLengthValid(KYCPolicyholderOneInheritanceCurrency) == false)
            {
                errorList.Add(new ValidationFailure("KYCPolicyholderOneInheritanceCurrency", "Validation failed."));
            }
        }

        if (IsKYCPolicyholderOneSavingsNatureInheritance == true)
        {
            if (string.IsNullOrEmpty(KYCPolicyholderOneRelationshipToDeceased) || ValidatorHelpers.IsTextLengthValid(KYCPolicyholderOneRelationshipToDeceased) == false)
            {
                errorList.Add(new ValidationFailure("KYCPolicyholderOneRelationshipToDeceased", "Validation failed."));
            }
        }

        // Speculative gains need both a valid transaction date and a description, and each is
        // reported separately.
        if (IsKYCPolicyholderOneSavingsNatureSpeculativeGains == true)
        {
            if (ValidatorHelpers.IsValidDateTime(KYCPolicyholderOneDateOfTransaction) == false)
            {
                errorList.Add(new ValidationFailure("KYCPolicyholderOneDateOfTransaction", "Validation failed."));
            }
        }

        if (IsKYCPolicyholderOneSavingsNatureSpeculativeGains == true)
        {
            if (string.IsNullOrEmpty(KYCPolicyholderOneSpeculativeGainsransaction) || ValidatorHelpers.IsTextLengthValid(KYCPolicyholderOneSpeculativeGainsransaction) == false)
            {
                errorList.Add(new ValidationFailure("KYCPolicyholderOneSpeculativeGainsransaction", "Validation failed."));
            }
        }

        if (IsKYCPolicyholderOneSavingsNatureOther == true)
        {
            if (string.IsNullOrEmpty(KYCPolicyholderOneSavingsNatureOtherName) || ValidatorHelpers.IsTextLengthValid(KYCPolicyholderOneSavingsNatureOtherName) == false)
            {
                errorList.Add(new ValidationFailure("KYCPolicyholderOneSavingsNatureOtherName", "Validation failed."));
            }
        }

        // Wraps all collected failures; an empty list means the entity satisfied this tag.
        return new ValidationResult(errorList);
    }
}
