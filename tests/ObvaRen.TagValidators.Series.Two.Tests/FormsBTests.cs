/*
 * Runs named tag validators through the shared Host helper and checks the failures each one
 * reports. Each call to Failures passes a validator name, an entity name and a JSON-like payload
 * in single quotes, and sometimes further arguments. The result is compared as a whole sequence of
 * "Field: message" strings. A clean payload must give no failures, and a bad one must give exactly
 * the expected strings. The theory covers one rule per validator shape, and the facts cover login,
 * future dates, percent ranges and conditional follow-up fields.
 */
using static ObvaRen.TagValidators.Series.Two.Tests.Host;

namespace ObvaRen.TagValidators.Series.Two.Tests
{
    public class FormsBTests
    {

        /// <summary>
        /// Each row holds the validator name, the entity name, a payload that must pass, a payload
        /// that must fail, and the single failure string the failing payload must produce. Long
        /// comes from Host and is concatenated in where a value must exceed a field's maximum
        /// length.
        /// </summary>
        public static TheoryData<string, string, string, string, string> Shapes => new()
        {
            // A form read field by field by name: length only.
            { "LoanGuaranteeActivityTagValidator", "LoanGuaranteeActivity", "{'PurposeOfTheLoanOrPledge':'House'}", "{'PurposeOfTheLoanOrPledge':'" + Long + "'}", "PurposeOfTheLoanOrPledge: Maximum character exceeded." },
            // Read by name, required.
            { "ChangeIntermediaryPolicyholderActivityTagValidator", "ChangeIntermediaryPolicyholderActivity", "{'BeneficialOwnerName':'Doe','BeneficialOwnerFirstName':'Jo'}", "{'BeneficialOwnerName':'Doe'}", "BeneficialOwnerFirstName: BeneficialOwnerFirstName is required" },
            // A form class of its own with FluentValidation rules.
            { "DisclosureWaiverTagValidator", "DisclosureWaiver", "{'PolicyNumber':'P1'}", "{'PolicyNumber':'" + Long + "'}", "PolicyNumber: Maximum character limit exceeded." },
            // A check box that must be ticked.
            { "SwAppProcessPolicyholderDeclarationsTagValidator", "SwAppProcessPolicyholderDeclarations", "{'IsPolicyholderDeclarationDutyConfidential':true}", "{}", "IsPolicyholderDeclarationDutyConfidential: Validation failed." },
            // A YES/NO answer.
            { "SwAppProcessMedicalInformationTagValidator", "SwAppProcessMedicalInformation", "{'HealthCurrentlyMonitored':'NO','WorkRestrictedForHealth':'NO','RegularlyPrescribed':'NO','ThirdPartiesApplied':'NO','FamilyMemberDiedBeforeFiftyFive':'NO'}",
                "{'HealthCurrentlyMonitored':'NO','WorkRestrictedForHealth':'NO','RegularlyPrescribed':'NO','ThirdPartiesApplied':'NO','FamilyMemberDiedBeforeFiftyFive':'maybe'}", "FamilyMemberDiedBeforeFiftyFive: Validation failed." },
            // Rules that run only when the entity is of the named class.
            { "IsANLIVehiclePolicyDetailsActivity", "ProductOfNLIVehicle", "{'PolicyNumber':'P1234','Insurance':'Motor','PaymentFrequency':'Yearly'}", "{'PolicyNumber':'P','Insurance':'Motor','PaymentFrequency':'Yearly'}", "PolicyNumber: ERR_MSG_MIN_LENGTH_TWO" },
        };

        [Theory]
        [MemberData(nameof(Shapes))]
        public void HostRunsValidatorOnGoodAndBadEntity(string validator, string entity, string good, string bad, string failure)
        {
            // Assert.Empty needs an empty collection, so any failure on the good payload, even an
            // unrelated one, fails the row.
            Assert.Empty(Failures(validator, entity, good));
            // Comparing against a one-element array checks both the text and the count, so a
            // second failure on the bad payload also fails the test.
            Assert.Equal(new[] { failure }, Failures(validator, entity, bad));
        }

