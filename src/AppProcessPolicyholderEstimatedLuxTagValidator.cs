/*
 * Checks one entity's know-your-customer answers and returns every field that fails, for up to
 * four policyholders, up to four beneficial owners, the payment method and the politically exposed
 * person question. Each value is read once with JsonHelpers.GetValue, and then a long run of
 * independent if-blocks each adds a ValidationFailure named after the entity key it rejects. Each
 * person section is switched on by a boolean information flag and grows one person at a time
 * through YES answers on the add-next fields, so later persons are checked only when every earlier
 * link in the chain is YES. No check returns early, so a single call reports all failing fields
 * together. The collected list becomes a FluentValidation ValidationResult.
 */
using System;
using System.Collections.Generic;
using FluentValidation.Results;
using Microsoft.Extensions.Logging;
using ObvaRen.Entities.Series.Two;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AppProcessPolicyholderEstimatedLuxTagValidator : ITagSpecificValidator
    {
        /// <summary>
        /// The result is valid only when no check added a failure. Every failure has the same
        /// message text, so callers can tell fields apart only by PropertyName, which is always the
        /// entity key that was read. Failures appear in check order: policyholders one to four,
        /// beneficial owners one to four, payment method, then politically exposed person. Nothing
        /// here catches exceptions, so any exception thrown by GetValue or the helpers reaches the
        /// caller instead of becoming a failure.
        /// </summary>
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // Every check appends to this one list and none removes from it, so the count only
            // grows. An entity with both information flags false, no payment flag set and a PEP
            // answer of NO that passes the length helper ends with an empty list and a valid
            // result.
            List<ValidationFailure> failures = new List<ValidationFailure>();

            // Master switch for all policyholder checks. When it is false, no policyholder field
            // is checked, not even KYCAddSecondPolicyholder, whatever values the entity holds.
            var kyCInformationPolicyholder = JsonHelpers.GetValue<bool>(entity, "KYCInformationPolicyholder");
            // Master switch for the beneficial owner checks. It is independent of the policyholder
            // flag, so either section can be on or off, and both can be on at once.
            var kyCInformationBeneficialOwner = JsonHelpers.GetValue<bool>(entity, "KYCInformationBeneficialOwner");
            // Occupation is a code string. Only the exact literal OTHER makes the free-text
            // occupation read on the next line mandatory.
            var kyCPolicyholderOneOccupation = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneOccupation");
            // Read for every entity but checked only when the occupation code is OTHER, so a value
            // left here under another code is ignored.
            var kyCPolicyholderOneOccupationOther = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneOccupationOther");
            // Dates are read as DateTime and judged only by ValidatorHelpers.IsValidDate. Unlike
            // the text fields, they get no string.IsNullOrEmpty step, so whether a missing key
            // fails depends entirely on what GetValue returns and what IsValidDate accepts.
            var kyCPolicyholderOneIncorporationDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "KYCPolicyholderOneIncorporationDateOfBirth");
            var kyCPolicyholderOneOccupationDescription = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneOccupationDescription");
            var kyCPolicyholderOneEmployeeOrCompanyName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneEmployeeOrCompanyName");
            var kyCPolicyholderOneCompanySectorOrActivity = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneCompanySectorOrActivity");
            var kyCPolicyholderOneCompanyStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneCompanyStreetNameAndNumber");
            var kyCPolicyholderOneCompanyPostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneCompanyPostcodeAndTownOrCity");
            var kyCPolicyholderOneCompanyCountry = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneCompanyCountry");
            var kyCPolicyholderOneSpouseOrPartnerOccupation = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneSpouseOrPartnerOccupation");
            // Estimated total property is kept as text. It is only checked for presence and
            // length, never parsed or compared with the asset percentages.
            var kyCPolicyholderOneEstimatedTotalProperty = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneEstimatedTotalProperty");
            // Each asset class pairs a bool flag with a percentage string. The percentage is
            // required only when its flag is true, and the percentages are never parsed or summed,
            // so values that add up to more than a hundred pass.
            var isKYCPolicyholderOneAssetsRealEstate = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderOneAssetsRealEstate");
            var kyCPolicyholderOneAssetsRealEstatePercentage = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneAssetsRealEstatePercentage");
            var isKYCPolicyholderOneAssetsSecurities = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderOneAssetsSecurities");
            var kyCPolicyholderOneAssetsSecuritiesPercentage = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneAssetsSecuritiesPercentage");
            var isKYCPolicyholderOneAssetsInsurance = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderOneAssetsInsurance");
            var kyCPolicyholderOneAssetsInsurancePercentage = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneAssetsInsurancePercentage");
            var isKYCPolicyholderOneAssetsOther = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderOneAssetsOther");
            // The Other asset description also acts as a gate: for policyholders one to three, its
            // mere presence makes the Other percentage mandatory.
            var kyCPolicyholderOneAssetsOtherDescription = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneAssetsOtherDescription");
            var kyCPolicyholderOneAssetsOtherPercentage = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneAssetsOtherPercentage");
            // Income is an income-band code. The exact band EUR_GREATER_THAN_150000 is the only
            // one that makes the amount on the next line required.
            var kyCPolicyholderOneNetAnnualIncome = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneNetAnnualIncome");
            var kyCPolicyholderOneNetAnnualIncomeAmount = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneNetAnnualIncomeAmount");
            // Donation answer compared against the literal YES. Any other non-empty value passes
            // its own check and leaves the gift date, nature and donor relation unchecked.
            var kyCPolicyholderOneDonationOrGift = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneDonationOrGift");
            // Gift date is read even when no gift was declared, but it is validated only when the
            // donation answer is exactly YES.
            var kyCPolicyholderOneDonationOrGiftDate = JsonHelpers.GetValue<DateTime>(entity, "KYCPolicyholderOneDonationOrGiftDate");
            var kyCPolicyholderOneNatureOfTheTransaction = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneNatureOfTheTransaction");
            var kyCPolicyholderOneRelationWithDonar = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneRelationWithDonar");
            // Geographic origin of funds is required for every checked person, whatever savings
            // flags are set.
            var kyCPolicyholderOneFundsGeographicOrigin = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneFundsGeographicOrigin");
            // FEOSavings is the outer switch for the three origin sub-flags read next. If a
            // sub-flag is true while FEOSavings is false, its name field is never required.
            var isKYCPolicyholderOneFEOSavings = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderOneFEOSavings");
            var isKYCPolicyholderOneFEOProfessionalOrigin = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderOneFEOProfessionalOrigin");
            var kyCPolicyholderOneFEOProfessionalOriginName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneFEOProfessionalOriginName");
            var isKYCPolicyholderOneFEOFamilyOrigin = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderOneFEOFamilyOrigin");
            var kyCPolicyholderOneFEOFamilyOriginName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneFEOFamilyOriginName");
            var isKYCPolicyholderOneFEOOther = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderOneFEOOther");
            var kyCPolicyholderOneFEOOtherName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneFEOOtherName");
            // The inheritance, speculative gains and other savings-nature flags do not depend on
            // FEOSavings or on each other, so any combination can be true and each opens its own
            // checks.
            var isKYCPolicyholderOneSavingsNatureInheritance = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderOneSavingsNatureInheritance");
            var kyCPolicyholderOneNatureOfTheInheritance = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneNatureOfTheInheritance");
            // Date of death is checked only under the inheritance flag, through IsValidDate like
            // the other dates.
            var kyCPolicyholderOneDateOfDeath = JsonHelpers.GetValue<DateTime>(entity, "KYCPolicyholderOneDateOfDeath");
            var kyCPolicyholderOneInheritanceAmount = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneInheritanceAmount");
            var kyCPolicyholderOneInheritanceCurrency = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneInheritanceCurrency");
            var kyCPolicyholderOneRelationshipToDeceased = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneRelationshipToDeceased");
            var isKYCPolicyholderOneSavingsNatureSpeculativeGains = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderOneSavingsNatureSpeculativeGains");
            var kyCPolicyholderOneDateOfTransaction = JsonHelpers.GetValue<DateTime>(entity, "KYCPolicyholderOneDateOfTransaction");
            var kyCPolicyholderOneSpeculativeGainsransaction = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneSpeculativeGainsransaction");
            // Other savings nature, with its name read on the next line, is the last per-person
            // field before the add-next answer.
            var isKYCPolicyholderOneSavingsNatureOther = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderOneSavingsNatureOther");
            var kyCPolicyholderOneSavingsNatureOtherName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderOneSavingsNatureOtherName");
            // Add-next answers are strings, not bools. Only the exact value YES opens the next
            // person; NO, an empty value or a lower-case yes all stop the chain, because string
            // equality in C# is ordinal and case-sensitive.
            var kyCAddSecondPolicyholder = JsonHelpers.GetValue<string>(entity, "KYCAddSecondPolicyholder");
            // Policyholder two uses the same fields as policyholder one under the Two prefix. Its
            // values are read unconditionally but checked only when KYCAddSecondPolicyholder is
            // YES.
            var kyCPolicyholderTwoOccupation = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoOccupation");
            var kyCPolicyholderTwoOccupationOther = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoOccupationOther");
            var kyCPolicyholderTwoIncorporationDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "KYCPolicyholderTwoIncorporationDateOfBirth");
            var kyCPolicyholderTwoOccupationDescription = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoOccupationDescription");
            var kyCPolicyholderTwoEmployeeOrCompanyName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoEmployeeOrCompanyName");
            var kyCPolicyholderTwoCompanySectorOrActivity = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoCompanySectorOrActivity");
            var kyCPolicyholderTwoCompanyStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoCompanyStreetNameAndNumber");
            var kyCPolicyholderTwoCompanyPostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoCompanyPostcodeAndTownOrCity");
            var kyCPolicyholderTwoCompanyCountry = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoCompanyCountry");
            var kyCPolicyholderTwoSpouseOrPartnerOccupation = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoSpouseOrPartnerOccupation");
            var kyCPolicyholderTwoEstimatedTotalProperty = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoEstimatedTotalProperty");
            var isKYCPolicyholderTwoAssetsRealEstate = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderTwoAssetsRealEstate");
            var kyCPolicyholderTwoAssetsRealEstatePercentage = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoAssetsRealEstatePercentage");
            var isKYCPolicyholderTwoAssetsSecurities = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderTwoAssetsSecurities");
            var kyCPolicyholderTwoAssetsSecuritiesPercentage = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoAssetsSecuritiesPercentage");
            var isKYCPolicyholderTwoAssetsInsurance = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderTwoAssetsInsurance");
            var kyCPolicyholderTwoAssetsInsurancePercentage = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoAssetsInsurancePercentage");
            var isKYCPolicyholderTwoAssetsOther = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderTwoAssetsOther");
            var kyCPolicyholderTwoAssetsOtherDescription = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoAssetsOtherDescription");
            var kyCPolicyholderTwoAssetsOtherPercentage = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoAssetsOtherPercentage");
            var kyCPolicyholderTwoNetAnnualIncome = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoNetAnnualIncome");
            var kyCPolicyholderTwoNetAnnualIncomeAmount = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoNetAnnualIncomeAmount");
            var kyCPolicyholderTwoDonationOrGift = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoDonationOrGift");
            var kyCPolicyholderTwoDonationOrGiftDate = JsonHelpers.GetValue<DateTime>(entity, "KYCPolicyholderTwoDonationOrGiftDate");
            var kyCPolicyholderTwoNatureOfTheTransaction = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoNatureOfTheTransaction");
            var kyCPolicyholderTwoRelationWithDonar = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoRelationWithDonar");
            var kyCPolicyholderTwoFundsGeographicOrigin = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoFundsGeographicOrigin");
            var isKYCPolicyholderTwoFEOSavings = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderTwoFEOSavings");
            var isKYCPolicyholderTwoFEOProfessionalOrigin = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderTwoFEOProfessionalOrigin");
            var kyCPolicyholderTwoFEOProfessionalOriginName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoFEOProfessionalOriginName");
            var isKYCPolicyholderTwoFEOFamilyOrigin = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderTwoFEOFamilyOrigin");
            var kyCPolicyholderTwoFEOFamilyOriginName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoFEOFamilyOriginName");
            var isKYCPolicyholderTwoFEOOther = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderTwoFEOOther");
            var kyCPolicyholderTwoFEOOtherName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoFEOOtherName");
            var isKYCPolicyholderTwoSavingsNatureInheritance = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderTwoSavingsNatureInheritance");
            var kyCPolicyholderTwoNatureOfTheInheritance = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoNatureOfTheInheritance");
            var kyCPolicyholderTwoDateOfDeath = JsonHelpers.GetValue<DateTime>(entity, "KYCPolicyholderTwoDateOfDeath");
            var kyCPolicyholderTwoInheritanceAmount = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoInheritanceAmount");
            var kyCPolicyholderTwoInheritanceCurrency = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoInheritanceCurrency");
            var kyCPolicyholderTwoRelationshipToDeceased = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoRelationshipToDeceased");
            var isKYCPolicyholderTwoSavingsNatureSpeculativeGains = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderTwoSavingsNatureSpeculativeGains");
            var kyCPolicyholderTwoDateOfTransaction = JsonHelpers.GetValue<DateTime>(entity, "KYCPolicyholderTwoDateOfTransaction");
            var kyCPolicyholderTwoSpeculativeGainsransaction = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoSpeculativeGainsransaction");
            var isKYCPolicyholderTwoSavingsNatureOther = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderTwoSavingsNatureOther");
            var kyCPolicyholderTwoSavingsNatureOtherName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderTwoSavingsNatureOtherName");
            // The add-third answer is itself required only after the second policyholder has been
            // added with YES.
            var kyCAddThirdPolicyholder = JsonHelpers.GetValue<string>(entity, "KYCAddThirdPolicyholder");
            // Policyholder three's fields are checked only when the add-second and add-third
            // answers are both YES.
            var kyCPolicyholderThreeOccupation = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeOccupation");
            var kyCPolicyholderThreeOccupationOther = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeOccupationOther");
            var kyCPolicyholderThreeIncorporationDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "KYCPolicyholderThreeIncorporationDateOfBirth");
            var kyCPolicyholderThreeOccupationDescription = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeOccupationDescription");
            var kyCPolicyholderThreeEmployeeOrCompanyName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeEmployeeOrCompanyName");
            var kyCPolicyholderThreeCompanySectorOrActivity = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeCompanySectorOrActivity");
            var kyCPolicyholderThreeCompanyStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeCompanyStreetNameAndNumber");
            var kyCPolicyholderThreeCompanyPostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeCompanyPostcodeAndTownOrCity");
            var kyCPolicyholderThreeCompanyCountry = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeCompanyCountry");
            var kyCPolicyholderThreeSpouseOrPartnerOccupation = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeSpouseOrPartnerOccupation");
            var kyCPolicyholderThreeEstimatedTotalProperty = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeEstimatedTotalProperty");
            var isKYCPolicyholderThreeAssetsRealEstate = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderThreeAssetsRealEstate");
            var kyCPolicyholderThreeAssetsRealEstatePercentage = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeAssetsRealEstatePercentage");
            var isKYCPolicyholderThreeAssetsSecurities = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderThreeAssetsSecurities");
            var kyCPolicyholderThreeAssetsSecuritiesPercentage = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeAssetsSecuritiesPercentage");
            var isKYCPolicyholderThreeAssetsInsurance = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderThreeAssetsInsurance");
            var kyCPolicyholderThreeAssetsInsurancePercentage = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeAssetsInsurancePercentage");
            var isKYCPolicyholderThreeAssetsOther = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderThreeAssetsOther");
            var kyCPolicyholderThreeAssetsOtherDescription = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeAssetsOtherDescription");
            var kyCPolicyholderThreeAssetsOtherPercentage = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeAssetsOtherPercentage");
            var kyCPolicyholderThreeNetAnnualIncome = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeNetAnnualIncome");
            var kyCPolicyholderThreeNetAnnualIncomeAmount = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeNetAnnualIncomeAmount");
            var kyCPolicyholderThreeDonationOrGift = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeDonationOrGift");
            var kyCPolicyholderThreeDonationOrGiftDate = JsonHelpers.GetValue<DateTime>(entity, "KYCPolicyholderThreeDonationOrGiftDate");
            var kyCPolicyholderThreeNatureOfTheTransaction = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeNatureOfTheTransaction");
            var kyCPolicyholderThreeRelationWithDonar = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeRelationWithDonar");
            var kyCPolicyholderThreeFundsGeographicOrigin = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeFundsGeographicOrigin");
            var isKYCPolicyholderThreeFEOSavings = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderThreeFEOSavings");
            var isKYCPolicyholderThreeFEOProfessionalOrigin = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderThreeFEOProfessionalOrigin");
            var kyCPolicyholderThreeFEOProfessionalOriginName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeFEOProfessionalOriginName");
            var isKYCPolicyholderThreeFEOFamilyOrigin = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderThreeFEOFamilyOrigin");
            var kyCPolicyholderThreeFEOFamilyOriginName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeFEOFamilyOriginName");
            var isKYCPolicyholderThreeFEOOther = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderThreeFEOOther");
            var kyCPolicyholderThreeFEOOtherName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeFEOOtherName");
            var isKYCPolicyholderThreeSavingsNatureInheritance = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderThreeSavingsNatureInheritance");
            var kyCPolicyholderThreeNatureOfTheInheritance = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeNatureOfTheInheritance");
            var kyCPolicyholderThreeDateOfDeath = JsonHelpers.GetValue<DateTime>(entity, "KYCPolicyholderThreeDateOfDeath");
            var kyCPolicyholderThreeInheritanceAmount = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeInheritanceAmount");
            var kyCPolicyholderThreeInheritanceCurrency = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeInheritanceCurrency");
            var kyCPolicyholderThreeRelationshipToDeceased = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeRelationshipToDeceased");
            var isKYCPolicyholderThreeSavingsNatureSpeculativeGains = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderThreeSavingsNatureSpeculativeGains");
            var kyCPolicyholderThreeDateOfTransaction = JsonHelpers.GetValue<DateTime>(entity, "KYCPolicyholderThreeDateOfTransaction");
            var kyCPolicyholderThreeSpeculativeGainsransaction = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeSpeculativeGainsransaction");
            var isKYCPolicyholderThreeSavingsNatureOther = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderThreeSavingsNatureOther");
            var kyCPolicyholderThreeSavingsNatureOtherName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderThreeSavingsNatureOtherName");
            // The add-fourth answer is required only when the add-second and add-third answers are
            // both YES.
            var kyCAddFourthPolicyholder = JsonHelpers.GetValue<string>(entity, "KYCAddFourthPolicyholder");
            // Policyholder four's fields need all three add answers to be YES; there is no fifth
            // policyholder and no add-fifth answer.
            var kyCPolicyholderFourOccupation = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourOccupation");
            var kyCPolicyholderFourOccupationOther = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourOccupationOther");
            var kyCPolicyholderFourIncorporationDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "KYCPolicyholderFourIncorporationDateOfBirth");
            var kyCPolicyholderFourOccupationDescription = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourOccupationDescription");
            var kyCPolicyholderFourEmployeeOrCompanyName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourEmployeeOrCompanyName");
            var kyCPolicyholderFourCompanySectorOrActivity = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourCompanySectorOrActivity");
            var kyCPolicyholderFourCompanyStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourCompanyStreetNameAndNumber");
            var kyCPolicyholderFourCompanyPostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourCompanyPostcodeAndTownOrCity");
            var kyCPolicyholderFourCompanyCountry = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourCompanyCountry");
            var kyCPolicyholderFourSpouseOrPartnerOccupation = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourSpouseOrPartnerOccupation");
            var kyCPolicyholderFourEstimatedTotalProperty = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourEstimatedTotalProperty");
            var isKYCPolicyholderFourAssetsRealEstate = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderFourAssetsRealEstate");
            var kyCPolicyholderFourAssetsRealEstatePercentage = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourAssetsRealEstatePercentage");
            var isKYCPolicyholderFourAssetsSecurities = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderFourAssetsSecurities");
            var kyCPolicyholderFourAssetsSecuritiesPercentage = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourAssetsSecuritiesPercentage");
            var isKYCPolicyholderFourAssetsInsurance = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderFourAssetsInsurance");
            var kyCPolicyholderFourAssetsInsurancePercentage = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourAssetsInsurancePercentage");
            var isKYCPolicyholderFourAssetsOther = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderFourAssetsOther");
            var kyCPolicyholderFourAssetsOtherDescription = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourAssetsOtherDescription");
            var kyCPolicyholderFourAssetsOtherPercentage = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourAssetsOtherPercentage");
            var kyCPolicyholderFourNetAnnualIncome = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourNetAnnualIncome");
            var kyCPolicyholderFourNetAnnualIncomeAmount = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourNetAnnualIncomeAmount");
            var kyCPolicyholderFourDonationOrGift = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourDonationOrGift");
            var kyCPolicyholderFourDonationOrGiftDate = JsonHelpers.GetValue<DateTime>(entity, "KYCPolicyholderFourDonationOrGiftDate");
            var kyCPolicyholderFourNatureOfTheTransaction = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourNatureOfTheTransaction");
            var kyCPolicyholderFourRelationWithDonar = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourRelationWithDonar");
            var kyCPolicyholderFourFundsGeographicOrigin = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourFundsGeographicOrigin");
            var isKYCPolicyholderFourFEOSavings = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderFourFEOSavings");
            var isKYCPolicyholderFourFEOProfessionalOrigin = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderFourFEOProfessionalOrigin");
            var kyCPolicyholderFourFEOProfessionalOriginName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourFEOProfessionalOriginName");
            var isKYCPolicyholderFourFEOFamilyOrigin = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderFourFEOFamilyOrigin");
            var kyCPolicyholderFourFEOFamilyOriginName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourFEOFamilyOriginName");
            var isKYCPolicyholderFourFEOOther = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderFourFEOOther");
            var kyCPolicyholderFourFEOOtherName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourFEOOtherName");
            var isKYCPolicyholderFourSavingsNatureInheritance = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderFourSavingsNatureInheritance");
            var kyCPolicyholderFourNatureOfTheInheritance = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourNatureOfTheInheritance");
            var kyCPolicyholderFourDateOfDeath = JsonHelpers.GetValue<DateTime>(entity, "KYCPolicyholderFourDateOfDeath");
            var kyCPolicyholderFourInheritanceAmount = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourInheritanceAmount");
            var kyCPolicyholderFourInheritanceCurrency = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourInheritanceCurrency");
            var kyCPolicyholderFourRelationshipToDeceased = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourRelationshipToDeceased");
            var isKYCPolicyholderFourSavingsNatureSpeculativeGains = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderFourSavingsNatureSpeculativeGains");
            var kyCPolicyholderFourDateOfTransaction = JsonHelpers.GetValue<DateTime>(entity, "KYCPolicyholderFourDateOfTransaction");
            var kyCPolicyholderFourSpeculativeGainsransaction = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourSpeculativeGainsransaction");
            var isKYCPolicyholderFourSavingsNatureOther = JsonHelpers.GetValue<bool>(entity, "IsKYCPolicyholderFourSavingsNatureOther");
            var kyCPolicyholderFourSavingsNatureOtherName = JsonHelpers.GetValue<string>(entity, "KYCPolicyholderFourSavingsNatureOtherName");
            // Beneficial owner one uses the same fields as a policyholder under the
            // KYCBeneficialOwner prefix. Owner one is checked whenever
            // KYCInformationBeneficialOwner is true, with no add answer needed.
            var kyCBeneficialOwnerOneOccupation = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneOccupation");
            var kyCBeneficialOwnerOneOccupationOther = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneOccupationOther");
            var kyCBeneficialOwnerOneIncorporationDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "KYCBeneficialOwnerOneIncorporationDateOfBirth");
            var kyCBeneficialOwnerOneOccupationDescription = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneOccupationDescription");
            var kyCBeneficialOwnerOneEmployeeOrCompanyName = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneEmployeeOrCompanyName");
            var kyCBeneficialOwnerOneCompanySectorOrActivity = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneCompanySectorOrActivity");
            var kyCBeneficialOwnerOneCompanyStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneCompanyStreetNameAndNumber");
            var kyCBeneficialOwnerOneCompanyPostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneCompanyPostcodeAndTownOrCity");
            var kyCBeneficialOwnerOneCompanyCountry = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneCompanyCountry");
            var kyCBeneficialOwnerOneSpouseOrPartnerOccupation = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneSpouseOrPartnerOccupation");
            var kyCBeneficialOwnerOneEstimatedTotalProperty = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneEstimatedTotalProperty");
            var isKYCBeneficialOwnerOneAssetsRealEstate = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerOneAssetsRealEstate");
            var kyCBeneficialOwnerOneAssetsRealEstatePercentage = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneAssetsRealEstatePercentage");
            var isKYCBeneficialOwnerOneAssetsSecurities = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerOneAssetsSecurities");
            var kyCBeneficialOwnerOneAssetsSecuritiesPercentage = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneAssetsSecuritiesPercentage");
            var isKYCBeneficialOwnerOneAssetsInsurance = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerOneAssetsInsurance");
            var kyCBeneficialOwnerOneAssetsInsurancePercentage = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneAssetsInsurancePercentage");
            var isKYCBeneficialOwnerOneAssetsOther = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerOneAssetsOther");
            var kyCBeneficialOwnerOneAssetsOtherDescription = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneAssetsOtherDescription");
            var kyCBeneficialOwnerOneAssetsOtherPercentage = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneAssetsOtherPercentage");
            var kyCBeneficialOwnerOneNetAnnualIncome = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneNetAnnualIncome");
            var kyCBeneficialOwnerOneNetAnnualIncomeAmount = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneNetAnnualIncomeAmount");
            var kyCBeneficialOwnerOneDonationOrGift = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneDonationOrGift");
            var kyCBeneficialOwnerOneDonationOrGiftDate = JsonHelpers.GetValue<DateTime>(entity, "KYCBeneficialOwnerOneDonationOrGiftDate");
            var kyCBeneficialOwnerOneNatureOfTheTransaction = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneNatureOfTheTransaction");
            var kyCBeneficialOwnerOneRelationWithDonar = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneRelationWithDonar");
            var kyCBeneficialOwnerOneFundsGeographicOrigin = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneFundsGeographicOrigin");
            var isKYCBeneficialOwnerOneFEOSavings = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerOneFEOSavings");
            var isKYCBeneficialOwnerOneFEOProfessionalOrigin = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerOneFEOProfessionalOrigin");
            var kyCBeneficialOwnerOneFEOProfessionalOriginName = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneFEOProfessionalOriginName");
            var isKYCBeneficialOwnerOneFEOFamilyOrigin = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerOneFEOFamilyOrigin");
            var kyCBeneficialOwnerOneFEOFamilyOriginName = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneFEOFamilyOriginName");
            var isKYCBeneficialOwnerOneFEOOther = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerOneFEOOther");
            var kyCBeneficialOwnerOneFEOOtherName = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneFEOOtherName");
            var isKYCBeneficialOwnerOneSavingsNatureInheritance = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerOneSavingsNatureInheritance");
            var kyCBeneficialOwnerOneNatureOfTheInheritance = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneNatureOfTheInheritance");
            var kyCBeneficialOwnerOneDateOfDeath = JsonHelpers.GetValue<DateTime>(entity, "KYCBeneficialOwnerOneDateOfDeath");
            var kyCBeneficialOwnerOneInheritanceAmount = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneInheritanceAmount");
            var kyCBeneficialOwnerOneInheritanceCurrency = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneInheritanceCurrency");
            var kyCBeneficialOwnerOneRelationshipToDeceased = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneRelationshipToDeceased");
            var isKYCBeneficialOwnerOneSavingsNatureSpeculativeGains = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerOneSavingsNatureSpeculativeGains");
            var kyCBeneficialOwnerOneDateOfTransaction = JsonHelpers.GetValue<DateTime>(entity, "KYCBeneficialOwnerOneDateOfTransaction");
            var kyCBeneficialOwnerOneSpeculativeGainsransaction = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneSpeculativeGainsransaction");
            var isKYCBeneficialOwnerOneSavingsNatureOther = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerOneSavingsNatureOther");
            var kyCBeneficialOwnerOneSavingsNatureOtherName = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerOneSavingsNatureOtherName");
            // Second beneficial owner switch. It is a separate chain from the policyholder add
            // answers, so adding a second policyholder does not add a second owner.
            var kyCAddSecondBeneficialOwner = JsonHelpers.GetValue<string>(entity, "KYCAddSecondBeneficialOwner");
            // Beneficial owner two's values are checked only when KYCAddSecondBeneficialOwner is
            // exactly YES.
            var kyCBeneficialOwnerTwoOccupation = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoOccupation");
            var kyCBeneficialOwnerTwoOccupationOther = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoOccupationOther");
            var kyCBeneficialOwnerTwoIncorporationDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "KYCBeneficialOwnerTwoIncorporationDateOfBirth");
            var kyCBeneficialOwnerTwoOccupationDescription = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoOccupationDescription");
            var kyCBeneficialOwnerTwoEmployeeOrCompanyName = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoEmployeeOrCompanyName");
            var kyCBeneficialOwnerTwoCompanySectorOrActivity = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoCompanySectorOrActivity");
            var kyCBeneficialOwnerTwoCompanyStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoCompanyStreetNameAndNumber");
            var kyCBeneficialOwnerTwoCompanyPostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoCompanyPostcodeAndTownOrCity");
            var kyCBeneficialOwnerTwoCompanyCountry = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoCompanyCountry");
            var kyCBeneficialOwnerTwoSpouseOrPartnerOccupation = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoSpouseOrPartnerOccupation");
            var kyCBeneficialOwnerTwoEstimatedTotalProperty = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoEstimatedTotalProperty");
            var isKYCBeneficialOwnerTwoAssetsRealEstate = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerTwoAssetsRealEstate");
            var kyCBeneficialOwnerTwoAssetsRealEstatePercentage = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoAssetsRealEstatePercentage");
            var isKYCBeneficialOwnerTwoAssetsSecurities = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerTwoAssetsSecurities");
            var kyCBeneficialOwnerTwoAssetsSecuritiesPercentage = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoAssetsSecuritiesPercentage");
            var isKYCBeneficialOwnerTwoAssetsInsurance = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerTwoAssetsInsurance");
            var kyCBeneficialOwnerTwoAssetsInsurancePercentage = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoAssetsInsurancePercentage");
            var isKYCBeneficialOwnerTwoAssetsOther = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerTwoAssetsOther");
            var kyCBeneficialOwnerTwoAssetsOtherDescription = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoAssetsOtherDescription");
            var kyCBeneficialOwnerTwoAssetsOtherPercentage = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoAssetsOtherPercentage");
            var kyCBeneficialOwnerTwoNetAnnualIncome = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoNetAnnualIncome");
            var kyCBeneficialOwnerTwoNetAnnualIncomeAmount = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoNetAnnualIncomeAmount");
            var kyCBeneficialOwnerTwoDonationOrGift = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoDonationOrGift");
            var kyCBeneficialOwnerTwoDonationOrGiftDate = JsonHelpers.GetValue<DateTime>(entity, "KYCBeneficialOwnerTwoDonationOrGiftDate");
            var kyCBeneficialOwnerTwoNatureOfTheTransaction = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoNatureOfTheTransaction");
            var kyCBeneficialOwnerTwoRelationWithDonar = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoRelationWithDonar");
            var kyCBeneficialOwnerTwoFundsGeographicOrigin = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoFundsGeographicOrigin");
            var isKYCBeneficialOwnerTwoFEOSavings = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerTwoFEOSavings");
            var isKYCBeneficialOwnerTwoFEOProfessionalOrigin = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerTwoFEOProfessionalOrigin");
            var kyCBeneficialOwnerTwoFEOProfessionalOriginName = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoFEOProfessionalOriginName");
            var isKYCBeneficialOwnerTwoFEOFamilyOrigin = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerTwoFEOFamilyOrigin");
            var kyCBeneficialOwnerTwoFEOFamilyOriginName = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoFEOFamilyOriginName");
            var isKYCBeneficialOwnerTwoFEOOther = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerTwoFEOOther");
            var kyCBeneficialOwnerTwoFEOOtherName = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoFEOOtherName");
            var isKYCBeneficialOwnerTwoSavingsNatureInheritance = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerTwoSavingsNatureInheritance");
            var kyCBeneficialOwnerTwoNatureOfTheInheritance = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoNatureOfTheInheritance");
            var kyCBeneficialOwnerTwoDateOfDeath = JsonHelpers.GetValue<DateTime>(entity, "KYCBeneficialOwnerTwoDateOfDeath");
            var kyCBeneficialOwnerTwoInheritanceAmount = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoInheritanceAmount");
            var kyCBeneficialOwnerTwoInheritanceCurrency = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoInheritanceCurrency");
            var kyCBeneficialOwnerTwoRelationshipToDeceased = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoRelationshipToDeceased");
            var isKYCBeneficialOwnerTwoSavingsNatureSpeculativeGains = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerTwoSavingsNatureSpeculativeGains");
            var kyCBeneficialOwnerTwoDateOfTransaction = JsonHelpers.GetValue<DateTime>(entity, "KYCBeneficialOwnerTwoDateOfTransaction");
            var kyCBeneficialOwnerTwoSpeculativeGainsransaction = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoSpeculativeGainsransaction");
            var isKYCBeneficialOwnerTwoSavingsNatureOther = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerTwoSavingsNatureOther");
            var kyCBeneficialOwnerTwoSavingsNatureOtherName = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerTwoSavingsNatureOtherName");
            // The add-third owner answer is required only after a second owner was added.
            var kyCAddThirdBeneficialOwner = JsonHelpers.GetValue<string>(entity, "KYCAddThirdBeneficialOwner");
            var kyCBeneficialOwnerThreeOccupation = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeOccupation");
            var kyCBeneficialOwnerThreeOccupationOther = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeOccupationOther");
            var kyCBeneficialOwnerThreeIncorporationDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "KYCBeneficialOwnerThreeIncorporationDateOfBirth");
            var kyCBeneficialOwnerThreeOccupationDescription = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeOccupationDescription");
            var kyCBeneficialOwnerThreeEmployeeOrCompanyName = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeEmployeeOrCompanyName");
            var kyCBeneficialOwnerThreeCompanySectorOrActivity = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeCompanySectorOrActivity");
            var kyCBeneficialOwnerThreeCompanyStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeCompanyStreetNameAndNumber");
            var kyCBeneficialOwnerThreeCompanyPostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeCompanyPostcodeAndTownOrCity");
            var kyCBeneficialOwnerThreeCompanyCountry = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeCompanyCountry");
            var kyCBeneficialOwnerThreeSpouseOrPartnerOccupation = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeSpouseOrPartnerOccupation");
            var kyCBeneficialOwnerThreeEstimatedTotalProperty = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeEstimatedTotalProperty");
            var isKYCBeneficialOwnerThreeAssetsRealEstate = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerThreeAssetsRealEstate");
            var kyCBeneficialOwnerThreeAssetsRealEstatePercentage = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeAssetsRealEstatePercentage");
            var isPEsecuritiePercentageBeneficialOwner3 = JsonHelpers.GetValue<bool>(entity, "IsPEsecuritiePercentageBeneficialOwner3");
            var kyCBeneficialOwnerThreeAssetsSecuritiesPercentage = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeAssetsSecuritiesPercentage");
            var isKYCBeneficialOwnerThreeAssetsInsurance = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerThreeAssetsInsurance");
            var kyCBeneficialOwnerThreeAssetsInsurancePercentage = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeAssetsInsurancePercentage");
            var isKYCBeneficialOwnerThreeAssetsOther = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerThreeAssetsOther");
            var kyCBeneficialOwnerThreeAssetsOtherDescription = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeAssetsOtherDescription");
            var kyCBeneficialOwnerThreeAssetsOtherPercentage = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeAssetsOtherPercentage");
            var kyCBeneficialOwnerThreeNetAnnualIncome = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeNetAnnualIncome");
            var kyCBeneficialOwnerThreeNetAnnualIncomeAmount = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeNetAnnualIncomeAmount");
            var kyCBeneficialOwnerThreeDonationOrGift = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeDonationOrGift");
            var kyCBeneficialOwnerThreeDonationOrGiftDate = JsonHelpers.GetValue<DateTime>(entity, "KYCBeneficialOwnerThreeDonationOrGiftDate");
            var kyCBeneficialOwnerThreeNatureOfTheTransaction = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeNatureOfTheTransaction");
            var kyCBeneficialOwnerThreeRelationWithDonar = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeRelationWithDonar");
            var kyCBeneficialOwnerThreeFundsGeographicOrigin = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeFundsGeographicOrigin");
            var isKYCBeneficialOwnerThreeFEOSavings = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerThreeFEOSavings");
            var isKYCBeneficialOwnerThreeFEOProfessionalOrigin = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerThreeFEOProfessionalOrigin");
            var kyCBeneficialOwnerThreeFEOProfessionalOriginName = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeFEOProfessionalOriginName");
            var isKYCBeneficialOwnerThreeFEOFamilyOrigin = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerThreeFEOFamilyOrigin");
            var kyCBeneficialOwnerThreeFEOFamilyOriginName = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeFEOFamilyOriginName");
            var isKYCBeneficialOwnerThreeFEOOther = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerThreeFEOOther");
            var kyCBeneficialOwnerThreeFEOOtherName = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeFEOOtherName");
            var isKYCBeneficialOwnerThreeSavingsNatureInheritance = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerThreeSavingsNatureInheritance");
            var kyCBeneficialOwnerThreeNatureOfTheInheritance = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeNatureOfTheInheritance");
            var kyCBeneficialOwnerThreeDateOfDeath = JsonHelpers.GetValue<DateTime>(entity, "KYCBeneficialOwnerThreeDateOfDeath");
            var kyCBeneficialOwnerThreeInheritanceAmount = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeInheritanceAmount");
            var kyCBeneficialOwnerThreeInheritanceCurrency = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeInheritanceCurrency");
            var kyCBeneficialOwnerThreeRelationshipToDeceased = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeRelationshipToDeceased");
            var isKYCBeneficialOwnerThreeSavingsNatureSpeculativeGains = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerThreeSavingsNatureSpeculativeGains");
            var kyCBeneficialOwnerThreeDateOfTransaction = JsonHelpers.GetValue<DateTime>(entity, "KYCBeneficialOwnerThreeDateOfTransaction");
            var kyCBeneficialOwnerThreeSpeculativeGainsransaction = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeSpeculativeGainsransaction");
            var isKYCBeneficialOwnerThreeSavingsNatureOther = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerThreeSavingsNatureOther");
            var kyCBeneficialOwnerThreeSavingsNatureOtherName = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerThreeSavingsNatureOtherName");
            // The add-fourth owner answer closes the owner chain; a YES here opens owner four's
            // checks only if the two earlier owner answers are also YES.
            var kyCAddFourthBeneficialOwner = JsonHelpers.GetValue<string>(entity, "KYCAddFourthBeneficialOwner");
            var kyCBeneficialOwnerFourOccupation = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourOccupation");
            var kyCBeneficialOwnerFourOccupationOther = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourOccupationOther");
            var kyCBeneficialOwnerFourIncorporationDateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "KYCBeneficialOwnerFourIncorporationDateOfBirth");
            var kyCBeneficialOwnerFourOccupationDescription = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourOccupationDescription");
            var kyCBeneficialOwnerFourEmployeeOrCompanyName = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourEmployeeOrCompanyName");
            var kyCBeneficialOwnerFourCompanySectorOrActivity = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourCompanySectorOrActivity");
            var kyCBeneficialOwnerFourCompanyStreetNameAndNumber = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourCompanyStreetNameAndNumber");
            var kyCBeneficialOwnerFourCompanyPostcodeAndTownOrCity = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourCompanyPostcodeAndTownOrCity");
            var kyCBeneficialOwnerFourCompanyCountry = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourCompanyCountry");
            var kyCBeneficialOwnerFourSpouseOrPartnerOccupation = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourSpouseOrPartnerOccupation");
            var kyCBeneficialOwnerFourEstimatedTotalProperty = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourEstimatedTotalProperty");
            var isKYCBeneficialOwnerFourAssetsRealEstate = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerFourAssetsRealEstate");
            var kyCBeneficialOwnerFourAssetsRealEstatePercentage = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourAssetsRealEstatePercentage");
            var isKYCBeneficialOwnerFourAssetsSecurities = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerFourAssetsSecurities");
            var kyCBeneficialOwnerFourAssetsSecuritiesPercentage = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourAssetsSecuritiesPercentage");
            var isKYCBeneficialOwnerFourAssetsInsurance = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerFourAssetsInsurance");
            var kyCBeneficialOwnerFourAssetsInsurancePercentage = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourAssetsInsurancePercentage");
            var isKYCBeneficialOwnerFourAssetsOther = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerFourAssetsOther");
            var kyCBeneficialOwnerFourAssetsOtherDescription = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourAssetsOtherDescription");
            var kyCBeneficialOwnerFourAssetsOtherPercentage = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourAssetsOtherPercentage");
            var kyCBeneficialOwnerFourNetAnnualIncome = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourNetAnnualIncome");
            var kyCBeneficialOwnerFourNetAnnualIncomeAmount = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourNetAnnualIncomeAmount");
            var kyCBeneficialOwnerFourDonationOrGift = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourDonationOrGift");
            var kyCBeneficialOwnerFourDonationOrGiftDate = JsonHelpers.GetValue<DateTime>(entity, "KYCBeneficialOwnerFourDonationOrGiftDate");
            var kyCBeneficialOwnerFourNatureOfTheTransaction = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourNatureOfTheTransaction");
            var kyCBeneficialOwnerFourRelationWithDonar = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourRelationWithDonar");
            var kyCBeneficialOwnerFourFundsGeographicOrigin = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourFundsGeographicOrigin");
            var isKYCBeneficialOwnerFourFEOSavings = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerFourFEOSavings");
            var isKYCBeneficialOwnerFourFEOProfessionalOrigin = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerFourFEOProfessionalOrigin");
            var kyCBeneficialOwnerFourFEOProfessionalOriginName = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourFEOProfessionalOriginName");
            var isKYCBeneficialOwnerFourFEOFamilyOrigin = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerFourFEOFamilyOrigin");
            var kyCBeneficialOwnerFourFEOFamilyOriginName = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourFEOFamilyOriginName");
            var isKYCBeneficialOwnerFourFEOOther = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerFourFEOOther");
            var kyCBeneficialOwnerFourFEOOtherName = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourFEOOtherName");
            var isKYCBeneficialOwnerFourSavingsNatureInheritance = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerFourSavingsNatureInheritance");
            var kyCBeneficialOwnerFourNatureOfTheInheritance = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourNatureOfTheInheritance");
            var kyCBeneficialOwnerFourDateOfDeath = JsonHelpers.GetValue<DateTime>(entity, "KYCBeneficialOwnerFourDateOfDeath");
            var kyCBeneficialOwnerFourInheritanceAmount = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourInheritanceAmount");
            var kyCBeneficialOwnerFourInheritanceCurrency = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourInheritanceCurrency");
            var kyCBeneficialOwnerFourRelationshipToDeceased = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourRelationshipToDeceased");
            var isKYCBeneficialOwnerFourSavingsNatureSpeculativeGains = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerFourSavingsNatureSpeculativeGains");
            var kyCBeneficialOwnerFourDateOfTransaction = JsonHelpers.GetValue<DateTime>(entity, "KYCBeneficialOwnerFourDateOfTransaction");
            var kyCBeneficialOwnerFourSpeculativeGainsransaction = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourSpeculativeGainsransaction");
            var isKYCBeneficialOwnerFourSavingsNatureOther = JsonHelpers.GetValue<bool>(entity, "IsKYCBeneficialOwnerFourSavingsNatureOther");
            var kyCBeneficialOwnerFourSavingsNatureOtherName = JsonHelpers.GetValue<string>(entity, "KYCBeneficialOwnerFourSavingsNatureOtherName");
            // Payment flags are independent bools. Bank transfer and other each open their own
            // checks, so both can be set and both sets can fail.
            var isKYCPaymentMethodBankTransfer = JsonHelpers.GetValue<bool>(entity, "IsKYCPaymentMethodBankTransfer");
            // Bank name, IBAN, holder type and account type are the fields required for any bank
            // transfer, whatever the holder type.
            var kyCPaymentMethodBankName = JsonHelpers.GetValue<string>(entity, "KYCPaymentMethodBankName");
            // IBAN is text checked only for presence and length; no checksum or country format
            // test is done here.
            var kyCPaymentMethodIBAN = JsonHelpers.GetValue<string>(entity, "KYCPaymentMethodIBAN");
            // Holder type decides the extra checks. The literal MUTUAL_ACCOUNT opens the holder
            // surname, first name, incorporation date, street, postcode, country and relation
            // checks.
            var kyCPaymentMethodAccountHolderType = JsonHelpers.GetValue<string>(entity, "KYCPaymentMethodAccountHolderType");
            var kyCPaymentMethodAccountHolderSurname = JsonHelpers.GetValue<string>(entity, "KYCPaymentMethodAccountHolderSurname");
            var kyCPaymentMethodAccountHolderFirstName = JsonHelpers.GetValue<string>(entity, "KYCPaymentMethodAccountHolderFirstName");
            var kyCPaymentMethodIncorporationDate = JsonHelpers.GetValue<DateTime>(entity, "KYCPaymentMethodIncorporationDate");
            var kyCPaymentMethodAccountHolderStreet = JsonHelpers.GetValue<string>(entity, "KYCPaymentMethodAccountHolderStreet");
            var kyCPaymentMethodAccountHolderPostcode = JsonHelpers.GetValue<string>(entity, "KYCPaymentMethodAccountHolderPostcode");
            var kyCPaymentMethodAccountHolderCountry = JsonHelpers.GetValue<string>(entity, "KYCPaymentMethodAccountHolderCountry");
            // Holder relation is one of the MUTUAL_ACCOUNT-only fields.
            var kyCPaymentMethodAccountHolderRelation = JsonHelpers.GetValue<string>(entity, "KYCPaymentMethodAccountHolderRelation");
            // Account type is required for every bank transfer, not only for MUTUAL_ACCOUNT.
            var kyCPaymentMethodAccountType = JsonHelpers.GetValue<string>(entity, "KYCPaymentMethodAccountType");
            var isKYCPaymentMethodInternalTransfer = JsonHelpers.GetValue<bool>(entity, "IsKYCPaymentMethodInternalTransfer");
            // The other-method flag opens a single check, on the method name read next.
            var isKYCPaymentMethodOther = JsonHelpers.GetValue<bool>(entity, "IsKYCPaymentMethodOther");
            var kyCPaymentMethodOtherName = JsonHelpers.GetValue<string>(entity, "KYCPaymentMethodOtherName");
            // PEP answer is a code string. It is the only value checked with no gate at all, and
            // it decides which of the PEP detail fields below are required.
            var kyCPoliticallyExposedPerson = JsonHelpers.GetValue<string>(entity, "KYCPoliticallyExposedPerson");
            // Duration, country and organisation are required for any PEP answer other than NO.
            var kyCPoliticallyExposedPersonDuration = JsonHelpers.GetValue<string>(entity, "KYCPoliticallyExposedPersonDuration");
            var kyCPoliticallyExposedPersonCountry = JsonHelpers.GetValue<string>(entity, "KYCPoliticallyExposedPersonCountry");
            var kyCPoliticallyExposedPersonOrganisation = JsonHelpers.GetValue<string>(entity, "KYCPoliticallyExposedPersonOrganisation");
            // First name, date of birth, nationality and relationship are required only for the
            // answer YES_RELATIVE.
            var kyCPoliticallyExposedPersonFirstName = JsonHelpers.GetValue<string>(entity, "KYCPoliticallyExposedPersonFirstName");
            var kyCPoliticallyExposedPersondateOfBirth = JsonHelpers.GetValue<DateTime>(entity, "KYCPoliticallyExposedPersondateOfBirth");
            var kyCPoliticallyExposedPersonNationality = JsonHelpers.GetValue<string>(entity, "KYCPoliticallyExposedPersonNationality");
            var kyCPoliticallyExposedPersonRelationship = JsonHelpers.GetValue<string>(entity, "KYCPoliticallyExposedPersonRelationship");

            // Occupation code is mandatory once the policyholder section is on. The short-circuit
            // || means a null or empty value fails before IsTextLengthValid is called, so the
            // helper only ever sees non-empty text; a non-empty value that the helper rejects
            // fails as well.
            if (kyCInformationPolicyholder == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneOccupation) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneOccupation))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneOccupation", "Validation failed."));
                }
            }

            // Free-text occupation is required only for the exact code OTHER. Example: code OTHER
            // with empty text adds one failure here; code Other in mixed case adds none, because
            // == compares strings ordinally and is case-sensitive, and a null code compares false
            // without throwing.
            if (kyCInformationPolicyholder == true && kyCPolicyholderOneOccupation == "OTHER")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneOccupationOther) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneOccupationOther))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneOccupationOther", "Validation failed."));
                }
            }

            // Policyholder one always needs a date that IsValidDate accepts. The gate and the date
            // test share one condition, so there is no nested block and a rejected date adds
            // exactly one failure.
            if (kyCInformationPolicyholder == true && !ValidatorHelpers.IsValidDate(kyCPolicyholderOneIncorporationDateOfBirth))
            {
                failures.Add(new ValidationFailure("KYCPolicyholderOneIncorporationDateOfBirth", "Validation failed."));
            }

            // Occupation description is required next to the code even when the code is OTHER and
            // the free text was filled, so OTHER means three text fields in total must pass.
            if (kyCInformationPolicyholder == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneOccupationDescription) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneOccupationDescription))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneOccupationDescription", "Validation failed."));
                }
            }

            // Employer or company name is required whatever occupation code was chosen; no
            // occupation value exempts it.
            if (kyCInformationPolicyholder == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneEmployeeOrCompanyName) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneEmployeeOrCompanyName))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneEmployeeOrCompanyName", "Validation failed."));
                }
            }

            // Sector or activity is checked separately from the employer name, so with both
            // missing two failures are added in this order.
            if (kyCInformationPolicyholder == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneCompanySectorOrActivity) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneCompanySectorOrActivity))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneCompanySectorOrActivity", "Validation failed."));
                }
            }

            // The company address is split over three keys, each checked on its own; this one
            // holds street name and number together in one string.
            if (kyCInformationPolicyholder == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneCompanyStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneCompanyStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneCompanyStreetNameAndNumber", "Validation failed."));
                }
            }

            // Postcode and town share one key, so this check cannot tell a missing postcode from a
            // missing town. It only sees whether the whole string is present and passes the length
            // helper.
            if (kyCInformationPolicyholder == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneCompanyPostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneCompanyPostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneCompanyPostcodeAndTownOrCity", "Validation failed."));
                }
            }

            // Country is free text here; it is checked for presence and length, not matched
            // against any list.
            if (kyCInformationPolicyholder == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneCompanyCountry) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneCompanyCountry))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneCompanyCountry", "Validation failed."));
                }
            }

            // Spouse or partner occupation is always required in this section; no marital-status
            // field is read that could exempt it.
            if (kyCInformationPolicyholder == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneSpouseOrPartnerOccupation) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneSpouseOrPartnerOccupation))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneSpouseOrPartnerOccupation", "Validation failed."));
                }
            }

            // Estimated total property must be present; the asset percentage checks below do not
            // look at its value.
            if (kyCInformationPolicyholder == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneEstimatedTotalProperty) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneEstimatedTotalProperty))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneEstimatedTotalProperty", "Validation failed."));
                }
            }

            // Real-estate percentage is required only when its flag is true. Example: flag true
            // and percentage null adds KYCPolicyholderOneAssetsRealEstatePercentage; flag false
            // skips the check even if the percentage holds text the length helper would reject.
            if (kyCInformationPolicyholder == true && isKYCPolicyholderOneAssetsRealEstate == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneAssetsRealEstatePercentage) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneAssetsRealEstatePercentage))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneAssetsRealEstatePercentage", "Validation failed."));
                }
            }

            // Securities percentage follows the same rule with its own flag. The asset checks do
            // not affect each other, so two flags set with both percentages missing give two
            // failures.
            if (kyCInformationPolicyholder == true && isKYCPolicyholderOneAssetsSecurities == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneAssetsSecuritiesPercentage) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneAssetsSecuritiesPercentage))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneAssetsSecuritiesPercentage", "Validation failed."));
                }
            }

            // Insurance percentage is gated only by the insurance flag, not by the other asset
            // flags or the total property value.
            if (kyCInformationPolicyholder == true && isKYCPolicyholderOneAssetsInsurance == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneAssetsInsurancePercentage) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneAssetsInsurancePercentage))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneAssetsInsurancePercentage", "Validation failed."));
                }
            }

            // Setting the Other asset flag makes the description of that asset mandatory.
            if (kyCInformationPolicyholder == true && isKYCPolicyholderOneAssetsOther == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneAssetsOtherDescription) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneAssetsOtherDescription))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneAssetsOtherDescription", "Validation failed."));
                }
            }

            // For this policyholder the Other percentage is gated by the description being
            // non-empty, not by the Other flag. Example: flag false with description text still
            // requires the percentage; flag true with an empty description fails the check above
            // and skips this one.
            if (kyCInformationPolicyholder == true && !string.IsNullOrEmpty(kyCPolicyholderOneAssetsOtherDescription))
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneAssetsOtherPercentage) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneAssetsOtherPercentage))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneAssetsOtherPercentage", "Validation failed."));
                }
            }

            // Income band is mandatory for policyholder one, whichever band is chosen.
            if (kyCInformationPolicyholder == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneNetAnnualIncome) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneNetAnnualIncome))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneNetAnnualIncome", "Validation failed."));
                }
            }

            // Exact amount is required only for the top band, matched literally. Example: band
            // EUR_GREATER_THAN_150000 with an empty amount adds one failure; any other band leaves
            // the amount unchecked even if it holds text.
            if (kyCInformationPolicyholder == true && kyCPolicyholderOneNetAnnualIncome == "EUR_GREATER_THAN_150000")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneNetAnnualIncomeAmount) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneNetAnnualIncomeAmount))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneNetAnnualIncomeAmount", "Validation failed."));
                }
            }

            // Donation answer must be present. Its value then decides whether the three gift
            // details below are required.
            if (kyCInformationPolicyholder == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneDonationOrGift) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneDonationOrGift))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneDonationOrGift", "Validation failed."));
                }
            }

            // Gift date is required only when the answer is YES. The gate and the IsValidDate test
            // share one condition, so a non-YES answer never reaches the date test.
            if (kyCInformationPolicyholder == true && kyCPolicyholderOneDonationOrGift == "YES" && !ValidatorHelpers.IsValidDate(kyCPolicyholderOneDonationOrGiftDate))
            {
                failures.Add(new ValidationFailure("KYCPolicyholderOneDonationOrGiftDate", "Validation failed."));
            }

            // Nature of the gifted transaction becomes mandatory on YES.
            if (kyCInformationPolicyholder == true && kyCPolicyholderOneDonationOrGift == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneNatureOfTheTransaction) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneNatureOfTheTransaction))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneNatureOfTheTransaction", "Validation failed."));
                }
            }

            // Relation to the donor is the third YES-gated gift detail. With YES and all three
            // details missing, three separate failures are added: date, nature, relation.
            if (kyCInformationPolicyholder == true && kyCPolicyholderOneDonationOrGift == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneRelationWithDonar) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneRelationWithDonar))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneRelationWithDonar", "Validation failed."));
                }
            }

            // Geographic origin of funds is required for every policyholder one, whatever savings
            // flags are set.
            if (kyCInformationPolicyholder == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneFundsGeographicOrigin) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneFundsGeographicOrigin))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneFundsGeographicOrigin", "Validation failed."));
                }
            }

            // Professional-origin name needs both FEOSavings and the professional flag. Example:
            // FEOSavings true, professional true, empty name adds a failure; FEOSavings false with
            // professional true adds none.
            if (kyCInformationPolicyholder == true && isKYCPolicyholderOneFEOSavings == true && isKYCPolicyholderOneFEOProfessionalOrigin == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneFEOProfessionalOriginName) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneFEOProfessionalOriginName))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneFEOProfessionalOriginName", "Validation failed."));
                }
            }

            // Family-origin name uses the same two-flag rule. The sub-flags do not exclude each
            // other, so professional and family names can both be required.
            if (kyCInformationPolicyholder == true && isKYCPolicyholderOneFEOSavings == true && isKYCPolicyholderOneFEOFamilyOrigin == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneFEOFamilyOriginName) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneFEOFamilyOriginName))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneFEOFamilyOriginName", "Validation failed."));
                }
            }

            // Other-origin name is the third name under FEOSavings; with all three sub-flags true
            // and all names empty, three failures are added.
            if (kyCInformationPolicyholder == true && isKYCPolicyholderOneFEOSavings == true && isKYCPolicyholderOneFEOOther == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneFEOOtherName) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneFEOOtherName))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneFEOOtherName", "Validation failed."));
                }
            }

            // The inheritance flag opens five checks: nature, date of death, amount, currency and
            // relationship to the deceased. This one covers the nature.
            if (kyCInformationPolicyholder == true && isKYCPolicyholderOneSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneNatureOfTheInheritance) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneNatureOfTheInheritance))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneNatureOfTheInheritance", "Validation failed."));
                }
            }

            // Date of death goes through IsValidDate only under the inheritance flag; without the
            // flag, any value is ignored.
            if (kyCInformationPolicyholder == true && isKYCPolicyholderOneSavingsNatureInheritance == true && !ValidatorHelpers.IsValidDate(kyCPolicyholderOneDateOfDeath))
            {
                failures.Add(new ValidationFailure("KYCPolicyholderOneDateOfDeath", "Validation failed."));
            }

            // Inheritance amount is text checked for presence and length only, never parsed, so it
            // is not compared with any income or property figure.
            if (kyCInformationPolicyholder == true && isKYCPolicyholderOneSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneInheritanceAmount) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneInheritanceAmount))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneInheritanceAmount", "Validation failed."));
                }
            }

            // Inheritance currency is free text, not matched against a currency list.
            if (kyCInformationPolicyholder == true && isKYCPolicyholderOneSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneInheritanceCurrency) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneInheritanceCurrency))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneInheritanceCurrency", "Validation failed."));
                }
            }

            // Relationship to the deceased completes the inheritance set. With the flag true and
            // nothing filled, five failures come from this group.
            if (kyCInformationPolicyholder == true && isKYCPolicyholderOneSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneRelationshipToDeceased) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneRelationshipToDeceased))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneRelationshipToDeceased", "Validation failed."));
                }
            }

            // Speculative gains need a transaction date that IsValidDate accepts.
            if (kyCInformationPolicyholder == true && isKYCPolicyholderOneSavingsNatureSpeculativeGains == true && !ValidatorHelpers.IsValidDate(kyCPolicyholderOneDateOfTransaction))
            {
                failures.Add(new ValidationFailure("KYCPolicyholderOneDateOfTransaction", "Validation failed."));
            }

            // Speculative gains also need the transaction text. With the flag true and both fields
            // missing, the date failure comes first and this one second.
            if (kyCInformationPolicyholder == true && isKYCPolicyholderOneSavingsNatureSpeculativeGains == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneSpeculativeGainsransaction) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneSpeculativeGainsransaction))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneSpeculativeGainsransaction", "Validation failed."));
                }
            }

            // Other savings nature needs a name. This flag is independent of inheritance and
            // speculative gains, so all three groups can apply together.
            if (kyCInformationPolicyholder == true && isKYCPolicyholderOneSavingsNatureOther == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderOneSavingsNatureOtherName) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderOneSavingsNatureOtherName))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderOneSavingsNatureOtherName", "Validation failed."));
                }
            }

            // The add-second answer must be present whenever the policyholder section is on, so an
            // entity with a single policyholder still needs a non-empty answer here. Any value
            // other than YES passes this check and stops the chain.
            if (kyCInformationPolicyholder == true)
            {
                if (string.IsNullOrEmpty(kyCAddSecondPolicyholder) || !ValidatorHelpers.IsTextLengthValid(kyCAddSecondPolicyholder))
                {
                    failures.Add(new ValidationFailure("KYCAddSecondPolicyholder", "Validation failed."));
                }
            }

            // Each policyholder two check starts with the same two-part gate. Example: information
            // flag true and add-second YES make this occupation mandatory; add-second NO or empty
            // skips every Two check, whatever Two values the entity holds.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoOccupation) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoOccupation))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoOccupation", "Validation failed."));
                }
            }

            // OTHER on the second policyholder's occupation requires its free-text field, with
            // three conditions that must all hold before the text is examined.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCPolicyholderTwoOccupation == "OTHER")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoOccupationOther) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoOccupationOther))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoOccupationOther", "Validation failed."));
                }
            }

            // Second policyholder's date goes through IsValidDate as soon as the person is added,
            // with no further flag.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && !ValidatorHelpers.IsValidDate(kyCPolicyholderTwoIncorporationDateOfBirth))
            {
                failures.Add(new ValidationFailure("KYCPolicyholderTwoIncorporationDateOfBirth", "Validation failed."));
            }

            // Description is required for policyholder two even when the free-text occupation was
            // also given.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoOccupationDescription) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoOccupationDescription))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoOccupationDescription", "Validation failed."));
                }
            }

            // Employer name for policyholder two; the failure carries the Two key, so it never
            // merges with policyholder one's.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoEmployeeOrCompanyName) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoEmployeeOrCompanyName))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoEmployeeOrCompanyName", "Validation failed."));
                }
            }

            // Sector or activity for policyholder two, checked apart from the employer name.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoCompanySectorOrActivity) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoCompanySectorOrActivity))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoCompanySectorOrActivity", "Validation failed."));
                }
            }

            // Company street and number for policyholder two, one combined string.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoCompanyStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoCompanyStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoCompanyStreetNameAndNumber", "Validation failed."));
                }
            }

            // Postcode and town for policyholder two, also one combined string checked as a whole.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoCompanyPostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoCompanyPostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoCompanyPostcodeAndTownOrCity", "Validation failed."));
                }
            }

            // Company country for policyholder two, free text checked for presence and length.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoCompanyCountry) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoCompanyCountry))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoCompanyCountry", "Validation failed."));
                }
            }

            // Spouse or partner occupation is required for policyholder two with no exemption.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoSpouseOrPartnerOccupation) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoSpouseOrPartnerOccupation))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoSpouseOrPartnerOccupation", "Validation failed."));
                }
            }

            // Estimated total property for policyholder two, presence and length only.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoEstimatedTotalProperty) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoEstimatedTotalProperty))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoEstimatedTotalProperty", "Validation failed."));
                }
            }

            // Real-estate percentage here needs three conditions: section on, second policyholder
            // added, and the Two real-estate flag. Policyholder one's flag has no effect on it.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && isKYCPolicyholderTwoAssetsRealEstate == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoAssetsRealEstatePercentage) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoAssetsRealEstatePercentage))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoAssetsRealEstatePercentage", "Validation failed."));
                }
            }

            // Securities percentage for policyholder two, gated by the Two securities flag.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && isKYCPolicyholderTwoAssetsSecurities == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoAssetsSecuritiesPercentage) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoAssetsSecuritiesPercentage))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoAssetsSecuritiesPercentage", "Validation failed."));
                }
            }

            // Insurance percentage for policyholder two, gated by the Two insurance flag.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && isKYCPolicyholderTwoAssetsInsurance == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoAssetsInsurancePercentage) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoAssetsInsurancePercentage))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoAssetsInsurancePercentage", "Validation failed."));
                }
            }

            // Other-asset description for policyholder two, gated by the Two Other flag.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && isKYCPolicyholderTwoAssetsOther == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoAssetsOtherDescription) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoAssetsOtherDescription))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoAssetsOtherDescription", "Validation failed."));
                }
            }

            // As for policyholder one, the Two Other percentage follows the presence of the
            // description rather than the Other flag: text in the description alone makes the
            // percentage required.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && !string.IsNullOrEmpty(kyCPolicyholderTwoAssetsOtherDescription))
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoAssetsOtherPercentage) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoAssetsOtherPercentage))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoAssetsOtherPercentage", "Validation failed."));
                }
            }

            // Income band for policyholder two is required once the person is added.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoNetAnnualIncome) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoNetAnnualIncome))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoNetAnnualIncome", "Validation failed."));
                }
            }

            // Policyholder two's amount is needed only on the top band. Example: band
            // EUR_GREATER_THAN_150000 with amount null adds
            // KYCPolicyholderTwoNetAnnualIncomeAmount.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCPolicyholderTwoNetAnnualIncome == "EUR_GREATER_THAN_150000")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoNetAnnualIncomeAmount) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoNetAnnualIncomeAmount))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoNetAnnualIncomeAmount", "Validation failed."));
                }
            }

            // Donation answer for policyholder two must be present before its value can open the
            // gift details.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoDonationOrGift) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoDonationOrGift))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoDonationOrGift", "Validation failed."));
                }
            }

            // Gift date for policyholder two: all four conditions must hold before IsValidDate
            // decides, so a donation answer of NO never checks the date.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCPolicyholderTwoDonationOrGift == "YES" && !ValidatorHelpers.IsValidDate(kyCPolicyholderTwoDonationOrGiftDate))
            {
                failures.Add(new ValidationFailure("KYCPolicyholderTwoDonationOrGiftDate", "Validation failed."));
            }

            // Nature of the gift for policyholder two on YES.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCPolicyholderTwoDonationOrGift == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoNatureOfTheTransaction) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoNatureOfTheTransaction))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoNatureOfTheTransaction", "Validation failed."));
                }
            }

            // Donor relation for policyholder two on YES.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCPolicyholderTwoDonationOrGift == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoRelationWithDonar) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoRelationWithDonar))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoRelationWithDonar", "Validation failed."));
                }
            }

            // Funds geographic origin is required for policyholder two with no savings flag
            // involved.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoFundsGeographicOrigin) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoFundsGeographicOrigin))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoFundsGeographicOrigin", "Validation failed."));
                }
            }

            // Professional-origin name for policyholder two needs both its FEOSavings and its
            // professional flag, on top of the two section gates.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && isKYCPolicyholderTwoFEOSavings == true && isKYCPolicyholderTwoFEOProfessionalOrigin == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoFEOProfessionalOriginName) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoFEOProfessionalOriginName))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoFEOProfessionalOriginName", "Validation failed."));
                }
            }

            // Family-origin name for policyholder two, under the same FEOSavings switch.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && isKYCPolicyholderTwoFEOSavings == true && isKYCPolicyholderTwoFEOFamilyOrigin == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoFEOFamilyOriginName) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoFEOFamilyOriginName))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoFEOFamilyOriginName", "Validation failed."));
                }
            }

            // Other-origin name for policyholder two, under the same FEOSavings switch.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && isKYCPolicyholderTwoFEOSavings == true && isKYCPolicyholderTwoFEOOther == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoFEOOtherName) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoFEOOtherName))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoFEOOtherName", "Validation failed."));
                }
            }

            // Inheritance nature for policyholder two; this flag opens four more checks below.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && isKYCPolicyholderTwoSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoNatureOfTheInheritance) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoNatureOfTheInheritance))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoNatureOfTheInheritance", "Validation failed."));
                }
            }

            // Date of death for policyholder two, judged by IsValidDate under the inheritance
            // flag.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && isKYCPolicyholderTwoSavingsNatureInheritance == true && !ValidatorHelpers.IsValidDate(kyCPolicyholderTwoDateOfDeath))
            {
                failures.Add(new ValidationFailure("KYCPolicyholderTwoDateOfDeath", "Validation failed."));
            }

            // Inheritance amount for policyholder two, presence and length only.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && isKYCPolicyholderTwoSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoInheritanceAmount) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoInheritanceAmount))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoInheritanceAmount", "Validation failed."));
                }
            }

            // Inheritance currency for policyholder two, free text.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && isKYCPolicyholderTwoSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoInheritanceCurrency) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoInheritanceCurrency))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoInheritanceCurrency", "Validation failed."));
                }
            }

            // Relationship to the deceased for policyholder two.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && isKYCPolicyholderTwoSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoRelationshipToDeceased) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoRelationshipToDeceased))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoRelationshipToDeceased", "Validation failed."));
                }
            }

            // Speculative-gains transaction date for policyholder two.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && isKYCPolicyholderTwoSavingsNatureSpeculativeGains == true && !ValidatorHelpers.IsValidDate(kyCPolicyholderTwoDateOfTransaction))
            {
                failures.Add(new ValidationFailure("KYCPolicyholderTwoDateOfTransaction", "Validation failed."));
            }

            // Speculative-gains transaction text for policyholder two.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && isKYCPolicyholderTwoSavingsNatureSpeculativeGains == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoSpeculativeGainsransaction) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoSpeculativeGainsransaction))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoSpeculativeGainsransaction", "Validation failed."));
                }
            }

            // Other savings-nature name for policyholder two.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && isKYCPolicyholderTwoSavingsNatureOther == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderTwoSavingsNatureOtherName) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderTwoSavingsNatureOtherName))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderTwoSavingsNatureOtherName", "Validation failed."));
                }
            }

            // The add-third answer is required only after a second policyholder is added; with
            // add-second NO it is never examined, even if empty.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCAddThirdPolicyholder) || !ValidatorHelpers.IsTextLengthValid(kyCAddThirdPolicyholder))
                {
                    failures.Add(new ValidationFailure("KYCAddThirdPolicyholder", "Validation failed."));
                }
            }

            // Policyholder three checks need three links: information flag true and both
            // add-second and add-third equal to YES. Example: add-second NO with add-third YES
            // skips everything for policyholder three, because the chain breaks at the second
            // link.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeOccupation) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeOccupation))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeOccupation", "Validation failed."));
                }
            }

            // OTHER on policyholder three's occupation makes its free text mandatory; this gate
            // has four parts.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCPolicyholderThreeOccupation == "OTHER")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeOccupationOther) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeOccupationOther))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeOccupationOther", "Validation failed."));
                }
            }

            // Policyholder three's date is validated once the chain reaches the third person.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && !ValidatorHelpers.IsValidDate(kyCPolicyholderThreeIncorporationDateOfBirth))
            {
                failures.Add(new ValidationFailure("KYCPolicyholderThreeIncorporationDateOfBirth", "Validation failed."));
            }

            // Occupation description for policyholder three, required whatever the code.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeOccupationDescription) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeOccupationDescription))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeOccupationDescription", "Validation failed."));
                }
            }

            // Employer or company name for policyholder three.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeEmployeeOrCompanyName) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeEmployeeOrCompanyName))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeEmployeeOrCompanyName", "Validation failed."));
                }
            }

            // Sector or activity for policyholder three.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeCompanySectorOrActivity) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeCompanySectorOrActivity))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeCompanySectorOrActivity", "Validation failed."));
                }
            }

            // Company street and number for policyholder three.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeCompanyStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeCompanyStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeCompanyStreetNameAndNumber", "Validation failed."));
                }
            }

            // Postcode and town for policyholder three, a single combined value.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeCompanyPostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeCompanyPostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeCompanyPostcodeAndTownOrCity", "Validation failed."));
                }
            }

            // Company country for policyholder three.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeCompanyCountry) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeCompanyCountry))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeCompanyCountry", "Validation failed."));
                }
            }

            // Spouse or partner occupation for policyholder three.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeSpouseOrPartnerOccupation) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeSpouseOrPartnerOccupation))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeSpouseOrPartnerOccupation", "Validation failed."));
                }
            }

            // Estimated total property for policyholder three.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeEstimatedTotalProperty) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeEstimatedTotalProperty))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeEstimatedTotalProperty", "Validation failed."));
                }
            }

            // Real-estate percentage for policyholder three, gated by the Three real-estate flag
            // after the three chain conditions.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && isKYCPolicyholderThreeAssetsRealEstate == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeAssetsRealEstatePercentage) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeAssetsRealEstatePercentage))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeAssetsRealEstatePercentage", "Validation failed."));
                }
            }

            // Securities percentage for policyholder three, gated by its own flag.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && isKYCPolicyholderThreeAssetsSecurities == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeAssetsSecuritiesPercentage) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeAssetsSecuritiesPercentage))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeAssetsSecuritiesPercentage", "Validation failed."));
                }
            }

            // Insurance percentage for policyholder three, gated by its own flag.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && isKYCPolicyholderThreeAssetsInsurance == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeAssetsInsurancePercentage) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeAssetsInsurancePercentage))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeAssetsInsurancePercentage", "Validation failed."));
                }
            }

            // Other-asset description for policyholder three when its Other flag is set.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && isKYCPolicyholderThreeAssetsOther == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeAssetsOtherDescription) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeAssetsOtherDescription))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeAssetsOtherDescription", "Validation failed."));
                }
            }

            // Policyholder three's Other percentage, like those of policyholders one and two, is
            // required whenever the description is non-empty, with no look at the Other flag.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && !string.IsNullOrEmpty(kyCPolicyholderThreeAssetsOtherDescription))
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeAssetsOtherPercentage) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeAssetsOtherPercentage))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeAssetsOtherPercentage", "Validation failed."));
                }
            }

            // Income band for policyholder three.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeNetAnnualIncome) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeNetAnnualIncome))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeNetAnnualIncome", "Validation failed."));
                }
            }

            // Exact income amount for policyholder three, only on the top band code.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCPolicyholderThreeNetAnnualIncome == "EUR_GREATER_THAN_150000")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeNetAnnualIncomeAmount) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeNetAnnualIncomeAmount))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeNetAnnualIncomeAmount", "Validation failed."));
                }
            }

            // Donation answer for policyholder three.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeDonationOrGift) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeDonationOrGift))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeDonationOrGift", "Validation failed."));
                }
            }

            // Gift date for policyholder three. The condition has five parts, and IsValidDate is
            // called only when the first four hold, because && stops at the first false part.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCPolicyholderThreeDonationOrGift == "YES" && !ValidatorHelpers.IsValidDate(kyCPolicyholderThreeDonationOrGiftDate))
            {
                failures.Add(new ValidationFailure("KYCPolicyholderThreeDonationOrGiftDate", "Validation failed."));
            }

            // Nature of the gift for policyholder three on YES.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCPolicyholderThreeDonationOrGift == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeNatureOfTheTransaction) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeNatureOfTheTransaction))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeNatureOfTheTransaction", "Validation failed."));
                }
            }

            // Donor relation for policyholder three on YES.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCPolicyholderThreeDonationOrGift == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeRelationWithDonar) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeRelationWithDonar))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeRelationWithDonar", "Validation failed."));
                }
            }

            // Funds geographic origin for policyholder three.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeFundsGeographicOrigin) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeFundsGeographicOrigin))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeFundsGeographicOrigin", "Validation failed."));
                }
            }

            // Professional-origin name for policyholder three, needing FEOSavings and the
            // professional flag.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && isKYCPolicyholderThreeFEOSavings == true && isKYCPolicyholderThreeFEOProfessionalOrigin == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeFEOProfessionalOriginName) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeFEOProfessionalOriginName))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeFEOProfessionalOriginName", "Validation failed."));
                }
            }

            // Family-origin name for policyholder three under FEOSavings.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && isKYCPolicyholderThreeFEOSavings == true && isKYCPolicyholderThreeFEOFamilyOrigin == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeFEOFamilyOriginName) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeFEOFamilyOriginName))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeFEOFamilyOriginName", "Validation failed."));
                }
            }

            // Other-origin name for policyholder three under FEOSavings.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && isKYCPolicyholderThreeFEOSavings == true && isKYCPolicyholderThreeFEOOther == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeFEOOtherName) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeFEOOtherName))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeFEOOtherName", "Validation failed."));
                }
            }

            // Inheritance nature for policyholder three.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && isKYCPolicyholderThreeSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeNatureOfTheInheritance) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeNatureOfTheInheritance))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeNatureOfTheInheritance", "Validation failed."));
                }
            }

            // Date of death for policyholder three.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && isKYCPolicyholderThreeSavingsNatureInheritance == true && !ValidatorHelpers.IsValidDate(kyCPolicyholderThreeDateOfDeath))
            {
                failures.Add(new ValidationFailure("KYCPolicyholderThreeDateOfDeath", "Validation failed."));
            }

            // Inheritance amount for policyholder three.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && isKYCPolicyholderThreeSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeInheritanceAmount) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeInheritanceAmount))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeInheritanceAmount", "Validation failed."));
                }
            }

            // Inheritance currency for policyholder three.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && isKYCPolicyholderThreeSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeInheritanceCurrency) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeInheritanceCurrency))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeInheritanceCurrency", "Validation failed."));
                }
            }

            // Relationship to the deceased for policyholder three.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && isKYCPolicyholderThreeSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeRelationshipToDeceased) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeRelationshipToDeceased))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeRelationshipToDeceased", "Validation failed."));
                }
            }

            // Speculative-gains date for policyholder three.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && isKYCPolicyholderThreeSavingsNatureSpeculativeGains == true && !ValidatorHelpers.IsValidDate(kyCPolicyholderThreeDateOfTransaction))
            {
                failures.Add(new ValidationFailure("KYCPolicyholderThreeDateOfTransaction", "Validation failed."));
            }

            // Speculative-gains transaction text for policyholder three.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && isKYCPolicyholderThreeSavingsNatureSpeculativeGains == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeSpeculativeGainsransaction) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeSpeculativeGainsransaction))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeSpeculativeGainsransaction", "Validation failed."));
                }
            }

            // Other savings-nature name for policyholder three.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && isKYCPolicyholderThreeSavingsNatureOther == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderThreeSavingsNatureOtherName) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderThreeSavingsNatureOtherName))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderThreeSavingsNatureOtherName", "Validation failed."));
                }
            }

            // The add-fourth answer is required only when the chain has reached the third
            // policyholder. Example: add-second YES, add-third NO means this answer is not checked
            // at all.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCAddFourthPolicyholder) || !ValidatorHelpers.IsTextLengthValid(kyCAddFourthPolicyholder))
                {
                    failures.Add(new ValidationFailure("KYCAddFourthPolicyholder", "Validation failed."));
                }
            }

            // Policyholder four needs every link: information flag true and add-second, add-third
            // and add-fourth all YES. A single missing or differently cased YES anywhere skips all
            // of policyholder four.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourOccupation) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourOccupation))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourOccupation", "Validation failed."));
                }
            }

            // OTHER on policyholder four's occupation requires its free text; the gate has five
            // parts.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES" && kyCPolicyholderFourOccupation == "OTHER")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourOccupationOther) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourOccupationOther))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourOccupationOther", "Validation failed."));
                }
            }

            // Policyholder four's date is validated once all three add answers are YES.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES" && !ValidatorHelpers.IsValidDate(kyCPolicyholderFourIncorporationDateOfBirth))
            {
                failures.Add(new ValidationFailure("KYCPolicyholderFourIncorporationDateOfBirth", "Validation failed."));
            }

            // Occupation description for policyholder four.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourOccupationDescription) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourOccupationDescription))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourOccupationDescription", "Validation failed."));
                }
            }

            // Employer or company name for policyholder four.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourEmployeeOrCompanyName) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourEmployeeOrCompanyName))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourEmployeeOrCompanyName", "Validation failed."));
                }
            }

            // Sector or activity for policyholder four.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourCompanySectorOrActivity) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourCompanySectorOrActivity))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourCompanySectorOrActivity", "Validation failed."));
                }
            }

            // Company street and number for policyholder four.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourCompanyStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourCompanyStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourCompanyStreetNameAndNumber", "Validation failed."));
                }
            }

            // Postcode and town for policyholder four.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourCompanyPostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourCompanyPostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourCompanyPostcodeAndTownOrCity", "Validation failed."));
                }
            }

            // Company country for policyholder four.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourCompanyCountry) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourCompanyCountry))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourCompanyCountry", "Validation failed."));
                }
            }

            // Spouse or partner occupation for policyholder four.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourSpouseOrPartnerOccupation) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourSpouseOrPartnerOccupation))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourSpouseOrPartnerOccupation", "Validation failed."));
                }
            }

            // Estimated total property for policyholder four.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourEstimatedTotalProperty) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourEstimatedTotalProperty))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourEstimatedTotalProperty", "Validation failed."));
                }
            }

            // Real-estate percentage for policyholder four under its own flag.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES" && isKYCPolicyholderFourAssetsRealEstate == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourAssetsRealEstatePercentage) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourAssetsRealEstatePercentage))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourAssetsRealEstatePercentage", "Validation failed."));
                }
            }

            // Securities percentage for policyholder four under its own flag.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES" && isKYCPolicyholderFourAssetsSecurities == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourAssetsSecuritiesPercentage) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourAssetsSecuritiesPercentage))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourAssetsSecuritiesPercentage", "Validation failed."));
                }
            }

            // Insurance percentage for policyholder four under its own flag.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES" && isKYCPolicyholderFourAssetsInsurance == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourAssetsInsurancePercentage) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourAssetsInsurancePercentage))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourAssetsInsurancePercentage", "Validation failed."));
                }
            }

            // Other-asset description for policyholder four under the Other flag.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES" && isKYCPolicyholderFourAssetsOther == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourAssetsOtherDescription) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourAssetsOtherDescription))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourAssetsOtherDescription", "Validation failed."));
                }
            }

            // For policyholder four the Other percentage is gated by the Other flag, not by the
            // description. Example: flag false with description text adds nothing here, while the
            // same input for policyholders one to three would require the percentage.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES" && isKYCPolicyholderFourAssetsOther == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourAssetsOtherPercentage) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourAssetsOtherPercentage))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourAssetsOtherPercentage", "Validation failed."));
                }
            }

            // Income band for policyholder four.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourNetAnnualIncome) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourNetAnnualIncome))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourNetAnnualIncome", "Validation failed."));
                }
            }

            // Exact income amount for policyholder four on the top band only.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES" && kyCPolicyholderFourNetAnnualIncome == "EUR_GREATER_THAN_150000")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourNetAnnualIncomeAmount) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourNetAnnualIncomeAmount))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourNetAnnualIncomeAmount", "Validation failed."));
                }
            }

            // Donation answer for policyholder four.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourDonationOrGift) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourDonationOrGift))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourDonationOrGift", "Validation failed."));
                }
            }

            // Gift date for policyholder four on YES, with a six-part condition.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES" && kyCPolicyholderFourDonationOrGift == "YES" && !ValidatorHelpers.IsValidDate(kyCPolicyholderFourDonationOrGiftDate))
            {
                failures.Add(new ValidationFailure("KYCPolicyholderFourDonationOrGiftDate", "Validation failed."));
            }

            // Nature of the gift for policyholder four.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES" && kyCPolicyholderFourDonationOrGift == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourNatureOfTheTransaction) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourNatureOfTheTransaction))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourNatureOfTheTransaction", "Validation failed."));
                }
            }

            // Donor relation for policyholder four.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES" && kyCPolicyholderFourDonationOrGift == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourRelationWithDonar) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourRelationWithDonar))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourRelationWithDonar", "Validation failed."));
                }
            }

            // Funds geographic origin for policyholder four.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES")
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourFundsGeographicOrigin) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourFundsGeographicOrigin))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourFundsGeographicOrigin", "Validation failed."));
                }
            }

            // Professional-origin name for policyholder four under FEOSavings.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES" && isKYCPolicyholderFourFEOSavings == true && isKYCPolicyholderFourFEOProfessionalOrigin == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourFEOProfessionalOriginName) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourFEOProfessionalOriginName))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourFEOProfessionalOriginName", "Validation failed."));
                }
            }

            // Family-origin name for policyholder four under FEOSavings.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES" && isKYCPolicyholderFourFEOSavings == true && isKYCPolicyholderFourFEOFamilyOrigin == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourFEOFamilyOriginName) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourFEOFamilyOriginName))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourFEOFamilyOriginName", "Validation failed."));
                }
            }

            // Other-origin name for policyholder four under FEOSavings.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES" && isKYCPolicyholderFourFEOSavings == true && isKYCPolicyholderFourFEOOther == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourFEOOtherName) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourFEOOtherName))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourFEOOtherName", "Validation failed."));
                }
            }

            // Inheritance nature for policyholder four.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES" && isKYCPolicyholderFourSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourNatureOfTheInheritance) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourNatureOfTheInheritance))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourNatureOfTheInheritance", "Validation failed."));
                }
            }

            // Date of death for policyholder four.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES" && isKYCPolicyholderFourSavingsNatureInheritance == true && !ValidatorHelpers.IsValidDate(kyCPolicyholderFourDateOfDeath))
            {
                failures.Add(new ValidationFailure("KYCPolicyholderFourDateOfDeath", "Validation failed."));
            }

            // Inheritance amount for policyholder four.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES" && isKYCPolicyholderFourSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourInheritanceAmount) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourInheritanceAmount))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourInheritanceAmount", "Validation failed."));
                }
            }

            // Inheritance currency for policyholder four.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES" && isKYCPolicyholderFourSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourInheritanceCurrency) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourInheritanceCurrency))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourInheritanceCurrency", "Validation failed."));
                }
            }

            // Relationship to the deceased for policyholder four.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES" && isKYCPolicyholderFourSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourRelationshipToDeceased) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourRelationshipToDeceased))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourRelationshipToDeceased", "Validation failed."));
                }
            }

            // Speculative-gains date for policyholder four.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES" && isKYCPolicyholderFourSavingsNatureSpeculativeGains == true && !ValidatorHelpers.IsValidDate(kyCPolicyholderFourDateOfTransaction))
            {
                failures.Add(new ValidationFailure("KYCPolicyholderFourDateOfTransaction", "Validation failed."));
            }

            // Speculative-gains transaction text for policyholder four.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES" && isKYCPolicyholderFourSavingsNatureSpeculativeGains == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourSpeculativeGainsransaction) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourSpeculativeGainsransaction))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourSpeculativeGainsransaction", "Validation failed."));
                }
            }

            // Other savings-nature name for policyholder four. This is the last policyholder
            // check; no add-fifth answer is read.
            if (kyCInformationPolicyholder == true && kyCAddSecondPolicyholder == "YES" && kyCAddThirdPolicyholder == "YES" && kyCAddFourthPolicyholder == "YES" && isKYCPolicyholderFourSavingsNatureOther == true)
            {
                if (string.IsNullOrEmpty(kyCPolicyholderFourSavingsNatureOtherName) || !ValidatorHelpers.IsTextLengthValid(kyCPolicyholderFourSavingsNatureOtherName))
                {
                    failures.Add(new ValidationFailure("KYCPolicyholderFourSavingsNatureOtherName", "Validation failed."));
                }
            }

            // Beneficial owner checks begin here and depend only on KYCInformationBeneficialOwner
            // and the owner add answers. Example: policyholder flag false with owner flag true
            // still checks owner one in full.
            if (kyCInformationBeneficialOwner == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneOccupation) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneOccupation))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneOccupation", "Validation failed."));
                }
            }

            // OTHER on owner one's occupation requires the free text, compared case-sensitively as
            // for policyholders.
            if (kyCInformationBeneficialOwner == true && kyCBeneficialOwnerOneOccupation == "OTHER")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneOccupationOther) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneOccupationOther))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneOccupationOther", "Validation failed."));
                }
            }

            // Owner one always needs a date that IsValidDate accepts once the owner section is on.
            if (kyCInformationBeneficialOwner == true && !ValidatorHelpers.IsValidDate(kyCBeneficialOwnerOneIncorporationDateOfBirth))
            {
                failures.Add(new ValidationFailure("KYCBeneficialOwnerOneIncorporationDateOfBirth", "Validation failed."));
            }

            // Occupation description for owner one, required whatever the code.
            if (kyCInformationBeneficialOwner == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneOccupationDescription) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneOccupationDescription))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneOccupationDescription", "Validation failed."));
                }
            }

            // Employer or company name for owner one.
            if (kyCInformationBeneficialOwner == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneEmployeeOrCompanyName) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneEmployeeOrCompanyName))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneEmployeeOrCompanyName", "Validation failed."));
                }
            }

            // Sector or activity for owner one.
            if (kyCInformationBeneficialOwner == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneCompanySectorOrActivity) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneCompanySectorOrActivity))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneCompanySectorOrActivity", "Validation failed."));
                }
            }

            // Company street and number for owner one.
            if (kyCInformationBeneficialOwner == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneCompanyStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneCompanyStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneCompanyStreetNameAndNumber", "Validation failed."));
                }
            }

            // Postcode and town for owner one, checked as one string.
            if (kyCInformationBeneficialOwner == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneCompanyPostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneCompanyPostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneCompanyPostcodeAndTownOrCity", "Validation failed."));
                }
            }

            // Company country for owner one.
            if (kyCInformationBeneficialOwner == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneCompanyCountry) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneCompanyCountry))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneCompanyCountry", "Validation failed."));
                }
            }

            // Spouse or partner occupation for owner one.
            if (kyCInformationBeneficialOwner == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneSpouseOrPartnerOccupation) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneSpouseOrPartnerOccupation))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneSpouseOrPartnerOccupation", "Validation failed."));
                }
            }

            // Estimated total property for owner one.
            if (kyCInformationBeneficialOwner == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneEstimatedTotalProperty) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneEstimatedTotalProperty))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneEstimatedTotalProperty", "Validation failed."));
                }
            }

            // Real-estate percentage for owner one under its flag.
            if (kyCInformationBeneficialOwner == true && isKYCBeneficialOwnerOneAssetsRealEstate == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneAssetsRealEstatePercentage) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneAssetsRealEstatePercentage))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneAssetsRealEstatePercentage", "Validation failed."));
                }
            }

            // Securities percentage for owner one under its flag.
            if (kyCInformationBeneficialOwner == true && isKYCBeneficialOwnerOneAssetsSecurities == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneAssetsSecuritiesPercentage) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneAssetsSecuritiesPercentage))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneAssetsSecuritiesPercentage", "Validation failed."));
                }
            }

            // Insurance percentage for owner one under its flag.
            if (kyCInformationBeneficialOwner == true && isKYCBeneficialOwnerOneAssetsInsurance == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneAssetsInsurancePercentage) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneAssetsInsurancePercentage))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneAssetsInsurancePercentage", "Validation failed."));
                }
            }

            // Other-asset description for owner one under the Other flag.
            if (kyCInformationBeneficialOwner == true && isKYCBeneficialOwnerOneAssetsOther == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneAssetsOtherDescription) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneAssetsOtherDescription))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneAssetsOtherDescription", "Validation failed."));
                }
            }

            // For every owner the Other percentage is gated by the Other flag, as for policyholder
            // four, so a description alone with the flag false requires nothing here.
            if (kyCInformationBeneficialOwner == true && isKYCBeneficialOwnerOneAssetsOther == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneAssetsOtherPercentage) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneAssetsOtherPercentage))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneAssetsOtherPercentage", "Validation failed."));
                }
            }

            // Income band for owner one.
            if (kyCInformationBeneficialOwner == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneNetAnnualIncome) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneNetAnnualIncome))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneNetAnnualIncome", "Validation failed."));
                }
            }

            // Exact income amount for owner one on the top band only.
            if (kyCInformationBeneficialOwner == true && kyCBeneficialOwnerOneNetAnnualIncome == "EUR_GREATER_THAN_150000")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneNetAnnualIncomeAmount) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneNetAnnualIncomeAmount))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneNetAnnualIncomeAmount", "Validation failed."));
                }
            }

            // Donation answer for owner one.
            if (kyCInformationBeneficialOwner == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneDonationOrGift) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneDonationOrGift))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneDonationOrGift", "Validation failed."));
                }
            }

            // Gift date for owner one when the donation answer is YES.
            if (kyCInformationBeneficialOwner == true && kyCBeneficialOwnerOneDonationOrGift == "YES" && !ValidatorHelpers.IsValidDate(kyCBeneficialOwnerOneDonationOrGiftDate))
            {
                failures.Add(new ValidationFailure("KYCBeneficialOwnerOneDonationOrGiftDate", "Validation failed."));
            }

            // Nature of the gift for owner one.
            if (kyCInformationBeneficialOwner == true && kyCBeneficialOwnerOneDonationOrGift == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneNatureOfTheTransaction) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneNatureOfTheTransaction))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneNatureOfTheTransaction", "Validation failed."));
                }
            }

            // Donor relation for owner one.
            if (kyCInformationBeneficialOwner == true && kyCBeneficialOwnerOneDonationOrGift == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneRelationWithDonar) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneRelationWithDonar))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneRelationWithDonar", "Validation failed."));
                }
            }

            // Funds geographic origin for owner one.
            if (kyCInformationBeneficialOwner == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneFundsGeographicOrigin) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneFundsGeographicOrigin))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneFundsGeographicOrigin", "Validation failed."));
                }
            }

            // Professional-origin name for owner one, needing FEOSavings and the professional
            // flag.
            if (kyCInformationBeneficialOwner == true && isKYCBeneficialOwnerOneFEOSavings == true && isKYCBeneficialOwnerOneFEOProfessionalOrigin == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneFEOProfessionalOriginName) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneFEOProfessionalOriginName))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneFEOProfessionalOriginName", "Validation failed."));
                }
            }

            // Family-origin name for owner one under FEOSavings.
            if (kyCInformationBeneficialOwner == true && isKYCBeneficialOwnerOneFEOSavings == true && isKYCBeneficialOwnerOneFEOFamilyOrigin == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneFEOFamilyOriginName) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneFEOFamilyOriginName))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneFEOFamilyOriginName", "Validation failed."));
                }
            }

            // Other-origin name for owner one under FEOSavings.
            if (kyCInformationBeneficialOwner == true && isKYCBeneficialOwnerOneFEOSavings == true && isKYCBeneficialOwnerOneFEOOther == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneFEOOtherName) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneFEOOtherName))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneFEOOtherName", "Validation failed."));
                }
            }

            // Inheritance nature for owner one.
            if (kyCInformationBeneficialOwner == true && isKYCBeneficialOwnerOneSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneNatureOfTheInheritance) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneNatureOfTheInheritance))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneNatureOfTheInheritance", "Validation failed."));
                }
            }

            // Date of death for owner one.
            if (kyCInformationBeneficialOwner == true && isKYCBeneficialOwnerOneSavingsNatureInheritance == true && !ValidatorHelpers.IsValidDate(kyCBeneficialOwnerOneDateOfDeath))
            {
                failures.Add(new ValidationFailure("KYCBeneficialOwnerOneDateOfDeath", "Validation failed."));
            }

            // Inheritance amount for owner one.
            if (kyCInformationBeneficialOwner == true && isKYCBeneficialOwnerOneSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneInheritanceAmount) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneInheritanceAmount))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneInheritanceAmount", "Validation failed."));
                }
            }

            // Inheritance currency for owner one.
            if (kyCInformationBeneficialOwner == true && isKYCBeneficialOwnerOneSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneInheritanceCurrency) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneInheritanceCurrency))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneInheritanceCurrency", "Validation failed."));
                }
            }

            // Relationship to the deceased for owner one.
            if (kyCInformationBeneficialOwner == true && isKYCBeneficialOwnerOneSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneRelationshipToDeceased) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneRelationshipToDeceased))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneRelationshipToDeceased", "Validation failed."));
                }
            }

            // Speculative-gains date for owner one.
            if (kyCInformationBeneficialOwner == true && isKYCBeneficialOwnerOneSavingsNatureSpeculativeGains == true && !ValidatorHelpers.IsValidDate(kyCBeneficialOwnerOneDateOfTransaction))
            {
                failures.Add(new ValidationFailure("KYCBeneficialOwnerOneDateOfTransaction", "Validation failed."));
            }

            // Speculative-gains transaction text for owner one.
            if (kyCInformationBeneficialOwner == true && isKYCBeneficialOwnerOneSavingsNatureSpeculativeGains == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneSpeculativeGainsransaction) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneSpeculativeGainsransaction))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneSpeculativeGainsransaction", "Validation failed."));
                }
            }

            // Other savings-nature name for owner one.
            if (kyCInformationBeneficialOwner == true && isKYCBeneficialOwnerOneSavingsNatureOther == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerOneSavingsNatureOtherName) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerOneSavingsNatureOtherName))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerOneSavingsNatureOtherName", "Validation failed."));
                }
            }

            // Add-second-owner answer is required whenever the owner section is on, so an entity
            // with a single owner still needs a non-empty answer other than YES here.
            if (kyCInformationBeneficialOwner == true)
            {
                if (string.IsNullOrEmpty(kyCAddSecondBeneficialOwner) || !ValidatorHelpers.IsTextLengthValid(kyCAddSecondBeneficialOwner))
                {
                    failures.Add(new ValidationFailure("KYCAddSecondBeneficialOwner", "Validation failed."));
                }
            }

            // Owner two checks need the owner flag and add-second-owner YES. The policyholder add
            // answers play no part: add-second-policyholder YES with add-second-owner NO skips
            // owner two entirely.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoOccupation) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoOccupation))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoOccupation", "Validation failed."));
                }
            }

            // OTHER on owner two's occupation requires its free text.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCBeneficialOwnerTwoOccupation == "OTHER")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoOccupationOther) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoOccupationOther))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoOccupationOther", "Validation failed."));
                }
            }

            // Owner two's date is validated once owner two is added.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && !ValidatorHelpers.IsValidDate(kyCBeneficialOwnerTwoIncorporationDateOfBirth))
            {
                failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoIncorporationDateOfBirth", "Validation failed."));
            }

            // Occupation description for owner two.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoOccupationDescription) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoOccupationDescription))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoOccupationDescription", "Validation failed."));
                }
            }

            // Employer or company name for owner two.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoEmployeeOrCompanyName) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoEmployeeOrCompanyName))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoEmployeeOrCompanyName", "Validation failed."));
                }
            }

            // Sector or activity for owner two.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoCompanySectorOrActivity) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoCompanySectorOrActivity))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoCompanySectorOrActivity", "Validation failed."));
                }
            }

            // Company street and number for owner two.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoCompanyStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoCompanyStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoCompanyStreetNameAndNumber", "Validation failed."));
                }
            }

            // Postcode and town for owner two.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoCompanyPostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoCompanyPostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoCompanyPostcodeAndTownOrCity", "Validation failed."));
                }
            }

            // Company country for owner two.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoCompanyCountry) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoCompanyCountry))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoCompanyCountry", "Validation failed."));
                }
            }

            // Spouse or partner occupation for owner two.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoSpouseOrPartnerOccupation) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoSpouseOrPartnerOccupation))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoSpouseOrPartnerOccupation", "Validation failed."));
                }
            }

            // Estimated total property for owner two.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoEstimatedTotalProperty) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoEstimatedTotalProperty))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoEstimatedTotalProperty", "Validation failed."));
                }
            }

            // Real-estate percentage for owner two under its flag.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && isKYCBeneficialOwnerTwoAssetsRealEstate == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoAssetsRealEstatePercentage) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoAssetsRealEstatePercentage))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoAssetsRealEstatePercentage", "Validation failed."));
                }
            }

            // Securities percentage for owner two under its flag.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && isKYCBeneficialOwnerTwoAssetsSecurities == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoAssetsSecuritiesPercentage) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoAssetsSecuritiesPercentage))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoAssetsSecuritiesPercentage", "Validation failed."));
                }
            }

            // Insurance percentage for owner two under its flag.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && isKYCBeneficialOwnerTwoAssetsInsurance == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoAssetsInsurancePercentage) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoAssetsInsurancePercentage))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoAssetsInsurancePercentage", "Validation failed."));
                }
            }

            // Other-asset description for owner two under the Other flag.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && isKYCBeneficialOwnerTwoAssetsOther == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoAssetsOtherDescription) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoAssetsOtherDescription))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoAssetsOtherDescription", "Validation failed."));
                }
            }

            // Owner two's Other percentage follows the Other flag, paired with the description
            // check above, so both fail together when the flag is set and neither field is filled.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && isKYCBeneficialOwnerTwoAssetsOther == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoAssetsOtherPercentage) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoAssetsOtherPercentage))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoAssetsOtherPercentage", "Validation failed."));
                }
            }

            // Income band for owner two.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoNetAnnualIncome) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoNetAnnualIncome))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoNetAnnualIncome", "Validation failed."));
                }
            }

            // Exact income amount for owner two on the top band only.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCBeneficialOwnerTwoNetAnnualIncome == "EUR_GREATER_THAN_150000")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoNetAnnualIncomeAmount) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoNetAnnualIncomeAmount))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoNetAnnualIncomeAmount", "Validation failed."));
                }
            }

            // Donation answer for owner two.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoDonationOrGift) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoDonationOrGift))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoDonationOrGift", "Validation failed."));
                }
            }

            // Gift date for owner two on YES.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCBeneficialOwnerTwoDonationOrGift == "YES" && !ValidatorHelpers.IsValidDate(kyCBeneficialOwnerTwoDonationOrGiftDate))
            {
                failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoDonationOrGiftDate", "Validation failed."));
            }

            // Nature of the gift for owner two.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCBeneficialOwnerTwoDonationOrGift == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoNatureOfTheTransaction) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoNatureOfTheTransaction))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoNatureOfTheTransaction", "Validation failed."));
                }
            }

            // Donor relation for owner two.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCBeneficialOwnerTwoDonationOrGift == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoRelationWithDonar) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoRelationWithDonar))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoRelationWithDonar", "Validation failed."));
                }
            }

            // Funds geographic origin for owner two.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoFundsGeographicOrigin) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoFundsGeographicOrigin))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoFundsGeographicOrigin", "Validation failed."));
                }
            }

            // Professional-origin name for owner two under FEOSavings.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && isKYCBeneficialOwnerTwoFEOSavings == true && isKYCBeneficialOwnerTwoFEOProfessionalOrigin == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoFEOProfessionalOriginName) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoFEOProfessionalOriginName))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoFEOProfessionalOriginName", "Validation failed."));
                }
            }

            // Family-origin name for owner two under FEOSavings.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && isKYCBeneficialOwnerTwoFEOSavings == true && isKYCBeneficialOwnerTwoFEOFamilyOrigin == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoFEOFamilyOriginName) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoFEOFamilyOriginName))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoFEOFamilyOriginName", "Validation failed."));
                }
            }

            // Other-origin name for owner two under FEOSavings.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && isKYCBeneficialOwnerTwoFEOSavings == true && isKYCBeneficialOwnerTwoFEOOther == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoFEOOtherName) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoFEOOtherName))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoFEOOtherName", "Validation failed."));
                }
            }

            // Inheritance nature for owner two.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && isKYCBeneficialOwnerTwoSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoNatureOfTheInheritance) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoNatureOfTheInheritance))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoNatureOfTheInheritance", "Validation failed."));
                }
            }

            // Date of death for owner two.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && isKYCBeneficialOwnerTwoSavingsNatureInheritance == true && !ValidatorHelpers.IsValidDate(kyCBeneficialOwnerTwoDateOfDeath))
            {
                failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoDateOfDeath", "Validation failed."));
            }

            // Inheritance amount for owner two.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && isKYCBeneficialOwnerTwoSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoInheritanceAmount) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoInheritanceAmount))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoInheritanceAmount", "Validation failed."));
                }
            }

            // Inheritance currency for owner two.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && isKYCBeneficialOwnerTwoSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoInheritanceCurrency) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoInheritanceCurrency))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoInheritanceCurrency", "Validation failed."));
                }
            }

            // Relationship to the deceased for owner two.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && isKYCBeneficialOwnerTwoSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoRelationshipToDeceased) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoRelationshipToDeceased))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoRelationshipToDeceased", "Validation failed."));
                }
            }

            // Speculative-gains date for owner two.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && isKYCBeneficialOwnerTwoSavingsNatureSpeculativeGains == true && !ValidatorHelpers.IsValidDate(kyCBeneficialOwnerTwoDateOfTransaction))
            {
                failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoDateOfTransaction", "Validation failed."));
            }

            // Speculative-gains transaction text for owner two.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && isKYCBeneficialOwnerTwoSavingsNatureSpeculativeGains == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoSpeculativeGainsransaction) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoSpeculativeGainsransaction))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoSpeculativeGainsransaction", "Validation failed."));
                }
            }

            // Other savings-nature name for owner two.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && isKYCBeneficialOwnerTwoSavingsNatureOther == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerTwoSavingsNatureOtherName) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerTwoSavingsNatureOtherName))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerTwoSavingsNatureOtherName", "Validation failed."));
                }
            }

            // Add-third-owner answer is required only when owner two was added.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCAddThirdBeneficialOwner) || !ValidatorHelpers.IsTextLengthValid(kyCAddThirdBeneficialOwner))
                {
                    failures.Add(new ValidationFailure("KYCAddThirdBeneficialOwner", "Validation failed."));
                }
            }

            // Owner three needs the owner flag plus add-second-owner and add-third-owner both YES.
            // Example: owner flag true, add-second-owner YES, add-third-owner empty adds a failure
            // for the answer above and skips everything for owner three.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeOccupation) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeOccupation))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeOccupation", "Validation failed."));
                }
            }

            // OTHER on owner three's occupation requires its free text.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCBeneficialOwnerThreeOccupation == "OTHER")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeOccupationOther) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeOccupationOther))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeOccupationOther", "Validation failed."));
                }
            }

            // Owner three's date is validated once the chain reaches the third owner.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && !ValidatorHelpers.IsValidDate(kyCBeneficialOwnerThreeIncorporationDateOfBirth))
            {
                failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeIncorporationDateOfBirth", "Validation failed."));
            }

            // Occupation description for owner three.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeOccupationDescription) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeOccupationDescription))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeOccupationDescription", "Validation failed."));
                }
            }

            // Employer or company name for owner three.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeEmployeeOrCompanyName) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeEmployeeOrCompanyName))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeEmployeeOrCompanyName", "Validation failed."));
                }
            }

            // Sector or activity for owner three.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeCompanySectorOrActivity) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeCompanySectorOrActivity))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeCompanySectorOrActivity", "Validation failed."));
                }
            }

            // Company street and number for owner three.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeCompanyStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeCompanyStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeCompanyStreetNameAndNumber", "Validation failed."));
                }
            }

            // Postcode and town for owner three.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeCompanyPostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeCompanyPostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeCompanyPostcodeAndTownOrCity", "Validation failed."));
                }
            }

            // Company country for owner three.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeCompanyCountry) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeCompanyCountry))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeCompanyCountry", "Validation failed."));
                }
            }

            // Spouse or partner occupation for owner three.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeSpouseOrPartnerOccupation) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeSpouseOrPartnerOccupation))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeSpouseOrPartnerOccupation", "Validation failed."));
                }
            }

            // Estimated total property for owner three.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeEstimatedTotalProperty) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeEstimatedTotalProperty))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeEstimatedTotalProperty", "Validation failed."));
                }
            }

            // Real-estate percentage for owner three under its flag.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && isKYCBeneficialOwnerThreeAssetsRealEstate == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeAssetsRealEstatePercentage) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeAssetsRealEstatePercentage))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeAssetsRealEstatePercentage", "Validation failed."));
                }
            }

            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && isPEsecuritiePercentageBeneficialOwner3 == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeAssetsSecuritiesPercentage) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeAssetsSecuritiesPercentage))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeAssetsSecuritiesPercentage", "Validation failed."));
                }
            }

            // Insurance percentage for owner three under its flag.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && isKYCBeneficialOwnerThreeAssetsInsurance == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeAssetsInsurancePercentage) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeAssetsInsurancePercentage))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeAssetsInsurancePercentage", "Validation failed."));
                }
            }

            // Other-asset description for owner three under the Other flag.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && isKYCBeneficialOwnerThreeAssetsOther == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeAssetsOtherDescription) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeAssetsOtherDescription))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeAssetsOtherDescription", "Validation failed."));
                }
            }

            // Owner three's Other percentage, also gated by the Other flag.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && isKYCBeneficialOwnerThreeAssetsOther == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeAssetsOtherPercentage) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeAssetsOtherPercentage))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeAssetsOtherPercentage", "Validation failed."));
                }
            }

            // Income band for owner three.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeNetAnnualIncome) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeNetAnnualIncome))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeNetAnnualIncome", "Validation failed."));
                }
            }

            // Exact income amount for owner three on the top band only.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCBeneficialOwnerThreeNetAnnualIncome == "EUR_GREATER_THAN_150000")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeNetAnnualIncomeAmount) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeNetAnnualIncomeAmount))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeNetAnnualIncomeAmount", "Validation failed."));
                }
            }

            // Donation answer for owner three.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeDonationOrGift) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeDonationOrGift))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeDonationOrGift", "Validation failed."));
                }
            }

            // Gift date for owner three on YES.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCBeneficialOwnerThreeDonationOrGift == "YES" && !ValidatorHelpers.IsValidDate(kyCBeneficialOwnerThreeDonationOrGiftDate))
            {
                failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeDonationOrGiftDate", "Validation failed."));
            }

            // Nature of the gift for owner three.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCBeneficialOwnerThreeDonationOrGift == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeNatureOfTheTransaction) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeNatureOfTheTransaction))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeNatureOfTheTransaction", "Validation failed."));
                }
            }

            // Donor relation for owner three.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCBeneficialOwnerThreeDonationOrGift == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeRelationWithDonar) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeRelationWithDonar))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeRelationWithDonar", "Validation failed."));
                }
            }

            // Funds geographic origin for owner three.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeFundsGeographicOrigin) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeFundsGeographicOrigin))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeFundsGeographicOrigin", "Validation failed."));
                }
            }

            // Professional-origin name for owner three under FEOSavings.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && isKYCBeneficialOwnerThreeFEOSavings == true && isKYCBeneficialOwnerThreeFEOProfessionalOrigin == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeFEOProfessionalOriginName) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeFEOProfessionalOriginName))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeFEOProfessionalOriginName", "Validation failed."));
                }
            }

            // Family-origin name for owner three under FEOSavings.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && isKYCBeneficialOwnerThreeFEOSavings == true && isKYCBeneficialOwnerThreeFEOFamilyOrigin == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeFEOFamilyOriginName) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeFEOFamilyOriginName))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeFEOFamilyOriginName", "Validation failed."));
                }
            }

            // Other-origin name for owner three under FEOSavings.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && isKYCBeneficialOwnerThreeFEOSavings == true && isKYCBeneficialOwnerThreeFEOOther == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeFEOOtherName) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeFEOOtherName))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeFEOOtherName", "Validation failed."));
                }
            }

            // Inheritance nature for owner three.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && isKYCBeneficialOwnerThreeSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeNatureOfTheInheritance) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeNatureOfTheInheritance))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeNatureOfTheInheritance", "Validation failed."));
                }
            }

            // Date of death for owner three.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && isKYCBeneficialOwnerThreeSavingsNatureInheritance == true && !ValidatorHelpers.IsValidDate(kyCBeneficialOwnerThreeDateOfDeath))
            {
                failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeDateOfDeath", "Validation failed."));
            }

            // Inheritance amount for owner three.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && isKYCBeneficialOwnerThreeSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeInheritanceAmount) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeInheritanceAmount))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeInheritanceAmount", "Validation failed."));
                }
            }

            // Inheritance currency for owner three.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && isKYCBeneficialOwnerThreeSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeInheritanceCurrency) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeInheritanceCurrency))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeInheritanceCurrency", "Validation failed."));
                }
            }

            // Relationship to the deceased for owner three.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && isKYCBeneficialOwnerThreeSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeRelationshipToDeceased) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeRelationshipToDeceased))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeRelationshipToDeceased", "Validation failed."));
                }
            }

            // Speculative-gains date for owner three.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && isKYCBeneficialOwnerThreeSavingsNatureSpeculativeGains == true && !ValidatorHelpers.IsValidDate(kyCBeneficialOwnerThreeDateOfTransaction))
            {
                failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeDateOfTransaction", "Validation failed."));
            }

            // Speculative-gains transaction text for owner three.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && isKYCBeneficialOwnerThreeSavingsNatureSpeculativeGains == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeSpeculativeGainsransaction) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeSpeculativeGainsransaction))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeSpeculativeGainsransaction", "Validation failed."));
                }
            }

            // Other savings-nature name for owner three.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && isKYCBeneficialOwnerThreeSavingsNatureOther == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerThreeSavingsNatureOtherName) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerThreeSavingsNatureOtherName))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerThreeSavingsNatureOtherName", "Validation failed."));
                }
            }

            // Add-fourth-owner answer is required only when owners two and three were both added.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCAddFourthBeneficialOwner) || !ValidatorHelpers.IsTextLengthValid(kyCAddFourthBeneficialOwner))
                {
                    failures.Add(new ValidationFailure("KYCAddFourthBeneficialOwner", "Validation failed."));
                }
            }

            // Owner four needs the owner flag and all three owner add answers equal to YES; it is
            // the last owner, and no add-fifth answer exists.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourOccupation) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourOccupation))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourOccupation", "Validation failed."));
                }
            }

            // OTHER on owner four's occupation requires its free text.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES" && kyCBeneficialOwnerFourOccupation == "OTHER")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourOccupationOther) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourOccupationOther))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourOccupationOther", "Validation failed."));
                }
            }

            // Owner four's date is validated once all owner add answers are YES.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES" && !ValidatorHelpers.IsValidDate(kyCBeneficialOwnerFourIncorporationDateOfBirth))
            {
                failures.Add(new ValidationFailure("KYCBeneficialOwnerFourIncorporationDateOfBirth", "Validation failed."));
            }

            // Occupation description for owner four.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourOccupationDescription) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourOccupationDescription))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourOccupationDescription", "Validation failed."));
                }
            }

            // Employer or company name for owner four.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourEmployeeOrCompanyName) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourEmployeeOrCompanyName))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourEmployeeOrCompanyName", "Validation failed."));
                }
            }

            // Sector or activity for owner four.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourCompanySectorOrActivity) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourCompanySectorOrActivity))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourCompanySectorOrActivity", "Validation failed."));
                }
            }

            // Company street and number for owner four.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourCompanyStreetNameAndNumber) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourCompanyStreetNameAndNumber))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourCompanyStreetNameAndNumber", "Validation failed."));
                }
            }

            // Postcode and town for owner four.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourCompanyPostcodeAndTownOrCity) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourCompanyPostcodeAndTownOrCity))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourCompanyPostcodeAndTownOrCity", "Validation failed."));
                }
            }

            // Company country for owner four.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourCompanyCountry) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourCompanyCountry))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourCompanyCountry", "Validation failed."));
                }
            }

            // Spouse or partner occupation for owner four.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourSpouseOrPartnerOccupation) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourSpouseOrPartnerOccupation))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourSpouseOrPartnerOccupation", "Validation failed."));
                }
            }

            // Estimated total property for owner four.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourEstimatedTotalProperty) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourEstimatedTotalProperty))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourEstimatedTotalProperty", "Validation failed."));
                }
            }

            // Real-estate percentage for owner four under its flag.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES" && isKYCBeneficialOwnerFourAssetsRealEstate == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourAssetsRealEstatePercentage) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourAssetsRealEstatePercentage))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourAssetsRealEstatePercentage", "Validation failed."));
                }
            }

            // Securities percentage for owner four under its flag.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES" && isKYCBeneficialOwnerFourAssetsSecurities == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourAssetsSecuritiesPercentage) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourAssetsSecuritiesPercentage))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourAssetsSecuritiesPercentage", "Validation failed."));
                }
            }

            // Insurance percentage for owner four under its flag.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES" && isKYCBeneficialOwnerFourAssetsInsurance == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourAssetsInsurancePercentage) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourAssetsInsurancePercentage))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourAssetsInsurancePercentage", "Validation failed."));
                }
            }

            // Other-asset description for owner four under the Other flag.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES" && isKYCBeneficialOwnerFourAssetsOther == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourAssetsOtherDescription) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourAssetsOtherDescription))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourAssetsOtherDescription", "Validation failed."));
                }
            }

            // Owner four's Other percentage, gated by the Other flag.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES" && isKYCBeneficialOwnerFourAssetsOther == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourAssetsOtherPercentage) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourAssetsOtherPercentage))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourAssetsOtherPercentage", "Validation failed."));
                }
            }

            // Income band for owner four.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourNetAnnualIncome) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourNetAnnualIncome))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourNetAnnualIncome", "Validation failed."));
                }
            }

            // Exact income amount for owner four on the top band only.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES" && kyCBeneficialOwnerFourNetAnnualIncome == "EUR_GREATER_THAN_150000")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourNetAnnualIncomeAmount) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourNetAnnualIncomeAmount))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourNetAnnualIncomeAmount", "Validation failed."));
                }
            }

            // Donation answer for owner four.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourDonationOrGift) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourDonationOrGift))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourDonationOrGift", "Validation failed."));
                }
            }

            // Gift date for owner four on YES.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES" && kyCBeneficialOwnerFourDonationOrGift == "YES" && !ValidatorHelpers.IsValidDate(kyCBeneficialOwnerFourDonationOrGiftDate))
            {
                failures.Add(new ValidationFailure("KYCBeneficialOwnerFourDonationOrGiftDate", "Validation failed."));
            }

            // Nature of the gift for owner four.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES" && kyCBeneficialOwnerFourDonationOrGift == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourNatureOfTheTransaction) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourNatureOfTheTransaction))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourNatureOfTheTransaction", "Validation failed."));
                }
            }

            // Donor relation for owner four.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES" && kyCBeneficialOwnerFourDonationOrGift == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourRelationWithDonar) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourRelationWithDonar))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourRelationWithDonar", "Validation failed."));
                }
            }

            // Funds geographic origin for owner four.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES")
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourFundsGeographicOrigin) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourFundsGeographicOrigin))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourFundsGeographicOrigin", "Validation failed."));
                }
            }

            // Professional-origin name for owner four under FEOSavings.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES" && isKYCBeneficialOwnerFourFEOSavings == true && isKYCBeneficialOwnerFourFEOProfessionalOrigin == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourFEOProfessionalOriginName) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourFEOProfessionalOriginName))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourFEOProfessionalOriginName", "Validation failed."));
                }
            }

            // Family-origin name for owner four under FEOSavings.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES" && isKYCBeneficialOwnerFourFEOSavings == true && isKYCBeneficialOwnerFourFEOFamilyOrigin == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourFEOFamilyOriginName) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourFEOFamilyOriginName))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourFEOFamilyOriginName", "Validation failed."));
                }
            }

            // Other-origin name for owner four under FEOSavings.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES" && isKYCBeneficialOwnerFourFEOSavings == true && isKYCBeneficialOwnerFourFEOOther == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourFEOOtherName) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourFEOOtherName))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourFEOOtherName", "Validation failed."));
                }
            }

            // Inheritance nature for owner four.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES" && isKYCBeneficialOwnerFourSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourNatureOfTheInheritance) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourNatureOfTheInheritance))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourNatureOfTheInheritance", "Validation failed."));
                }
            }

            // Date of death for owner four.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES" && isKYCBeneficialOwnerFourSavingsNatureInheritance == true && !ValidatorHelpers.IsValidDate(kyCBeneficialOwnerFourDateOfDeath))
            {
                failures.Add(new ValidationFailure("KYCBeneficialOwnerFourDateOfDeath", "Validation failed."));
            }

            // Inheritance amount for owner four.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES" && isKYCBeneficialOwnerFourSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourInheritanceAmount) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourInheritanceAmount))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourInheritanceAmount", "Validation failed."));
                }
            }

            // Inheritance currency for owner four.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES" && isKYCBeneficialOwnerFourSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourInheritanceCurrency) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourInheritanceCurrency))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourInheritanceCurrency", "Validation failed."));
                }
            }

            // Relationship to the deceased for owner four.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES" && isKYCBeneficialOwnerFourSavingsNatureInheritance == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourRelationshipToDeceased) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourRelationshipToDeceased))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourRelationshipToDeceased", "Validation failed."));
                }
            }

            // Speculative-gains date for owner four.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES" && isKYCBeneficialOwnerFourSavingsNatureSpeculativeGains == true && !ValidatorHelpers.IsValidDate(kyCBeneficialOwnerFourDateOfTransaction))
            {
                failures.Add(new ValidationFailure("KYCBeneficialOwnerFourDateOfTransaction", "Validation failed."));
            }

            // Speculative-gains transaction text for owner four.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES" && isKYCBeneficialOwnerFourSavingsNatureSpeculativeGains == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourSpeculativeGainsransaction) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourSpeculativeGainsransaction))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourSpeculativeGainsransaction", "Validation failed."));
                }
            }

            // Other savings-nature name for owner four; the person checks end here.
            if (kyCInformationBeneficialOwner == true && kyCAddSecondBeneficialOwner == "YES" && kyCAddThirdBeneficialOwner == "YES" && kyCAddFourthBeneficialOwner == "YES" && isKYCBeneficialOwnerFourSavingsNatureOther == true)
            {
                if (string.IsNullOrEmpty(kyCBeneficialOwnerFourSavingsNatureOtherName) || !ValidatorHelpers.IsTextLengthValid(kyCBeneficialOwnerFourSavingsNatureOtherName))
                {
                    failures.Add(new ValidationFailure("KYCBeneficialOwnerFourSavingsNatureOtherName", "Validation failed."));
                }
            }

            // Payment checks do not depend on either information flag, so they run even when both
            // person sections are off. Bank transfer first requires the bank name.
            if (isKYCPaymentMethodBankTransfer == true)
            {
                if (string.IsNullOrEmpty(kyCPaymentMethodBankName) || !ValidatorHelpers.IsTextLengthValid(kyCPaymentMethodBankName))
                {
                    failures.Add(new ValidationFailure("KYCPaymentMethodBankName", "Validation failed."));
                }
            }

            // The IBAN passes if it is present and IsTextLengthValid accepts it; no structural
            // IBAN check is done.
            if (isKYCPaymentMethodBankTransfer == true)
            {
                if (string.IsNullOrEmpty(kyCPaymentMethodIBAN) || !ValidatorHelpers.IsTextLengthValid(kyCPaymentMethodIBAN))
                {
                    failures.Add(new ValidationFailure("KYCPaymentMethodIBAN", "Validation failed."));
                }
            }

            // Holder type is required for every bank transfer. If it is missing, it fails here,
            // and it also cannot equal MUTUAL_ACCOUNT, so none of the holder detail checks below
            // run.
            if (isKYCPaymentMethodBankTransfer == true)
            {
                if (string.IsNullOrEmpty(kyCPaymentMethodAccountHolderType) || !ValidatorHelpers.IsTextLengthValid(kyCPaymentMethodAccountHolderType))
                {
                    failures.Add(new ValidationFailure("KYCPaymentMethodAccountHolderType", "Validation failed."));
                }
            }

            // The holder's surname is required only for MUTUAL_ACCOUNT. Example: holder type
            // MUTUAL_ACCOUNT with no surname adds one failure; any other holder type skips it.
            if (isKYCPaymentMethodBankTransfer == true)
            {
                if (isKYCPaymentMethodBankTransfer == true && kyCPaymentMethodAccountHolderType == "MUTUAL_ACCOUNT")
                {
                    if (string.IsNullOrEmpty(kyCPaymentMethodAccountHolderSurname) || !ValidatorHelpers.IsTextLengthValid(kyCPaymentMethodAccountHolderSurname))
                    {
                        failures.Add(new ValidationFailure("KYCPaymentMethodAccountHolderSurname", "Validation failed."));
                    }
                }
            }

            // The first name is optional: an empty or null value passes, and only a non-empty
            // value that IsTextLengthValid rejects is reported. Example: MUTUAL_ACCOUNT with no
            // first name adds nothing; with a first name the helper rejects, one failure.
            if (isKYCPaymentMethodBankTransfer == true)
            {
                if (isKYCPaymentMethodBankTransfer == true && kyCPaymentMethodAccountHolderType == "MUTUAL_ACCOUNT" && !string.IsNullOrEmpty(kyCPaymentMethodAccountHolderFirstName) && !ValidatorHelpers.IsTextLengthValid(kyCPaymentMethodAccountHolderFirstName))
                {
                    failures.Add(new ValidationFailure("KYCPaymentMethodAccountHolderFirstName", "Validation failed."));
                }
            }

            // For MUTUAL_ACCOUNT, the holder's incorporation date must pass IsValidDate; there is
            // no separate date-of-birth key for the holder.
            if (isKYCPaymentMethodBankTransfer == true)
            {
                if (isKYCPaymentMethodBankTransfer == true && kyCPaymentMethodAccountHolderType == "MUTUAL_ACCOUNT" && !ValidatorHelpers.IsValidDate(kyCPaymentMethodIncorporationDate))
                {
                    failures.Add(new ValidationFailure("KYCPaymentMethodIncorporationDate", "Validation failed."));
                }
            }

            // The holder's street is required for MUTUAL_ACCOUNT, in its own key, unlike the
            // persons' combined street-and-number value.
            if (isKYCPaymentMethodBankTransfer == true)
            {
                if (isKYCPaymentMethodBankTransfer == true && kyCPaymentMethodAccountHolderType == "MUTUAL_ACCOUNT")
                {
                    if (string.IsNullOrEmpty(kyCPaymentMethodAccountHolderStreet) || !ValidatorHelpers.IsTextLengthValid(kyCPaymentMethodAccountHolderStreet))
                    {
                        failures.Add(new ValidationFailure("KYCPaymentMethodAccountHolderStreet", "Validation failed."));
                    }
                }
            }

            // For MUTUAL_ACCOUNT, the holder's postcode is its own key, separate from the town,
            // unlike the persons' combined postcode-and-town value.
            if (isKYCPaymentMethodBankTransfer == true)
            {
                if (isKYCPaymentMethodBankTransfer == true && kyCPaymentMethodAccountHolderType == "MUTUAL_ACCOUNT")
                {
                    if (string.IsNullOrEmpty(kyCPaymentMethodAccountHolderPostcode) || !ValidatorHelpers.IsTextLengthValid(kyCPaymentMethodAccountHolderPostcode))
                    {
                        failures.Add(new ValidationFailure("KYCPaymentMethodAccountHolderPostcode", "Validation failed."));
                    }
                }
            }

            // The holder's country is required for MUTUAL_ACCOUNT and checked as free text.
            if (isKYCPaymentMethodBankTransfer == true)
            {
                if (isKYCPaymentMethodBankTransfer == true && kyCPaymentMethodAccountHolderType == "MUTUAL_ACCOUNT")
                {
                    if (string.IsNullOrEmpty(kyCPaymentMethodAccountHolderCountry) || !ValidatorHelpers.IsTextLengthValid(kyCPaymentMethodAccountHolderCountry))
                    {
                        failures.Add(new ValidationFailure("KYCPaymentMethodAccountHolderCountry", "Validation failed."));
                    }
                }
            }

            // The holder's relation is required for MUTUAL_ACCOUNT. With that holder type and
            // nothing else filled, this block yields up to six failures: surname, incorporation
            // date, street, postcode, country and relation.
            if (isKYCPaymentMethodBankTransfer == true)
            {
                if (isKYCPaymentMethodBankTransfer == true && kyCPaymentMethodAccountHolderType == "MUTUAL_ACCOUNT")
                {
                    if (string.IsNullOrEmpty(kyCPaymentMethodAccountHolderRelation) || !ValidatorHelpers.IsTextLengthValid(kyCPaymentMethodAccountHolderRelation))
                    {
                        failures.Add(new ValidationFailure("KYCPaymentMethodAccountHolderRelation", "Validation failed."));
                    }
                }
            }

            // Account type is required for every bank transfer, whatever the holder type.
            if (isKYCPaymentMethodBankTransfer == true)
            {
                if (string.IsNullOrEmpty(kyCPaymentMethodAccountType) || !ValidatorHelpers.IsTextLengthValid(kyCPaymentMethodAccountType))
                {
                    failures.Add(new ValidationFailure("KYCPaymentMethodAccountType", "Validation failed."));
                }
            }

            // The other payment method requires a name and is checked independently of bank
            // transfer, so setting both flags applies both sets of checks.
            if (isKYCPaymentMethodOther == true)
            {
                if (string.IsNullOrEmpty(kyCPaymentMethodOtherName) || !ValidatorHelpers.IsTextLengthValid(kyCPaymentMethodOtherName))
                {
                    failures.Add(new ValidationFailure("KYCPaymentMethodOtherName", "Validation failed."));
                }
            }

            // The PEP answer is checked with no gate, so every entity, even one with no person
            // section on, needs a non-empty answer that passes the length helper.
            if (string.IsNullOrEmpty(kyCPoliticallyExposedPerson) || !ValidatorHelpers.IsTextLengthValid(kyCPoliticallyExposedPerson))
            {
                failures.Add(new ValidationFailure("KYCPoliticallyExposedPerson", "Validation failed."));
            }

            // The duration is required for any answer other than NO, and that includes a missing
            // answer: a null or empty PEP value is not equal to NO. So an entity with no PEP data
            // gets four failures: the answer itself, plus duration, country and organisation.
            if (kyCPoliticallyExposedPerson != "NO")
            {
                if (string.IsNullOrEmpty(kyCPoliticallyExposedPersonDuration) || !ValidatorHelpers.IsTextLengthValid(kyCPoliticallyExposedPersonDuration))
                {
                    failures.Add(new ValidationFailure("KYCPoliticallyExposedPersonDuration", "Validation failed."));
                }
            }

            // Country is required for any PEP answer other than NO.
            if (kyCPoliticallyExposedPerson != "NO")
            {
                if (string.IsNullOrEmpty(kyCPoliticallyExposedPersonCountry) || !ValidatorHelpers.IsTextLengthValid(kyCPoliticallyExposedPersonCountry))
                {
                    failures.Add(new ValidationFailure("KYCPoliticallyExposedPersonCountry", "Validation failed."));
                }
            }

            // Organisation is required for any PEP answer other than NO, completing the three
            // fields shared by every non-NO answer.
            if (kyCPoliticallyExposedPerson != "NO")
            {
                if (string.IsNullOrEmpty(kyCPoliticallyExposedPersonOrganisation) || !ValidatorHelpers.IsTextLengthValid(kyCPoliticallyExposedPersonOrganisation))
                {
                    failures.Add(new ValidationFailure("KYCPoliticallyExposedPersonOrganisation", "Validation failed."));
                }
            }

            // Only YES_RELATIVE also asks for the relative's identity. Example: YES_RELATIVE with
            // nothing else filled gives duration, country and organisation failures, then first
            // name, nationality and relationship, plus the date of birth if IsValidDate rejects
            // it; a non-NO answer that is not YES_RELATIVE stops after the first three.
            if (kyCPoliticallyExposedPerson == "YES_RELATIVE")
            {
                if (string.IsNullOrEmpty(kyCPoliticallyExposedPersonFirstName) || !ValidatorHelpers.IsTextLengthValid(kyCPoliticallyExposedPersonFirstName))
                {
                    failures.Add(new ValidationFailure("KYCPoliticallyExposedPersonFirstName", "Validation failed."));
                }
            }

            // The relative's date of birth must pass IsValidDate for YES_RELATIVE; any other
            // answer skips the date test.
            if (kyCPoliticallyExposedPerson == "YES_RELATIVE" && !ValidatorHelpers.IsValidDate(kyCPoliticallyExposedPersondateOfBirth))
            {
                failures.Add(new ValidationFailure("KYCPoliticallyExposedPersondateOfBirth", "Validation failed."));
            }

            // The relative's nationality is required for YES_RELATIVE and checked as free text.
            if (kyCPoliticallyExposedPerson == "YES_RELATIVE")
            {
                if (string.IsNullOrEmpty(kyCPoliticallyExposedPersonNationality) || !ValidatorHelpers.IsTextLengthValid(kyCPoliticallyExposedPersonNationality))
                {
                    failures.Add(new ValidationFailure("KYCPoliticallyExposedPersonNationality", "Validation failed."));
                }
            }

            // The relative's relationship to the person is the last YES_RELATIVE field and the
            // last check before the result is built.
            if (kyCPoliticallyExposedPerson == "YES_RELATIVE")
            {
                if (string.IsNullOrEmpty(kyCPoliticallyExposedPersonRelationship) || !ValidatorHelpers.IsTextLengthValid(kyCPoliticallyExposedPersonRelationship))
                {
                    failures.Add(new ValidationFailure("KYCPoliticallyExposedPersonRelationship", "Validation failed."));
                }
            }

            // Wraps the collected list into a FluentValidation ValidationResult, whose IsValid is
            // true exactly when the list is empty. Its Errors keep the order in which the checks
            // above ran.
            return new ValidationResult(failures);
        }
    }

}
