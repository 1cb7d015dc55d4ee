/*
 * Checks the application-form tag validators through the static Host helper, with no store, user
 * or role passed. Each call gives a validator name, an entity name and a single-quoted JSON
 * entity, and compares the returned property-colon-message strings with an expected list in order.
 * Assert.Contains is used instead where only one failure among several matters. The cases cover
 * length limits, required fields, dates that must lie in the past, income brackets, values read as
 * percent or amount, and sections validated only when a flag or choice selects them.
 */
using static ObvaRen.TagValidators.Series.Two.Tests.Host;

namespace ObvaRen.TagValidators.Series.Two.Tests
{
    public class FormsATests
    {

        // One row per shape: a field list checked for length, a Lux form's required field, a typed form over
        // SupplementaryFormG, a table of rules per field, and required fields of an assignee.
        [Theory]
        [InlineData("AppFormAnnexIIActivityTagValidator", "AppFormAnnexIIActivity", "{'AnnexIIpolicyholderName':'Doe'}",
            "{'AnnexIIpolicyholderName':'LONG'}", "AnnexIIpolicyholderName: Maximum character exceeded.")]
        [InlineData("AppProcessGeneralPolicyholderLuxTagValidator", "AppProcessGeneralPolicyholderLux", "{'GPHPRIPSKID':'K1'}", "{}", "GPHPRIPSKID: Validation failed.")]
        [InlineData("AlphaPlusJointSupplementaryFormGTagValidator", "SupplementaryFormG", "{'PolicyNumber':'P1'}",
            "{'PolicyNumber':'LONG'}", "PolicyNumber: Maximum character limit exceeded.")]
        [InlineData("AnnexActivityTagValidator", "AnnexActivity", "{'FirstControllingPersonPostalCode':'3000'}",
            "{'FirstControllingPersonPostalCode':'-3'}", "FirstControllingPersonPostalCode: FirstControllingPersonPostalCode is not a valid positive number")]
        [InlineData("AppProcessPolicyHolderDetails2ActivityTagValidator", "AppProcessPolicyHolderDetails2Activity",
            "{'AppPHDSalutation':'Mr','SurnameCorporateName':'Doe','StreetNameAndNumber':'Main 1','PostcodeAndTownCity':'Bern','CountryOfResidenceRegisteredOffice':'CH','Nationality':'CH'}",
            "{'AppPHDSalutation':'Mr','SurnameCorporateName':'Doe','StreetNameAndNumber':'Main 1','PostcodeAndTownCity':'Bern','CountryOfResidenceRegisteredOffice':'CH'}",
            "Nationality: Nationality is required.")]
        public void HostRunsFormValidatorOnGoodAndBadEntity(string validator, string entity, string good, string bad, string failure)
        {
            // Only three arguments are given, so Failures runs with its defaults for store, user
            // and role. Each good entity must yield no failure at all.
            Assert.Empty(Failures(validator, entity, good));
            // The literal LONG in a bad entity is replaced with Host's Long before validation,
            // which the maximum-length rows rely on. Rows without LONG pass through unchanged, so
            // one line serves the number and required-field rows too.
            Assert.Equal(new[] { failure }, Failures(validator, entity, bad.Replace("LONG", Long)));
        }