        [Fact]
        public void LoggedInUserIsNeededForWorkflowPathAndSupportingDocuments()
        {
            // With no extra arguments, the same payload that passes on the next line is rejected,
            // and the failure is reported under the payload's only field.
            Assert.Equal(new[] { "CountryName: You are not LoggedIn user" }, Failures("IsAWorkflowPathDefined", "WorkflowPathDefined", "{'CountryName':'CH'}"));
            // The arguments after null ("u1" and "admin") are what clear the failure, so the
            // payload itself is not what the rule depends on.
            Assert.Empty(Failures("IsAWorkflowPathDefined", "WorkflowPathDefined", "{'CountryName':'CH'}", null, "u1", "admin"));
            Assert.Equal(new[] { "Option: You are not LoggedIn user" }, Failures("IsASupportingDocument", "SupportingDocument", "{'Option':'A'}"));
            // For supporting documents, "u1" alone is enough and no second argument is passed.
            Assert.Empty(Failures("IsASupportingDocument", "SupportingDocument", "{'Option':'A'}", null, "u1"));
            Assert.Equal(new[] { "DocumentTypeName: You are not LoggedIn user" }, Failures("IsASupportingDocumentConfig", "SupportingDocumentConfig", "{'DocumentTypeName':'Passport'}"));
            // The promotion validator holds the user but checks no rule with it.
            Assert.Empty(Failures("IsASnAdvisorPromotion", "SNAdvisorPromotion", "{'Name':'Spring','Description':'Spring sale','StartDate':'2024-03-01','EndDate':'2024-05-31','Priority':'High'}"));
        }

        [Fact]
        public void DatesMustNotLieInTheFuture()
        {
            // Tomorrow and today are both formatted as yyyy-MM-dd, so they sit on either side of
            // the future-date boundary and the test does not depend on the day it runs.
            var future = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");
            var today = DateTime.Today.ToString("yyyy-MM-dd");
            Assert.Equal(new[] { "Date: Date should not be future date." }, Failures("TransferInstructionIdentityActivityTagValidator", "TransferInstructionIdentityActivity", "{'Date':'" + future + "'}"));
            // Today's date counts as not in the future, so this boundary case is allowed.
            Assert.Empty(Failures("TransferInstructionIdentityActivityTagValidator", "TransferInstructionIdentityActivity", "{'Date':'" + today + "'}"));
            Assert.Empty(Failures("DocumentsToBeProvidedToEvbeRoActivityTagValidator", "DocumentsToBeProvidedToEvbeRoActivity", "{'IntermediaryDate':'" + today + "'}"));
            Assert.Empty(Failures("OccupationsOfTheDeclarantActivityTagValidator", "OccupationsOfTheDeclarantActivity", "{'WorkingSince':'" + today + "'}"));
            // An empty payload passes, so this validator reports nothing for absent fields.
            Assert.Empty(Failures("RelativeOfTheDeclarantActivityTagValidator", "RelativeOfTheDeclarantActivity", "{}"));
            // The donation date is checked only for a donation under private seal.
            Assert.Empty(Failures("OriginOfFundsActivityTagValidator", "OriginOfFundsActivity", "{'DonationDate':'" + future + "'}"));
            // Once the private-seal flag is 'True', the same future date fails, and the failure is
            // keyed "InvalidDate" rather than by the field name.
            Assert.Equal(new[] { "InvalidDate: Date should not be future date." }, Failures("OriginOfFundsActivityTagValidator", "OriginOfFundsActivity", "{'DonationGiftUnderPrivateSeal':'True','DonationDate':'" + future + "'}"));
            Assert.Equal(new[] { "IncorporationDateOfBirth: Date should not be future date." },
                Failures("ConfidentialReportLegalPaymentMethodsActivityTagValidator", "ConfidentialReportLegalPaymentMethodsActivity", "{'IncorporationDateOfBirth':'" + future + "'}"));
            // Here a start date far in the past, not a future one, is what gives
            // ERR_MSG_INVALID_DATE.
            Assert.Equal(new[] { "StartDate: ERR_MSG_INVALID_DATE" },
                Failures("IsASnAdvisorPromotion", "SNAdvisorPromotion", "{'Name':'Spring','Description':'Spring sale','StartDate':'1850-03-01','EndDate':'2024-05-31','Priority':'High'}"));
        }

        [Fact]
        public void DeathBenefitNeedsExactlyOneOptionWithAValidValue()
        {
            // Options three to five are fixed to 'false' so that only options one and two decide
            // each case below.
            const string rest = "'ChangeOfDeathBenefitOptionThree':'false','ChangeOfDeathBenefitOptionFour':'false','ChangeOfDeathBenefitOptionFive':'false'";
            // Exactly one option is selected and its value of 50 is accepted, so no failure is
            // expected.
            Assert.Empty(Failures("ChangeOfDeathBenefitActivityTagValidator", "ChangeOfDeathBenefitActivity", "{'ChangeOfDeathBenefitOptionOne':'false','ChangeOfDeathBenefitOptionTwo':'true','ChangeOfDeathBenefitOptionTwoValue':'50'," + rest + "}"));
            // Changing only the value to 120 makes it fail as a percent, and the failure key is
            // quoted exactly as the validator reports it.
            Assert.Equal(new[] { "ChangeOfDeathBenefitOptionTwoValueNot Valid: ChangeOfDeathBenefitOptionTwoValue is not a valid percent value" },
                Failures("ChangeOfDeathBenefitActivityTagValidator", "ChangeOfDeathBenefitActivity", "{'ChangeOfDeathBenefitOptionOne':'false','ChangeOfDeathBenefitOptionTwo':'true','ChangeOfDeathBenefitOptionTwoValue':'120'," + rest + "}"));
            // Selecting both option one and option two gives a single selection failure rather
            // than one failure per option.
            Assert.Equal(new[] { "Select One Option: Select only one option" },
                Failures("ChangeOfDeathBenefitActivityTagValidator", "ChangeOfDeathBenefitActivity", "{'ChangeOfDeathBenefitOptionOne':'true','ChangeOfDeathBenefitOptionTwo':'true','ChangeOfDeathBenefitOptionTwoValue':'50'," + rest + "}"));
            // A value for option one while that option is 'false' is rejected even though option
            // two is valid.
            Assert.Equal(new[] { "ChangeOfDeathBenefitOptionOne Not Selected: ChangeOfDeathBenefitOptionOneValue can not be inserted" },
                Failures("ChangeOfDeathBenefitActivityTagValidator", "ChangeOfDeathBenefitActivity", "{'ChangeOfDeathBenefitOptionOne':'false','ChangeOfDeathBenefitOptionOneValue':'x','ChangeOfDeathBenefitOptionTwo':'true','ChangeOfDeathBenefitOptionTwoValue':'50'," + rest + "}"));
        }

        [Fact]
        public void FundAmountsAreCheckedAsPercentOrAmount()
        {
            // Under PERCENT, 150 is outside the 0 to 100 range.
            Assert.Equal(new[] { "AmountOrPercentOne: Percent should be 0 to 100." },
                Failures("SwitchIdentityOfThePolicyHolderActivityTagValidator", "SwitchIdentityOfThePolicyHolderActivity", "{'AmountOrPercent':'PERCENT','AmountOrPercentOne':'150'}"));
            // The same 150 passes under AMOUNT, so the mode decides which check applies.
            Assert.Empty(Failures("SwitchIdentityOfThePolicyHolderActivityTagValidator", "SwitchIdentityOfThePolicyHolderActivity", "{'AmountOrPercent':'AMOUNT','AmountOrPercentOne':'150'}"));
            // Under AMOUNT a negative value fails, with the short message "Invalid" reported on
            // field Two.
            Assert.Equal(new[] { "AmountOrPercentTwo: Invalid" },
                Failures("SwitchIdentityOfThePolicyHolderActivityTagValidator", "SwitchIdentityOfThePolicyHolderActivity", "{'AmountOrPercent':'AMOUNT','AmountOrPercentTwo':'-3'}"));
            // The prefix ends in a comma so that the fields appended after it complete the object.
            // It sets the reinvestment type to INDICATED and marks the fund as dedicated.
            const string dedicated = "'ReinvestmentType':'INDICATED','FundDedicated':true,";
            Assert.Equal(new[] { "FirstDedicatedFundValue: FirstDedicatedFundValue is invalid" },
                Failures("SwitchReinvestmentAsIndicatedHereAfterActivityTagValidator", "SwitchReinvestmentAsIndicatedHereAfterActivity", "{" + dedicated + "'DedicatedFundAmountOrPercent':'PERCENT','FirstDedicatedFundValue':'150'}"));
            // The same 150 passes when the dedicated value is read as an amount.
            Assert.Empty(Failures("SwitchReinvestmentAsIndicatedHereAfterActivityTagValidator", "SwitchReinvestmentAsIndicatedHereAfterActivity", "{" + dedicated + "'DedicatedFundAmountOrPercent':'AMOUNT','FirstDedicatedFundValue':'150'}"));
            // Not indicated: no fund is checked.
            Assert.Empty(Failures("SwitchReinvestmentAsIndicatedHereAfterActivityTagValidator", "SwitchReinvestmentAsIndicatedHereAfterActivity", "{'FundDedicated':true,'DedicatedFundAmountOrPercent':'PERCENT','FirstDedicatedFundValue':'150'}"));
        }