        [Fact]
        public void DatesMustLieInThePast()
        {
            // The fragment ends on the birth date key, so each call appends its own date value and
            // closing brace.
            var past = "'FirstAssigneeNameOrCorporateName':'Doe','FirstAssigneeFirstName':'Jo','FirstAssigneeStreetNameAndNumber':'Main 1','FirstAssigneePostcodeAndTownOrCity':'Bern'," +
                "'FirstAssigneeCountryOfResidence':'CH','FirstAssigneeTIN':'T1','FirstAssigneeBirthPlace':'Bern','FirstAssigneeIncorporationOrBirthDay':";
            // A past date passes, today is already rejected as a future date, and unparsable text
            // gets its own invalid-date message.
            Assert.Empty(Failures("AssignmentIdentityActivityTagValidator", "AssignmentIdentityActivity", "{" + past + "'1980-01-01'}"));
            Assert.Equal(new[] { "FirstAssigneeIncorporationOrBirthDay: Date should not be future date." },
                Failures("AssignmentIdentityActivityTagValidator", "AssignmentIdentityActivity", "{" + past + "'" + DateTime.Today.ToString("yyyy-MM-dd") + "'}"));
            Assert.Equal(new[] { "FirstAssigneeIncorporationOrBirthDay: Invalid date." },
                Failures("AssignmentIdentityActivityTagValidator", "AssignmentIdentityActivity", "{" + past + "'not a date'}"));
            // The second assignee is checked only once completed.
            Assert.Contains("SecondAssigneeIncorporationOrBirthDate: This field is required.",
                Failures("AssignmentIdentityActivityTagValidator", "AssignmentIdentityActivity", "{" + past + "'1980-01-01','IsCompleteSecondAssignee':true}"));
            // A far-future LIBirthDate3rd fails on its own while LIBirthDate passes, and its
            // message spells Date with a capital D.
            Assert.Equal(new[] { "LIBirthDate3rd: Invalid Date." }, Failures("AppProcessLifeInsuredActivityTagValidator", "AppProcessLifeInsuredActivity", "{'LIBirthDate':'1980-01-01','LIBirthDate3rd':'2999-01-01'}"));
            // A trustee's date of birth is ruled through DOB.ToString(), a rule FluentValidation cannot name: the failure has no property.
            Assert.Empty(Failures("AlphaPlusJointSupplementaryFormHTrusteeTagValidator", "SupplementaryFormH", "{'FirstTrusteeDOB':'1980-01-01T00:00:00'}"));
            // A past trustee DOB passes and a far-future one fails, yet the message is a
            // length-limit one with an empty property.
            Assert.Equal(new[] { ": Maximum character limit exceeded." }, Failures("AlphaPlusJointSupplementaryFormHTrusteeTagValidator", "SupplementaryFormH", "{'FirstTrusteeDOB':'2999-01-01T00:00:00'}"));
        }

        [Fact]
        public void IncomeMustLieInTheChosenBracket()
        {
            const string validator = "AppProcessPolicyHolderEstimatedLegalActivityTagValidator", entity = "AppProcessPolicyHolderEstimatedLegalActivity";
            // Bracket EUR_LESS_THAN_EQ_50000 takes 50000 but not 50001, so its upper bound is
            // inclusive. EUR_GREATER_THAN_150000 accepts 900000.
            Assert.Empty(Failures(validator, entity, "{'PENAApproximateNetAnnualGlobalIncome':'EUR_LESS_THAN_EQ_50000','PENAApproximateNetAnnualGlobalIncomeAmountOther':'50000'}"));
            Assert.Equal(new[] { "PENAApproximateNetAnnualGlobalIncomeAmountOther: Limit invalid." },
                Failures(validator, entity, "{'PENAApproximateNetAnnualGlobalIncome':'EUR_LESS_THAN_EQ_50000','PENAApproximateNetAnnualGlobalIncomeAmountOther':'50001'}"));
            Assert.Empty(Failures(validator, entity, "{'PENAApproximateNetAnnualGlobalIncome':'EUR_GREATER_THAN_150000','PENAApproximateNetAnnualGlobalIncomeAmountOther':'900000'}"));
            // No bracket chosen: no amount fits.
            Assert.Equal(new[] { "PENAApproximateNetAnnualGlobalIncomeAmountOther: Limit invalid." }, Failures(validator, entity, "{'PENAApproximateNetAnnualGlobalIncomeAmountOther':'10'}"));
            // A negative PEApproximateNetAnnualGlobalIncomeAmount fails on its own property, apart
            // from the bracketed amount.
            Assert.Equal(new[] { "PEApproximateNetAnnualGlobalIncomeAmount: Invalid." }, Failures(validator, entity, "{'PEApproximateNetAnnualGlobalIncomeAmount':'-1'}"));
        }

        [Fact]
        public void FundValuesAreCheckedAsPercentOrAmount()
        {
            // In AMOUNT mode, 250000 is accepted for the first dedicated fund once its status is
            // true.
            Assert.Empty(Failures("AllocationAndDistributionActivityTagValidator", "AllocationAndDistributionActivity",
                "{'OneOrMoreDedicatedFundStatus':true,'OneOrMoreDedicatedFundPercentOrAmount':'AMOUNT','FirstDedicatedFundValue':'250000'}"));
            // In PERCENT mode 101 exceeds 100, and in AMOUNT mode -5 is negative, so both values
            // fail, first fund before Evbe.
            Assert.Equal(new[] { "FirstDedicatedFundValue: FirstDedicatedFundValue is invalid", "EvbeRoEuroSecureValue: EvbeRoEuroSecureValue is invalid" },
                Failures("AllocationAndDistributionActivityTagValidator", "AllocationAndDistributionActivity",
                    "{'OneOrMoreDedicatedFundStatus':true,'OneOrMoreDedicatedFundPercentOrAmount':'PERCENT','FirstDedicatedFundValue':'101','EvbeRoEuroSecureStatus':true,'EvbeRoEuroSecurePercentOrAmount':'AMOUNT','EvbeRoEuroSecureValue':'-5'}"));
            // A value with its status off is not looked at.
            Assert.Empty(Failures("AllocationAndDistributionActivityTagValidator", "AllocationAndDistributionActivity", "{'OneOrMoreDedicatedFundPercentOrAmount':'PERCENT','FirstDedicatedFundValue':'101'}"));
            // The reinvestment validator reads its mode from EvbeRoEuroSecureAmountOrPercent, with
            // the words swapped, and 120 percent fails there.
            Assert.Equal(new[] { "EvbeRoEuroSecureValue: EvbeRoEuroSecureValue is invalid" }, Failures("AssignmentReinvestmentActivityTagValidator", "AssignmentReinvestmentActivity",
                "{'ReinvestmentType':'INDICATED','EvbeRoEuroSecureStatus':true,'EvbeRoEuroSecureAmountOrPercent':'PERCENT','EvbeRoEuroSecureValue':'120'}"));
            // In PERCENT mode 40 passes and 140 fails, while in AMOUNT mode the same 140 is
            // accepted.
            Assert.Equal(new[] { "AmountOrPercentTwo: Percent should be 0 to 100." },
                Failures("AssignmentSwitchActivityTagValidator", "AssignmentSwitchActivity", "{'AmountOrPercent':'PERCENT','AmountOrPercentOne':'40','AmountOrPercentTwo':'140'}"));
            Assert.Empty(Failures("AssignmentSwitchActivityTagValidator", "AssignmentSwitchActivity", "{'AmountOrPercent':'AMOUNT','AmountOrPercentTwo':'140'}"));
        }

        [Fact]
        public void ChargesNeedOneAssetCategoryWithMinAndMax()
        {
            // Cash with both a minimum and a maximum passes.
            Assert.Empty(Failures("AppProcessChargesActivityTagValidator", "AppProcessChargesActivity", "{'PCCashMinPercentage':'5','PCCashMaxPercentage':'20'}"));
            // A cash minimum with a bond maximum completes no category, which is reported under
            // the pseudo-property Pecent Fields.
            Assert.Equal(new[] { "Pecent Fields: Please fill at least one asset catagory." },
                Failures("AppProcessChargesActivityTagValidator", "AppProcessChargesActivity", "{'PCCashMinPercentage':'5','PCBondMaxPercentage':'20'}"));
            // A cash maximum of 200 fails the 0 to 100 range.
            Assert.Equal(new[] { "PCCashMaxPercentage: Percent should be 0 to 100." },
                Failures("AppProcessChargesActivityTagValidator", "AppProcessChargesActivity", "{'PCCashMinPercentage':'5','PCCashMaxPercentage':'200'}"));
        }