        [Fact]
        public void FollowUpQuestionsAreRequiredOnlyAfterTheirAnswer()
        {
            // The prefix supplies the section and the confirmation, so only the additional-info
            // answer varies in the next two checks.
            const string risk = "'PHRSuitabilitySection':'Balanced','PHRIsSuitabilityConfirmation':'suitable ',";
            // Answering NO leaves the follow-up value unchecked.
            Assert.Empty(Failures("SwAppProcessPolicyholdersRiskTagValidator", "SwAppProcessPolicyholdersRisk", "{" + risk + "'PHRSuitabilitySectionAdditionalInfo':'NO'}"));
            Assert.Equal(new[] { "PHRSuitabilitySectionAdditionalInfoValue: Validation failed." },
                Failures("SwAppProcessPolicyholdersRiskTagValidator", "SwAppProcessPolicyholdersRisk", "{" + risk + "'PHRSuitabilitySectionAdditionalInfo':'YES'}"));
            // Without the prefix, the confirmation value 'unsuitable' fails its own check.
            Assert.Equal(new[] { "PHRConfirmationSuitability: Validation failed." },
                Failures("SwAppProcessPolicyholdersRiskTagValidator", "SwAppProcessPolicyholdersRisk", "{'PHRSuitabilitySection':'Balanced','PHRSuitabilitySectionAdditionalInfo':'NO','PHRIsSuitabilityConfirmation':'unsuitable'}"));
            // A second beneficiary's fields are checked only once one is added.
            const string first = "'FirstBeneficiarySalutation':'Mr','FirstBeneficiaryNameOrCorporateName':'Doe','FirstBeneficiaryFirstName':'Jo','FirstBeneficiaryStreetNameAndNumber':'Main 1'," +
                "'FirstBeneficiaryPostcodeAndTownOrCity':'3000 Bern','FirstBeneficiaryCountry':'CH','FirstBeneficiaryBirthOrIncorporationDate':'1980-01-01','FirstBeneficiaryBirthPlace':'Bern'";
            // A complete first beneficiary with no second one passes cleanly.
            Assert.Empty(Failures("ChangeOfBeneficiaryClauseActivityTagValidator", "ChangeOfBeneficiaryClauseActivity", "{" + first + "}"));
            // Contains is used because adding a second beneficiary with no details gives several
            // failures, and only the salutation one is asserted.
            Assert.Contains("SecondBeneficiarySalutation: SecondBeneficiarySalutation is required",
                Failures("ChangeOfBeneficiaryClauseActivityTagValidator", "ChangeOfBeneficiaryClauseActivity", "{" + first + ",'IsSecondBeneficiaryAdded':true}"));
            // 101 exceeds the percentage range, and it is the only failure, since the other
            // first-beneficiary fields are valid.
            Assert.Equal(new[] { "FirstBeneficiaryPercentage: FirstBeneficiaryPercentage is not a valid percentage value" },
                Failures("ChangeOfBeneficiaryClauseActivityTagValidator", "ChangeOfBeneficiaryClauseActivity", "{" + first + ",'FirstBeneficiaryPercentage':'101'}"));
            // A beneficial owner titled OTHERS needs the other owner's details.
            Assert.Empty(Failures("SwAppProcessBeneficialOwnerTagValidator", "SwAppProcessBeneficialOwner", "{'FBOTitle':'MR','AddSecondBeneficialOwner':'NO'}"));
            // The title OTHERS brings in the other owner's fields, and the surname failure is one
            // of several that may appear.
            Assert.Contains("FBOOtherSurname: Validation failed.", Failures("SwAppProcessBeneficialOwnerTagValidator", "SwAppProcessBeneficialOwner", "{'FBOTitle':'OTHERS','AddSecondBeneficialOwner':'NO'}"));
            // In the Lux form too, a fourth such owner needs a first name unless it is marked not applicable.
            const string fourth = "'AddSecondBeneficialOwner':'YES','AddThirdBeneficialOwner':'YES','AddForthBeneficialOwner':'YES','FrthBOTitle':'OTHERS'";
            // With the applicable flag set to true, the first-name failure is absent even though
            // the name is missing.
            Assert.DoesNotContain("FrthBOOtherFirstName: Validation failed.", Failures("AppProcessBeneficialOwnerLux", "AppProcessBeneficialOwnerLux", "{" + fourth + ",'IsFrthBOOtherFirstNameApplicable':true}"));
            // Dropping the flag brings back the first-name failure for the fourth owner.
            Assert.Contains("FrthBOOtherFirstName: Validation failed.", Failures("AppProcessBeneficialOwnerLux", "AppProcessBeneficialOwnerLux", "{" + fourth + "}"));
        }
    }
}