        [Fact]
        public void SectionsAreCheckedOnlyWhenChosen()
        {
            // Beneficiaries of professional origin: the 2nd only once a further one is added; not both kinds at once.
            Assert.Empty(Failures("AppProcessBeneficiaryClauseActivityTagValidator", "AppProcessBeneficiaryClauseActivity", "{'BCProfessionalOrigin':true,'BCFirstBeneficiaryPercentage2nd':'120'}"));
            // Adding another beneficiary turns on the check of the second percentage, and choosing
            // both specific and professional origin puts the select-only-one failure first.
            Assert.Equal(new[] { "BCSpecificBeneficiary & BCProfessionalOrigin: Select only one.", "BCFirstBeneficiaryPercentage2nd: Percent should be 0 to 100." },
                Failures("AppProcessBeneficiaryClauseActivityTagValidator", "AppProcessBeneficiaryClauseActivity",
                    "{'BCProfessionalOrigin':true,'BCSpecificBeneficiary':true,'BCAddAnotherBeneficiary':'YES','BCFirstBeneficiaryPercentage2nd':'120'}"));
            // A new beneficiary clause: the second beneficiary only once completed.
            const string first = "'NewBeneficiaryClause':'YES','FirstBeneficiaryNameOrCorporateName':'Doe','FirstBeneficiaryFirstName':'Jo','FirstBeneficiaryStreetNameAndNumber':'Main 1'," +
                "'FirstBeneficiaryPostcodeAndTownOrCity':'Bern','FirstBeneficiaryCountry':'CH','FirstBeneficiaryBirthPlace':'Bern','FirstBeneficiaryBirthOrIncorporationDate':'1980-01-01'";
            // The first beneficiary alone passes. Setting IsCompleteSecondBeneficiary makes the
            // absent second beneficiary's fields required, and Contains checks just one of them.
            Assert.Empty(Failures("AssignmentNewActivityTagValidator", "AssignmentNewActivity", "{" + first + "}"));
            Assert.Contains("SecondBeneficiaryFirstName: SecondBeneficiaryFirstName is required.",
                Failures("AssignmentNewActivityTagValidator", "AssignmentNewActivity", "{" + first + ",'IsCompleteSecondBeneficiary':true}"));
            // CRS/AEOI: a legal entity names its standards; a financial one its tax status.
            Assert.Empty(Failures("AppProcessCrcAeolLuxTagValidator", "AppProcessCrcAeolLux", "{'IfLegal':'LEGAL_TRUE','CRSAEOIStandardsEntity':'FINANCIAL','CrcAeolTaxCrsFinancial':'FI'}"));
            // A legal, financial entity without CrcAeolTaxCrsFinancial fails with the generic
            // Validation failed message.
            Assert.Equal(new[] { "CrcAeolTaxCrsFinancial: Validation failed." },
                Failures("AppProcessCrcAeolLuxTagValidator", "AppProcessCrcAeolLux", "{'IfLegal':'LEGAL_TRUE','CRSAEOIStandardsEntity':'FINANCIAL'}"));
            // External funds: a value only for each fund ticked in a chosen category.
            const string funds = "'COFIsExternal':true,'COFIsDiversified':true,'PChoiceDiversifiedFund2':true,'PChoiceDiversifiedFundValue2':'60','COFIsBonds':true,'PChoiceBondsFund3':true," +
                "'PChoiceTheChosenInvestmentStrategy':'Balanced','PCDoesTheInvestment':'YES'";
            // Diversified fund 2 carries 60, and bonds fund 3 is ticked, so it needs its own
            // value. Given 40 it passes, and left out it fails.
            Assert.Empty(Failures("AppProcessChoiceLuxTagValidator", "AppProcessChoiceLux", "{" + funds + ",'PChoiceBondsFundValue3':'40'}"));
            Assert.Equal(new[] { "PChoiceBondsFundValue3: Validation failed." }, Failures("AppProcessChoiceLuxTagValidator", "AppProcessChoiceLux", "{" + funds + "}"));
            // Every confirmation box ticked, and the second one when a person is named.
            const string boxes = "'GPHThePolicyholderConfirm':true,'GPHThePolicyholderConfirm3':true,'GPHThePolicyholderConfirm5':true";
            // The three base boxes are enough by themselves, and setting GPHpersonOne to YES also
            // requires box 2. Ticking only the first box gives one combined failure rather than
            // one per box.
            Assert.Empty(Failures("AppProcessGeneralPolicyHolderActivityTagValidator", "AppProcessGeneralPolicyHolderActivity", "{" + boxes + "}"));
            Assert.Equal(new[] { "Check Box: GPHThePolicyholderConfirm2 Check Box Should be ticked." },
                Failures("AppProcessGeneralPolicyHolderActivityTagValidator", "AppProcessGeneralPolicyHolderActivity", "{" + boxes + ",'GPHpersonOne':'YES'}"));
            Assert.Equal(new[] { "Check Box: All Check Box Should be ticked." },
                Failures("AppProcessGeneralPolicyHolderActivityTagValidator", "AppProcessGeneralPolicyHolderActivity", "{'GPHThePolicyholderConfirm':true}"));
        }

        [Fact]
        public void PolicyHolderDetailsNameTheFieldAtFault()
        {
            const string required = "'AppPHDSalutation':'Mr','SurnameCorporateName':'Doe','StreetNameAndNumber':'Main 1','PostcodeAndTownCity':'Bern','CountryOfResidenceRegisteredOffice':'CH','Nationality':'Other'";
            // The required fields pass, so the three failures come from three other things. The
            // 51-character contract number is over its limit, Nationality Other lacks
            // OtherNationality, and the address is malformed once requests by email or fax are
            // chosen.
            Assert.Equal(new[] { "ContractNumber: Maximum character exceeded.", "OtherNationality: OtherNationality is required.", "RequestByEmailAddress: Invalid email address." },
                Failures("AppProcessPolicyHolderDetailsActivityTagValidator", "AppProcessPolicyHolderDetailsActivity",
                    "{" + required + ",'ContractNumber':'" + new string('9', 51) + "','RequestsByEmailOrFax':'YES','RequestByEmailAddress':'nope'}"));
            // With OtherNationality given and requests chosen but no address, only the missing
            // address is reported, and its message starts the field name in lower case.
            Assert.Equal(new[] { "RequestByEmailAddress: requestByEmailAddress is required." },
                Failures("AppProcessPolicyHolderDetailsActivityTagValidator", "AppProcessPolicyHolderDetailsActivity", "{" + required + ",'OtherNationality':'FR','RequestsByEmailOrFax':'YES'}"));
        }
    }
}
