// Stand-in for the platform's entity classes (not in this repository): activity forms, with the fields their validators read.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.Workflow
{
    public class AccountHolderActivity : EntityBase
    {
        public string CorporateName { get; set; }

        public string InsuranceCompanyCountry { get; set; }

        public string InsuranceCompanyPostcodeAndTownOrCity { get; set; }

        public string InsuranceCompanyStreetNameAndNumber { get; set; }

        public string SubscriptionNumberOfThePolicyholder { get; set; }
    }

    public class AdditionalContribution : EntityBase
    {
        public string AccountAccoumtHolderBank { get; set; }

        public string AccountAccoumtHolderName { get; set; }

        public string AccountAccoumtHolderNumber { get; set; }

        public string AccountSgPolicyHolderConfirms { get; set; }

        public string ContributiionAmount { get; set; }

        public string ContributiionGetCurrency { get; set; }

        public string ContributiionPolicyHolderConfirms { get; set; }

        public string ContributiionPolicyHolderConfirms2 { get; set; }

        public string ContributiionTextareaAdditionalContribution { get; set; }

        public string ContributiionTransferOfAsset { get; set; }

        public string ContributiionTransferOfCash { get; set; }

        public string DeclarationAccoumtHolderBank { get; set; }

        public string DeclarationAccoumtHolderBankTwo { get; set; }

        public string DeclarationAccoumtHolderName { get; set; }

        public string DeclarationAccoumtHolderNameTwo { get; set; }

        public string DeclarationAccoumtHolderNumber { get; set; }

        public string DeclarationAccoumtHolderNumberTwo { get; set; }

        public string DeclarationPolicyHolderDeclarationSignatureConfirms { get; set; }

        public string DeclarationSgPolicyHolderConfirms { get; set; }

        public string DeclarationSgPolicyHolderConfirmsTwo { get; set; }

        public string DuePolicyHolderDueDiligencePoliticallyExposed { get; set; }

        public string DuePolicyHolderDueDiligencePoliticallyExposed2 { get; set; }

        public string DueTextareaDueDiligenceComments { get; set; }

        public string DueTextareaDueDiligenceCommentsIfAny { get; set; }

        public string IdentificationFirstGetCountry { get; set; }

        public string IdentificationFirstInsuredPersonGender { get; set; }

        public string IdentificationFirstPolicyHolderFirstName { get; set; }

        public string IdentificationFirstPolicyHolderFullName { get; set; }

        public string IdentificationFirstPolicyHolderPostcodeTown { get; set; }

        public string IdentificationFirstPolicyHolderUniqueIdentityNumber { get; set; }

        public string IdentificationPolicyNumber { get; set; }

        public string IdentificationSecondGetCountry { get; set; }

        public string IdentificationSecondInsuredPersonGender { get; set; }

        public string IdentificationSecondPolicyHolderFirstName { get; set; }

        public string IdentificationSecondPolicyHolderFullName { get; set; }

        public string IdentificationSecondPolicyHolderPostcodeTown { get; set; }

        public string IdentificationSecondPolicyHolderUniqueIdentityNumber { get; set; }

        public string ReportDidOptain { get; set; }

        public string ReportFirstIntermediaryAgentCode { get; set; }

        public string ReportFirstIntermediaryAgentName { get; set; }

        public string ReportFirstIntermediaryEntity { get; set; }

        public string ReportFirstIntermediaryNumber { get; set; }

        public string ReportFirstIntermediaryRegisterNumber { get; set; }

        public string ReportSecondIntermediaryAgentCode { get; set; }

        public string ReportSecondIntermediaryAgentName { get; set; }

        public string ReportSecondIntermediaryEntity { get; set; }

        public string ReportSecondIntermediaryNumber { get; set; }

        public string ReportSecondIntermediaryRegisterNumber { get; set; }

        public string ReportadditionalInformation { get; set; }

        public string ReportbasedOnYourKnowledge { get; set; }

        public string ReportprovideDetails { get; set; }
    }

    public class AdditionalPremiumActivity : EntityBase
    {
        public string PremiumAmount { get; set; }
    }

    public class AdditionalPremiumIdentityOfThePolicyholderActivity : EntityBase
    {
        public string AdditionalTINAndTaxResidenceCountry { get; set; }
    }

    public class AllocationAndDistributionActivity : EntityBase
    {
        public string EvbeRoEuroSecurePercentOrAmount { get; set; }

        public bool EvbeRoEuroSecureStatus { get; set; }

        public string EvbeRoEuroSecureValue { get; set; }

        public string ExternalAndInternalFundPercentOrAmount { get; set; }

        public bool ExternalAndInternalFundStatus { get; set; }

        public string ExternalAndInternalFundValue { get; set; }

        public string FirstDedicatedFundValue { get; set; }

        public string FourthDedicatedFundValue { get; set; }

        public string OneOrMoreDedicatedFundPercentOrAmount { get; set; }

        public bool OneOrMoreDedicatedFundStatus { get; set; }

        public string SecondDedicatedFundValue { get; set; }

        public string ThirdDedicatedFundValue { get; set; }
    }

    public class AmountTransmittingAccountActivity : EntityBase
    {
        public string BankAccountHolders { get; set; }

        public string IBANAccountNumber { get; set; }

        public string FinancialInstitutionName { get; set; }

        public string FinancialInstitutionBICCode { get; set; }

        public string FinancialInstitutionStreetNameAndNumber { get; set; }

        public string PostcodeAndTownOrCity { get; set; }
    }

    public class AnnexActivity : EntityBase
    {
        public string Annex { get; set; }

        public string FirstControllingPersonAddress { get; set; }

        public string FirstControllingPersonCityOrTown { get; set; }

        public string FirstControllingPersonCountry { get; set; }

        public string FirstControllingPersonDateOfBirth { get; set; }

        public string FirstControllingPersonFamilyName { get; set; }

        public string FirstControllingPersonFirstName { get; set; }

        public string FirstControllingPersonLegalArrangementOther { get; set; }

        public string FirstControllingPersonLegalArrangementTrust { get; set; }

        public string FirstControllingPersonLegalPerson { get; set; }

        public string FirstControllingPersonPostalCode { get; set; }

        public string SecondControllingPersonAddress { get; set; }

        public string SecondControllingPersonCityOrTown { get; set; }

        public string SecondControllingPersonCountry { get; set; }

        public string SecondControllingPersonDateOfBirth { get; set; }

        public string SecondControllingPersonFamilyName { get; set; }

        public string SecondControllingPersonLegalArrangementOther { get; set; }

        public string SecondControllingPersonLegalArrangementTrust { get; set; }

        public string SecondControllingPersonLegalPerson { get; set; }

        public string SecondControllingPersonPostalCode { get; set; }

        public string SecondControllingPersonSecondName { get; set; }

        public string ThirdControllingPersonAddress { get; set; }

        public string ThirdControllingPersonCityOrTown { get; set; }

        public string ThirdControllingPersonCountry { get; set; }

        public string ThirdControllingPersonDateOfBirth { get; set; }

        public string ThirdControllingPersonFamilyName { get; set; }

        public string ThirdControllingPersonLegalArrangementOther { get; set; }

        public string ThirdControllingPersonLegalArrangementTrust { get; set; }

        public string ThirdControllingPersonLegalPerson { get; set; }

        public string ThirdControllingPersonPostalCode { get; set; }

        public string ThirdControllingPersonThirdName { get; set; }
    }

    public class AppFormAnnexIActivity : EntityBase
    {
        public string AnnexIcorporationAddress { get; set; }

        public string AnnexIcorporationContactPerson { get; set; }

        public string AnnexIcorporationEmail { get; set; }

        public string AnnexIcorporationFax { get; set; }

        public string AnnexIcorporationFullName { get; set; }

        public string AnnexIcorporationPhone { get; set; }

        public string AnnexIcorporationPostcode { get; set; }

        public string AnnexIcorporationStreet { get; set; }

        public string AnnexIcustodianAddress { get; set; }

        public string AnnexIcustodianContactPerson { get; set; }

        public string AnnexIcustodianEmail { get; set; }

        public string AnnexIcustodianFax { get; set; }

        public string AnnexIcustodianFullName { get; set; }

        public string AnnexIcustodianPhone { get; set; }

        public string AnnexIcustodianPostcode { get; set; }

        public string AnnexIcustodianStreet { get; set; }

        public string AnnexIfullName { get; set; }

        public string AnnexIpolicyNumber { get; set; }

        public string AnnexIuniqueIdentifier { get; set; }
    }

    public class AppFormAnnexIIActivity : EntityBase
    {
        public string AnnexIIfirstIntermediary { get; set; }

        public string AnnexIIfirstIntermediaryAgent { get; set; }

        public string AnnexIIfirstIntermediaryName { get; set; }

        public string AnnexIIfirstIntermediaryNo { get; set; }

        public string AnnexIIfirstIntermediaryReg { get; set; }

        public string AnnexIIinsuredPersonEstimated { get; set; }

        public string AnnexIIinsuredPersonFather { get; set; }

        public string AnnexIIinsuredPersonHouseWifeAmount { get; set; }

        public string AnnexIIinsuredPersonHouseWifeAnnual { get; set; }

        public string AnnexIIinsuredPersonHowLong { get; set; }

        public string AnnexIIinsuredPersonMother { get; set; }

        public string AnnexIIinsuredPersonName { get; set; }

        public string AnnexIIinsuredPersonNameOfInsured { get; set; }

        public string AnnexIIinsuredPersonRelationship { get; set; }

        public string AnnexIIpolicyholderEstimated { get; set; }

        public string AnnexIIpolicyholderHowLong { get; set; }

        public string AnnexIIpolicyholderName { get; set; }

        public string AnnexIIpolicyholderNameOfInsured { get; set; }

        public string AnnexIIpolicyholderRelationship { get; set; }

        public string AnnexIIsecondIntermediary { get; set; }

        public string AnnexIIsecondIntermediaryAgent { get; set; }

        public string AnnexIIsecondIntermediaryName { get; set; }

        public string AnnexIIsecondIntermediaryNo { get; set; }

        public string AnnexIIsecondIntermediaryReg { get; set; }
    }

    public class AppFormAuthorisedRecipientActivity : EntityBase
    {
        public string AUauthorisedRecepientAddress { get; set; }

        public string AUauthorisedRecepientAddressPostcode { get; set; }

        public string AUauthorisedRecepientAddressStreet { get; set; }

        public string AUauthorisedRecepientEmail { get; set; }

        public string AUauthorisedRecepientForthe { get; set; }

        public string AUauthorisedRecepientFullName { get; set; }

        public string AUauthorisedRecepientMobile { get; set; }

        public string AUauthorisedRecepientPhone { get; set; }
    }

    public class AppFormContactPersonLegalEntityActivity : EntityBase
    {
        public string CPLEfirstContactPersonAddress { get; set; }

        public string CPLEfirstContactPersonAddressPostcode { get; set; }

        public string CPLEfirstContactPersonAddressStreet { get; set; }

        public string CPLEfirstContactPersonAliases { get; set; }

        public string CPLEfirstContactPersonDateofBirth { get; set; }

        public string CPLEfirstContactPersonEmail { get; set; }

        public string CPLEfirstContactPersonFamilyName { get; set; }

        public string CPLEfirstContactPersonGivenName { get; set; }

        public string CPLEfirstContactPersonMobile { get; set; }

        public string CPLEfirstContactPersonNationality { get; set; }

        public string CPLEfirstContactPersonPhone { get; set; }

        public string CPLEfirstContactPersonUniqueDocNo { get; set; }

        public string CPLEfirstContactPersonUniqueDocNo2 { get; set; }

        public string CPLEfirstContactPersonUniqueDocNo3 { get; set; }
    }

    public class AppFormDueDeligenceActivity : EntityBase
    {
        public string DDalphaPlusJointDueDiligenceProvdeMore2 { get; set; }

        public string DDalphaPlusJointDueDiligenceProvdeMore3 { get; set; }

        public string DDalphaPlusJointDueDiligenceProvdeMore4 { get; set; }
    }

    public class AppFormFinancialQuestionariesActivity : EntityBase
    {
        public string FQfinancialQuesFirstAmount { get; set; }

        public string FQfinancialQuesFirstBusCompanyName { get; set; }

        public string FQfinancialQuesFirstBusNatureOf { get; set; }

        public string FQfinancialQuesFirstBusNetWorth { get; set; }

        public string FQfinancialQuesFirstBusPercentage { get; set; }

        public string FQfinancialQuesFirstBusTotalAssets { get; set; }

        public string FQfinancialQuesFirstBusTotalLiabilities { get; set; }

        public string FQfinancialQuesFirstCurrentYearAdditionalIncomeAmount { get; set; }

        public string FQfinancialQuesFirstCurrentYearBasicIncomeAmount { get; set; }

        public string FQfinancialQuesFirstCurrentYearCompanyName { get; set; }

        public string FQfinancialQuesFirstCurrentYearNatureofBus { get; set; }

        public string FQfinancialQuesFirstCurrentYearOccupation { get; set; }

        public string FQfinancialQuesFirstExistingInsuranceCompanyOne { get; set; }

        public string FQfinancialQuesFirstExistingInsuranceCompanyTwo { get; set; }

        public string FQfinancialQuesFirstExistingInsuranceCompanyTwo2 { get; set; }

        public string FQfinancialQuesFirstExistingInsuranceCompanyTwo3 { get; set; }

        public string FQfinancialQuesFirstExistingInsuranceYearOne { get; set; }

        public string FQfinancialQuesFirstExistingInsuranceYearTwo { get; set; }

        public string FQfinancialQuesFirstExistingInsuranceYearTwo2 { get; set; }

        public string FQfinancialQuesFirstExistingInsuranceYearTwo3 { get; set; }

        public string FQfinancialQuesFirstFamilyName { get; set; }

        public string FQfinancialQuesFirstFamilyName2 { get; set; }

        public string FQfinancialQuesFirstNetWorth { get; set; }

        public string FQfinancialQuesFirstSourceAmount { get; set; }

        public string FQfinancialQuesFirstTotalAssets { get; set; }

        public string FQfinancialQuesFirstTotalLiabilities { get; set; }

        public string FQfinancialQuesFirstUnearnedIncomeAmount { get; set; }

        public string FQfinancialQuesFirstsecondYearAdditionalIncomeAmount { get; set; }

        public string FQfinancialQuesFirstsecondYearBasicIncomeAmount { get; set; }

        public string FQfinancialQuesFirstsecondYearCompanyName { get; set; }

        public string FQfinancialQuesFirstsecondYearNatureofBus { get; set; }

        public string FQfinancialQuesFirstsecondYearOccupation { get; set; }

        public string FQfinancialQuesFirstthirdYearAdditionalIncomeAmount { get; set; }

        public string FQfinancialQuesFirstthirdYearBasicIncomeAmount { get; set; }

        public string FQfinancialQuesFirstthirdYearCompanyName { get; set; }

        public string FQfinancialQuesFirstthirdYearNatureofBus { get; set; }

        public string FQfinancialQuesFirstthirdYearOccupation { get; set; }

        public string FQfinancialQuesSecondAmount { get; set; }

        public string FQfinancialQuesSecondBusCompanyName { get; set; }

        public string FQfinancialQuesSecondBusNatureOf { get; set; }

        public string FQfinancialQuesSecondBusNetWorth { get; set; }

        public string FQfinancialQuesSecondBusPercentage { get; set; }

        public string FQfinancialQuesSecondBusTotalAssets { get; set; }

        public string FQfinancialQuesSecondBusTotalLiabilities { get; set; }

        public string FQfinancialQuesSecondCurrentYearAdditionalIncomeAmount { get; set; }

        public string FQfinancialQuesSecondCurrentYearBasicIncomeAmount { get; set; }

        public string FQfinancialQuesSecondCurrentYearCompanyName { get; set; }

        public string FQfinancialQuesSecondCurrentYearNatureofBus { get; set; }

        public string FQfinancialQuesSecondCurrentYearOccupation { get; set; }

        public string FQfinancialQuesSecondExistingInsuranceCompanyOne { get; set; }

        public string FQfinancialQuesSecondExistingInsuranceCompanyTwo { get; set; }

        public string FQfinancialQuesSecondExistingInsuranceCompanyTwo2 { get; set; }

        public string FQfinancialQuesSecondExistingInsuranceCompanyTwo3 { get; set; }

        public string FQfinancialQuesSecondExistingInsuranceYearOne { get; set; }

        public string FQfinancialQuesSecondExistingInsuranceYearTwo { get; set; }

        public string FQfinancialQuesSecondExistingInsuranceYearTwo2 { get; set; }

        public string FQfinancialQuesSecondExistingInsuranceYearTwo3 { get; set; }

        public string FQfinancialQuesSecondFamilyName { get; set; }

        public string FQfinancialQuesSecondFamilyName2 { get; set; }

        public string FQfinancialQuesSecondNetWorth { get; set; }

        public string FQfinancialQuesSecondSourceAmount { get; set; }

        public string FQfinancialQuesSecondTotalAssets { get; set; }

        public string FQfinancialQuesSecondTotalLiabilities { get; set; }

        public string FQfinancialQuesSecondUnearnedIncomeAmount { get; set; }

        public string FQfinancialQuesSecondsecondYearAdditionalIncomeAmount { get; set; }

        public string FQfinancialQuesSecondsecondYearBasicIncomeAmount { get; set; }

        public string FQfinancialQuesSecondsecondYearCompanyName { get; set; }

        public string FQfinancialQuesSecondsecondYearNatureofBus { get; set; }

        public string FQfinancialQuesSecondsecondYearOccupation { get; set; }

        public string FQfinancialQuesSecondthirdYearAdditionalIncomeAmount { get; set; }

        public string FQfinancialQuesSecondthirdYearBasicIncomeAmount { get; set; }

        public string FQfinancialQuesSecondthirdYearCompanyName { get; set; }

        public string FQfinancialQuesSecondthirdYearNatureofBus { get; set; }

        public string FQfinancialQuesSecondthirdYearOccupation { get; set; }
    }

    public class AppFormHealthFinancialActivity : EntityBase
    {
        public string HEFIhealthFinacialFirstAverageQuantity { get; set; }

        public string HEFIhealthFinacialFirstAverageSmoke { get; set; }

        public string HEFIhealthFinacialFirstDeath { get; set; }

        public string HEFIhealthFinacialFirstDiagnosis { get; set; }

        public string HEFIhealthFinacialFirstIllness { get; set; }

        public string HEFIhealthFinacialFirstInitialPremiumAmount { get; set; }

        public string HEFIhealthFinacialFirstInitialPremiumAmount2 { get; set; }

        public string HEFIhealthFinacialFirstNonRegularAddress { get; set; }

        public string HEFIhealthFinacialFirstNonRegularName { get; set; }

        public string HEFIhealthFinacialFirstNonRegularReason { get; set; }

        public string HEFIhealthFinacialFirstPregnancyMonths { get; set; }

        public string HEFIhealthFinacialFirstRegularAddress { get; set; }

        public string HEFIhealthFinacialFirstRegularName { get; set; }

        public string HEFIhealthFinacialFirstRegularReason { get; set; }

        public string HEFIhealthFinacialFirstRelative { get; set; }

        public string HEFIhealthFinacialFirstTypeOfAlcohol { get; set; }

        public string HEFIhealthFinacialFirstTypeOfTobacco { get; set; }

        public string HEFIhealthFinacialSecondAverageQuantity { get; set; }

        public string HEFIhealthFinacialSecondAverageSmoke { get; set; }

        public string HEFIhealthFinacialSecondDeath { get; set; }

        public string HEFIhealthFinacialSecondDiagnosis { get; set; }

        public string HEFIhealthFinacialSecondIllness { get; set; }

        public string HEFIhealthFinacialSecondInitialPremiumAmount { get; set; }

        public string HEFIhealthFinacialSecondInitialPremiumAmount2 { get; set; }

        public string HEFIhealthFinacialSecondNonRegularAddress { get; set; }

        public string HEFIhealthFinacialSecondNonRegularName { get; set; }

        public string HEFIhealthFinacialSecondNonRegularReason { get; set; }

        public string HEFIhealthFinacialSecondPregnancyMonths { get; set; }

        public string HEFIhealthFinacialSecondRegularAddress { get; set; }

        public string HEFIhealthFinacialSecondRegularName { get; set; }

        public string HEFIhealthFinacialSecondRegularReason { get; set; }

        public string HEFIhealthFinacialSecondRelative { get; set; }

        public string HEFIhealthFinacialSecondTypeOfAlcohol { get; set; }

        public string HEFIhealthFinacialSecondTypeOfTobacco { get; set; }
    }

    public class AppFormInformationActivity : EntityBase
    {
        public string PHIfirstPolicyHolderAddress { get; set; }

        public string PHIfirstPolicyHolderAddressPostcode { get; set; }

        public string PHIfirstPolicyHolderAddressStreet { get; set; }

        public string PHIfirstPolicyHolderAliases { get; set; }

        public string PHIfirstPolicyHolderDateofBirth { get; set; }

        public string PHIfirstPolicyHolderEmail { get; set; }

        public string PHIfirstPolicyHolderFamilyName { get; set; }

        public string PHIfirstPolicyHolderGivenName { get; set; }

        public string PHIfirstPolicyHolderIndustry { get; set; }

        public string PHIfirstPolicyHolderMobile { get; set; }

        public string PHIfirstPolicyHolderNameOfTrust { get; set; }

        public string PHIfirstPolicyHolderOccupation { get; set; }

        public string PHIfirstPolicyHolderOccupation2 { get; set; }

        public string PHIfirstPolicyHolderPhone { get; set; }

        public string PHIfirstPolicyHolderPlaceofBirth { get; set; }

        public string PHIfirstPolicyHolderRelationship { get; set; }

        public string PHIfirstPolicyHolderTIN { get; set; }

        public string PHIfirstPolicyHolderTrustGoverning { get; set; }

        public string PHIfirstPolicyHolderUniqueDocNo { get; set; }

        public string PHIfirstPolicyHolderUniqueDocNo2 { get; set; }

        public string PHIfirstPolicyHolderUniqueDocNo3 { get; set; }

        public string PHIfirstPolicyHolderUniqueDocNo4 { get; set; }

        public string PHIfirstPolicyHolderUniqueDocOther { get; set; }

        public string PHIsecondPolicyHolderAddress { get; set; }

        public string PHIsecondPolicyHolderAddressPostcode { get; set; }

        public string PHIsecondPolicyHolderAddressStreet { get; set; }

        public string PHIsecondPolicyHolderAliases { get; set; }

        public string PHIsecondPolicyHolderDateofBirth { get; set; }

        public string PHIsecondPolicyHolderEmail { get; set; }

        public string PHIsecondPolicyHolderFamilyName { get; set; }

        public string PHIsecondPolicyHolderGivenName { get; set; }

        public string PHIsecondPolicyHolderIndustry { get; set; }

        public string PHIsecondPolicyHolderMobile { get; set; }

        public string PHIsecondPolicyHolderNameOfTrust { get; set; }

        public string PHIsecondPolicyHolderOccupation { get; set; }

        public string PHIsecondPolicyHolderOccupation2 { get; set; }

        public string PHIsecondPolicyHolderPhone { get; set; }

        public string PHIsecondPolicyHolderPlaceofBirth { get; set; }

        public string PHIsecondPolicyHolderRelationship { get; set; }

        public string PHIsecondPolicyHolderTIN { get; set; }

        public string PHIsecondPolicyHolderTrustGoverning { get; set; }

        public string PHIsecondPolicyHolderUniqueDocNo { get; set; }

        public string PHIsecondPolicyHolderUniqueDocNo2 { get; set; }

        public string PHIsecondPolicyHolderUniqueDocNo3 { get; set; }

        public string PHIsecondPolicyHolderUniqueDocNo4 { get; set; }

        public string PHIsecondPolicyHolderUniqueDocOther { get; set; }
    }

    public class AppFormInsuredActivity : EntityBase
    {
        public string INSfirstInsuredPersonAddress { get; set; }

        public string INSfirstInsuredPersonAddressPostcode { get; set; }

        public string INSfirstInsuredPersonAddressStreet { get; set; }

        public string INSfirstInsuredPersonAliases { get; set; }

        public string INSfirstInsuredPersonDateofBirth { get; set; }

        public string INSfirstInsuredPersonEmail { get; set; }

        public string INSfirstInsuredPersonFamilyName { get; set; }

        public string INSfirstInsuredPersonGivenName { get; set; }

        public string INSfirstInsuredPersonMailingAddress { get; set; }

        public string INSfirstInsuredPersonMailingAddressPostcode { get; set; }

        public string INSfirstInsuredPersonMailingaddressStreet { get; set; }

        public string INSfirstInsuredPersonMobile { get; set; }

        public string INSfirstInsuredPersonOccupation { get; set; }

        public string INSfirstInsuredPersonPhone { get; set; }

        public string INSfirstInsuredPersonPlaceofBirth { get; set; }

        public string INSfirstInsuredPersonTIN { get; set; }

        public string INSfirstInsuredPersonUniqueDocNo { get; set; }

        public string INSfirstInsuredPersonUniqueDocNo2 { get; set; }

        public string INSfirstInsuredPersonUniqueDocNo3 { get; set; }

        public string INSfirstInsuredPersonUniqueDocOther { get; set; }

        public string INSsecondInsuredPersonAddress { get; set; }

        public string INSsecondInsuredPersonAddressPostcode { get; set; }

        public string INSsecondInsuredPersonAddressStreet { get; set; }

        public string INSsecondInsuredPersonAliases { get; set; }

        public string INSsecondInsuredPersonDateofBirth { get; set; }

        public string INSsecondInsuredPersonEmail { get; set; }

        public string INSsecondInsuredPersonFamilyName { get; set; }

        public string INSsecondInsuredPersonGivenName { get; set; }

        public string INSsecondInsuredPersonMailingAddress { get; set; }

        public string INSsecondInsuredPersonMailingAddressPostcode { get; set; }

        public string INSsecondInsuredPersonMailingaddressStreet { get; set; }

        public string INSsecondInsuredPersonMobile { get; set; }

        public string INSsecondInsuredPersonOccupation { get; set; }

        public string INSsecondInsuredPersonPhone { get; set; }

        public string INSsecondInsuredPersonPlaceofBirth { get; set; }

        public string INSsecondInsuredPersonTIN { get; set; }

        public string INSsecondInsuredPersonUniqueDocNo { get; set; }

        public string INSsecondInsuredPersonUniqueDocNo2 { get; set; }

        public string INSsecondInsuredPersonUniqueDocNo3 { get; set; }
    }

    public class AppFormLifestyleActivity : EntityBase
    {
        public string LIfirstAlphaPlusJointLifestyleCity { get; set; }

        public string LIfirstAlphaPlusJointLifestyleCity2ndInsured { get; set; }

        public string LIfirstAlphaPlusJointLifestyleFrequency { get; set; }

        public string LIfirstAlphaPlusJointLifestyleFrequency2ndInsured { get; set; }

        public string LIfirstAlphaPlusJointLifestyleIntended { get; set; }

        public string LIfirstAlphaPlusJointLifestyleIntended2ndInsured { get; set; }

        public string LIfirstAlphaPlusJointLifestyleReason { get; set; }

        public string LIfirstAlphaPlusJointLifestyleReason2ndInsured { get; set; }

        public string LIsecondAlphaPlusJointLifestyleCity { get; set; }

        public string LIsecondAlphaPlusJointLifestyleCity2ndInsured { get; set; }

        public string LIsecondAlphaPlusJointLifestyleFrequency { get; set; }

        public string LIsecondAlphaPlusJointLifestyleFrequency2ndInsured { get; set; }

        public string LIsecondAlphaPlusJointLifestyleIntended { get; set; }

        public string LIsecondAlphaPlusJointLifestyleIntended2ndInsured { get; set; }

        public string LIsecondAlphaPlusJointLifestyleReason { get; set; }

        public string LIsecondAlphaPlusJointLifestyleReason2ndInsured { get; set; }

        public string LIthirdAlphaPlusJointLifestyleCity { get; set; }

        public string LIthirdAlphaPlusJointLifestyleCity2ndInsured { get; set; }

        public string LIthirdAlphaPlusJointLifestyleFrequency { get; set; }

        public string LIthirdAlphaPlusJointLifestyleFrequency2ndInsured { get; set; }

        public string LIthirdAlphaPlusJointLifestyleIntended { get; set; }

        public string LIthirdAlphaPlusJointLifestyleIntended2ndInsured { get; set; }

        public string LIthirdAlphaPlusJointLifestyleReason { get; set; }

        public string LIthirdAlphaPlusJointLifestyleReason2ndInsured { get; set; }
    }

    public class AppFormPolicyDetailsActivity : EntityBase
    {
        public string PHDpolicyDetailsDeathBenefitAmount { get; set; }

        public string PHDpolicyDetailsInitialPremiumAmount { get; set; }
    }

    public class AppProcessAllocationActivity : EntityBase
    {
        public string PACustodianBankContactPersonEmail { get; set; }

        public string PACustodianBankContactPersonFax { get; set; }

        public string PACustodianBankContactPersonFirstName { get; set; }

        public string PACustodianBankContactPersonName { get; set; }

        public string PACustodianBankContactPersonTelephone { get; set; }

        public string PACustodianBankName { get; set; }

        public string PACustodianBankPostCodeAndTown { get; set; }

        public string PACustodianBankStreetNameAndNumber { get; set; }

        public string PAFinancialManagerContactPersonEmail { get; set; }

        public string PAFinancialManagerContactPersonFax { get; set; }

        public string PAFinancialManagerContactPersonFirstName { get; set; }

        public string PAFinancialManagerContactPersonName { get; set; }

        public string PAFinancialManagerContactPersonTelephone { get; set; }

        public string PAFinancialManagerName { get; set; }

        public string PAFinancialManagerPostCodeAndTown { get; set; }

        public string PAFinancialManagerStreetNameAndNumber { get; set; }

        public string PAOneOrMoreDedicatedFundPercentOrAmount { get; set; }
    }

    public class AppProcessAuthorisationActivity : EntityBase
    {
        public string PHACountry { get; set; }

        public string PHACountry2nd { get; set; }

        public string PHAeMail { get; set; }

        public string PHAeMail2nd { get; set; }

        public string PHAfirstName { get; set; }

        public string PHAfirstName2nd { get; set; }

        public string PHAintermediaryNo { get; set; }

        public string PHAintermediaryNo2nd { get; set; }

        public string PHApostcode { get; set; }

        public string PHApostcode2nd { get; set; }

        public string PHAstreetName { get; set; }

        public string PHAstreetName2nd { get; set; }

        public string PHAsurname { get; set; }

        public string PHAsurname2nd { get; set; }

        public string PHAtelephone { get; set; }

        public string PHAtelephone2nd { get; set; }

        public string PHAthirdPartyName { get; set; }

        public string PHAthirdPartyName2nd { get; set; }
    }

    public class AppProcessAuthorisationLux : EntityBase
    {
        public string PHACountry { get; set; }

        public string PHACountry2nd { get; set; }

        public string PHAMobile { get; set; }

        public string PHAMobile2nd { get; set; }

        public bool PHAThePolicyholder { get; set; }

        public bool PHAThePolicyholderProvision { get; set; }

        public string PHAaddThirdParty { get; set; }

        public string PHAeMail { get; set; }

        public string PHAeMail2nd { get; set; }

        public string PHAfirstName { get; set; }

        public string PHAfirstName2nd { get; set; }

        public string PHAintermediaryNo { get; set; }

        public string PHAintermediaryNo2nd { get; set; }

        public string PHAperson { get; set; }

        public string PHAperson2nd { get; set; }

        public string PHApostcode { get; set; }

        public string PHApostcode2nd { get; set; }

        public string PHAstreetName { get; set; }

        public string PHAstreetName2nd { get; set; }

        public string PHAtelephone { get; set; }

        public string PHAtelephone2nd { get; set; }

        public string PHAthirdPartyDesignated { get; set; }

        public string PHAthirdPartyName { get; set; }

        public string PHAthirdPartyName2nd { get; set; }
    }

    public class AppProcessBeneficialOwnerLux : EntityBase
    {
        public string AddForthBeneficialOwner { get; set; }

        public string AddSecondBeneficialOwner { get; set; }

        public string AddThirdBeneficialOwner { get; set; }

        public string FBOAddForthLegalRepresentative { get; set; }

        public string FBOAddSecondLegalRepresentative { get; set; }

        public string FBOAddThirdLegalRepresentative { get; set; }

        public string FBOFirstLegalRepresentativeCountry { get; set; }

        public DateTime FBOFirstLegalRepresentativeDateOfBirth { get; set; }

        public string FBOFirstLegalRepresentativeFirstName { get; set; }

        public string FBOFirstLegalRepresentativeNationality { get; set; }

        public string FBOFirstLegalRepresentativePostcodeAndTownOrCity { get; set; }

        public string FBOFirstLegalRepresentativeShareholding { get; set; }

        public string FBOFirstLegalRepresentativeStreetNameAndNumber { get; set; }

        public string FBOFirstLegalRepresentativeSurname { get; set; }

        public string FBOForthLegalRepresentativeCountry { get; set; }

        public DateTime FBOForthLegalRepresentativeDateOfBirth { get; set; }

        public string FBOForthLegalRepresentativeFirstName { get; set; }

        public string FBOForthLegalRepresentativeNationality { get; set; }

        public string FBOForthLegalRepresentativePostcodeAndTownOrCity { get; set; }

        public string FBOForthLegalRepresentativeShareholding { get; set; }

        public string FBOForthLegalRepresentativeStreetNameAndNumber { get; set; }

        public string FBOForthLegalRepresentativeSurname { get; set; }

        public string FBOOtherBirthPlace { get; set; }

        public string FBOOtherCountry { get; set; }

        public DateTime FBOOtherDateOfBirth { get; set; }

        public string FBOOtherFirstName { get; set; }

        public string FBOOtherNationality { get; set; }

        public string FBOOtherOccupation { get; set; }

        public string FBOOtherPassportNumber { get; set; }

        public string FBOOtherPostcode { get; set; }

        public string FBOOtherStreet { get; set; }

        public string FBOOtherSurname { get; set; }

        public string FBOOtherTitle { get; set; }

        public string FBORelationshipToThePolicyholder { get; set; }

        public string FBOSecondLegalRepresentativeCountry { get; set; }

        public DateTime FBOSecondLegalRepresentativeDateOfBirth { get; set; }

        public string FBOSecondLegalRepresentativeFirstName { get; set; }

        public string FBOSecondLegalRepresentativeNationality { get; set; }

        public string FBOSecondLegalRepresentativePostcodeAndTownOrCity { get; set; }

        public string FBOSecondLegalRepresentativeShareholding { get; set; }

        public string FBOSecondLegalRepresentativeStreetNameAndNumber { get; set; }

        public string FBOSecondLegalRepresentativeSurname { get; set; }

        public string FBOTINOne { get; set; }

        public string FBOTINOneCountry { get; set; }

        public string FBOTINOneReason { get; set; }

        public string FBOTINOneReasonExplanation { get; set; }

        public string FBOThirdLegalRepresentativeCountry { get; set; }

        public DateTime FBOThirdLegalRepresentativeDateOfBirth { get; set; }

        public string FBOThirdLegalRepresentativeFirstName { get; set; }

        public string FBOThirdLegalRepresentativeNationality { get; set; }

        public string FBOThirdLegalRepresentativePostcodeAndTownOrCity { get; set; }

        public string FBOThirdLegalRepresentativeShareholding { get; set; }

        public string FBOThirdLegalRepresentativeStreetNameAndNumber { get; set; }

        public string FBOThirdLegalRepresentativeSurname { get; set; }

        public string FBOTitle { get; set; }

        public string FrthBOAddForthLegalRepresentative { get; set; }

        public string FrthBOAddSecondLegalRepresentative { get; set; }

        public string FrthBOAddThirdLegalRepresentative { get; set; }

        public string FrthBOFirstLegalRepresentativeCountry { get; set; }

        public DateTime FrthBOFirstLegalRepresentativeDateOfBirth { get; set; }

        public string FrthBOFirstLegalRepresentativeFirstName { get; set; }

        public string FrthBOFirstLegalRepresentativeNationality { get; set; }

        public string FrthBOFirstLegalRepresentativePostcodeAndTownOrCity { get; set; }

        public string FrthBOFirstLegalRepresentativeShareholding { get; set; }

        public string FrthBOFirstLegalRepresentativeStreetNameAndNumber { get; set; }

        public string FrthBOFirstLegalRepresentativeSurname { get; set; }

        public string FrthBOForthLegalRepresentativeCountry { get; set; }

        public DateTime FrthBOForthLegalRepresentativeDateOfBirth { get; set; }

        public string FrthBOForthLegalRepresentativeFirstName { get; set; }

        public string FrthBOForthLegalRepresentativeNationality { get; set; }

        public string FrthBOForthLegalRepresentativePostcodeAndTownOrCity { get; set; }

        public string FrthBOForthLegalRepresentativeShareholding { get; set; }

        public string FrthBOForthLegalRepresentativeStreetNameAndNumber { get; set; }

        public string FrthBOForthLegalRepresentativeSurname { get; set; }

        public string FrthBOOtherBirthPlace { get; set; }

        public string FrthBOOtherCountry { get; set; }

        public DateTime FrthBOOtherDateOfBirth { get; set; }

        public string FrthBOOtherFirstName { get; set; }

        public string FrthBOOtherNationality { get; set; }

        public string FrthBOOtherOccupation { get; set; }

        public string FrthBOOtherPassportNumber { get; set; }

        public string FrthBOOtherPostcode { get; set; }

        public string FrthBOOtherStreet { get; set; }

        public string FrthBOOtherSurname { get; set; }

        public string FrthBOOtherTitle { get; set; }

        public string FrthBORelationshipToThePolicyholder { get; set; }

        public string FrthBOSecondLegalRepresentativeCountry { get; set; }

        public DateTime FrthBOSecondLegalRepresentativeDateOfBirth { get; set; }

        public string FrthBOSecondLegalRepresentativeFirstName { get; set; }

        public string FrthBOSecondLegalRepresentativeNationality { get; set; }

        public string FrthBOSecondLegalRepresentativePostcodeAndTownOrCity { get; set; }

        public string FrthBOSecondLegalRepresentativeShareholding { get; set; }

        public string FrthBOSecondLegalRepresentativeStreetNameAndNumber { get; set; }

        public string FrthBOSecondLegalRepresentativeSurname { get; set; }

        public string FrthBOTINOne { get; set; }

        public string FrthBOTINOneCountry { get; set; }

        public string FrthBOTINOneReason { get; set; }

        public string FrthBOTINOneReasonExplanation { get; set; }

        public string FrthBOThirdLegalRepresentativeCountry { get; set; }

        public DateTime FrthBOThirdLegalRepresentativeDateOfBirth { get; set; }

        public string FrthBOThirdLegalRepresentativeFirstName { get; set; }

        public string FrthBOThirdLegalRepresentativeNationality { get; set; }

        public string FrthBOThirdLegalRepresentativePostcodeAndTownOrCity { get; set; }

        public string FrthBOThirdLegalRepresentativeShareholding { get; set; }

        public string FrthBOThirdLegalRepresentativeStreetNameAndNumber { get; set; }

        public string FrthBOThirdLegalRepresentativeSurname { get; set; }

        public string FrthBOTitle { get; set; }

        public bool IsFBOOtherFirstNameApplicable { get; set; }

        public bool IsFrthBOOtherFirstNameApplicable { get; set; }

        public bool IsSBOOtherFirstNameApplicable { get; set; }

        public bool IsTBOOtherFirstNameApplicable { get; set; }

        public string SBOAddForthLegalRepresentative { get; set; }

        public string SBOAddSecondLegalRepresentative { get; set; }

        public string SBOAddThirdLegalRepresentative { get; set; }

        public string SBOFirstLegalRepresentativeCountry { get; set; }

        public DateTime SBOFirstLegalRepresentativeDateOfBirth { get; set; }

        public string SBOFirstLegalRepresentativeFirstName { get; set; }

        public string SBOFirstLegalRepresentativeNationality { get; set; }

        public string SBOFirstLegalRepresentativePostcodeAndTownOrCity { get; set; }

        public string SBOFirstLegalRepresentativeShareholding { get; set; }

        public string SBOFirstLegalRepresentativeStreetNameAndNumber { get; set; }

        public string SBOFirstLegalRepresentativeSurname { get; set; }

        public string SBOForthLegalRepresentativeCountry { get; set; }

        public DateTime SBOForthLegalRepresentativeDateOfBirth { get; set; }

        public string SBOForthLegalRepresentativeFirstName { get; set; }

        public string SBOForthLegalRepresentativeNationality { get; set; }

        public string SBOForthLegalRepresentativePostcodeAndTownOrCity { get; set; }

        public string SBOForthLegalRepresentativeShareholding { get; set; }

        public string SBOForthLegalRepresentativeStreetNameAndNumber { get; set; }

        public string SBOForthLegalRepresentativeSurname { get; set; }

        public string SBOOtherBirthPlace { get; set; }

        public string SBOOtherCountry { get; set; }

        public DateTime SBOOtherDateOfBirth { get; set; }

        public string SBOOtherFirstName { get; set; }

        public string SBOOtherNationality { get; set; }

        public string SBOOtherOccupation { get; set; }

        public string SBOOtherPassportNumber { get; set; }

        public string SBOOtherPostcode { get; set; }

        public string SBOOtherStreet { get; set; }

        public string SBOOtherSurname { get; set; }

        public string SBOOtherTitle { get; set; }

        public string SBORelationshipToThePolicyholder { get; set; }

        public string SBOSecondLegalRepresentativeCountry { get; set; }

        public DateTime SBOSecondLegalRepresentativeDateOfBirth { get; set; }

        public string SBOSecondLegalRepresentativeFirstName { get; set; }

        public string SBOSecondLegalRepresentativeNationality { get; set; }

        public string SBOSecondLegalRepresentativePostcodeAndTownOrCity { get; set; }

        public string SBOSecondLegalRepresentativeShareholding { get; set; }

        public string SBOSecondLegalRepresentativeStreetNameAndNumber { get; set; }

        public string SBOSecondLegalRepresentativeSurname { get; set; }

        public string SBOTINOne { get; set; }

        public string SBOTINOneCountry { get; set; }

        public string SBOTINOneReason { get; set; }

        public string SBOTINOneReasonExplanation { get; set; }

        public string SBOThirdLegalRepresentativeCountry { get; set; }

        public DateTime SBOThirdLegalRepresentativeDateOfBirth { get; set; }

        public string SBOThirdLegalRepresentativeFirstName { get; set; }

        public string SBOThirdLegalRepresentativeNationality { get; set; }

        public string SBOThirdLegalRepresentativePostcodeAndTownOrCity { get; set; }

        public string SBOThirdLegalRepresentativeShareholding { get; set; }

        public string SBOThirdLegalRepresentativeStreetNameAndNumber { get; set; }

        public string SBOThirdLegalRepresentativeSurname { get; set; }

        public string SBOTitle { get; set; }

        public string TBOAddForthLegalRepresentative { get; set; }

        public string TBOAddSecondLegalRepresentative { get; set; }

        public string TBOAddThirdLegalRepresentative { get; set; }

        public string TBOFirstLegalRepresentativeCountry { get; set; }

        public DateTime TBOFirstLegalRepresentativeDateOfBirth { get; set; }

        public string TBOFirstLegalRepresentativeFirstName { get; set; }

        public string TBOFirstLegalRepresentativeNationality { get; set; }

        public string TBOFirstLegalRepresentativePostcodeAndTownOrCity { get; set; }

        public string TBOFirstLegalRepresentativeShareholding { get; set; }

        public string TBOFirstLegalRepresentativeStreetNameAndNumber { get; set; }

        public string TBOFirstLegalRepresentativeSurname { get; set; }

        public string TBOForthLegalRepresentativeCountry { get; set; }

        public DateTime TBOForthLegalRepresentativeDateOfBirth { get; set; }

        public string TBOForthLegalRepresentativeFirstName { get; set; }

        public string TBOForthLegalRepresentativeNationality { get; set; }

        public string TBOForthLegalRepresentativePostcodeAndTownOrCity { get; set; }

        public string TBOForthLegalRepresentativeShareholding { get; set; }

        public string TBOForthLegalRepresentativeStreetNameAndNumber { get; set; }

        public string TBOForthLegalRepresentativeSurname { get; set; }

        public string TBOOtherBirthPlace { get; set; }

        public string TBOOtherCountry { get; set; }

        public DateTime TBOOtherDateOfBirth { get; set; }

        public string TBOOtherFirstName { get; set; }

        public string TBOOtherNationality { get; set; }

        public string TBOOtherOccupation { get; set; }

        public string TBOOtherPassportNumber { get; set; }

        public string TBOOtherPostcode { get; set; }

        public string TBOOtherStreet { get; set; }

        public string TBOOtherSurname { get; set; }

        public string TBOOtherTitle { get; set; }

        public string TBORelationshipToThePolicyholder { get; set; }

        public string TBOSecondLegalRepresentativeCountry { get; set; }

        public DateTime TBOSecondLegalRepresentativeDateOfBirth { get; set; }

        public string TBOSecondLegalRepresentativeFirstName { get; set; }

        public string TBOSecondLegalRepresentativeNationality { get; set; }

        public string TBOSecondLegalRepresentativePostcodeAndTownOrCity { get; set; }

        public string TBOSecondLegalRepresentativeShareholding { get; set; }

        public string TBOSecondLegalRepresentativeStreetNameAndNumber { get; set; }

        public string TBOSecondLegalRepresentativeSurname { get; set; }

        public string TBOTINOne { get; set; }

        public string TBOTINOneCountry { get; set; }

        public string TBOTINOneReason { get; set; }

        public string TBOTINOneReasonExplanation { get; set; }

        public string TBOThirdLegalRepresentativeCountry { get; set; }

        public DateTime TBOThirdLegalRepresentativeDateOfBirth { get; set; }

        public string TBOThirdLegalRepresentativeFirstName { get; set; }

        public string TBOThirdLegalRepresentativeNationality { get; set; }

        public string TBOThirdLegalRepresentativePostcodeAndTownOrCity { get; set; }

        public string TBOThirdLegalRepresentativeShareholding { get; set; }

        public string TBOThirdLegalRepresentativeStreetNameAndNumber { get; set; }

        public string TBOThirdLegalRepresentativeSurname { get; set; }

        public string TBOTitle { get; set; }
    }

    public class AppProcessBeneficiaryClauseActivity : EntityBase
    {
        public string BCAddAnotherBeneficiary { get; set; }

        public string BCAddAnotherBeneficiary2nd { get; set; }

        public string BCAddAnotherBeneficiary3rd { get; set; }

        public string BCCountry { get; set; }

        public string BCCountry2nd { get; set; }

        public string BCCountry3rd { get; set; }

        public string BCCountry4th { get; set; }

        public string BCFirstBeneficiaryBirthOrIncorporationDate { get; set; }

        public string BCFirstBeneficiaryBirthOrIncorporationDate2nd { get; set; }

        public string BCFirstBeneficiaryBirthOrIncorporationDate3rd { get; set; }

        public string BCFirstBeneficiaryBirthOrIncorporationDate4th { get; set; }

        public string BCFirstBeneficiaryBirthPlace { get; set; }

        public string BCFirstBeneficiaryBirthPlace2nd { get; set; }

        public string BCFirstBeneficiaryBirthPlace3rd { get; set; }

        public string BCFirstBeneficiaryBirthPlace4th { get; set; }

        public string BCFirstBeneficiaryFirstName { get; set; }

        public string BCFirstBeneficiaryFirstName2nd { get; set; }

        public string BCFirstBeneficiaryFirstName3rd { get; set; }

        public string BCFirstBeneficiaryFirstName4th { get; set; }

        public string BCFirstBeneficiaryNameOrCorporateName { get; set; }

        public string BCFirstBeneficiaryNameOrCorporateName2nd { get; set; }

        public string BCFirstBeneficiaryNameOrCorporateName3rd { get; set; }

        public string BCFirstBeneficiaryNameOrCorporateName4th { get; set; }

        public string BCFirstBeneficiaryPercentage { get; set; }

        public string BCFirstBeneficiaryPercentage2nd { get; set; }

        public string BCFirstBeneficiaryPercentage3rd { get; set; }

        public string BCFirstBeneficiaryPercentage4th { get; set; }

        public string BCFirstBeneficiaryPostcodeAndTownOrCity { get; set; }

        public string BCFirstBeneficiaryPostcodeAndTownOrCity2nd { get; set; }

        public string BCFirstBeneficiaryPostcodeAndTownOrCity3rd { get; set; }

        public string BCFirstBeneficiaryPostcodeAndTownOrCity4th { get; set; }

        public string BCFirstBeneficiaryRank { get; set; }

        public string BCFirstBeneficiaryRank2nd { get; set; }

        public string BCFirstBeneficiaryRank3rd { get; set; }

        public string BCFirstBeneficiaryRank4th { get; set; }

        public string BCFirstBeneficiaryRelationToPolicyholder { get; set; }

        public string BCFirstBeneficiaryRelationToPolicyholder2nd { get; set; }

        public string BCFirstBeneficiaryRelationToPolicyholder3rd { get; set; }

        public string BCFirstBeneficiaryRelationToPolicyholder4th { get; set; }

        public string BCFirstBeneficiaryStreetNameAndNumber { get; set; }

        public string BCFirstBeneficiaryStreetNameAndNumber2nd { get; set; }

        public string BCFirstBeneficiaryStreetNameAndNumber3rd { get; set; }

        public string BCFirstBeneficiaryStreetNameAndNumber4th { get; set; }

        public string BCFirstBeneficiarySubsidiaryBeneficiary { get; set; }

        public string BCFirstBeneficiarySubsidiaryBeneficiary2nd { get; set; }

        public string BCFirstBeneficiarySubsidiaryBeneficiary3rd { get; set; }

        public string BCFirstBeneficiarySubsidiaryBeneficiary4th { get; set; }

        public string BCLoadNameAndAddress { get; set; }

        public bool BCProfessionalOrigin { get; set; }

        public string BCPurposeOfTheLoan { get; set; }

        public string BCRelation { get; set; }

        public string BCRelation2nd { get; set; }

        public string BCRelation3rd { get; set; }

        public string BCRelation4th { get; set; }

        public bool BCSpecificBeneficiary { get; set; }
    }

    public class AppProcessBeneficiaryClauseLux : EntityBase
    {
        public string BCAddAnotherBeneficiary { get; set; }

        public string BCAddAnotherBeneficiary2nd { get; set; }

        public string BCAddAnotherBeneficiary3rd { get; set; }

        public string BCCountry { get; set; }

        public string BCCountry2nd { get; set; }

        public string BCCountry3rd { get; set; }

        public string BCCountry4th { get; set; }

        public DateTime BCFirstBeneficiaryBirthOrIncorporationDate { get; set; }

        public DateTime BCFirstBeneficiaryBirthOrIncorporationDate2nd { get; set; }

        public DateTime BCFirstBeneficiaryBirthOrIncorporationDate3rd { get; set; }

        public DateTime BCFirstBeneficiaryBirthOrIncorporationDate4th { get; set; }

        public string BCFirstBeneficiaryBirthPlace { get; set; }

        public string BCFirstBeneficiaryBirthPlace2nd { get; set; }

        public string BCFirstBeneficiaryBirthPlace3rd { get; set; }

        public string BCFirstBeneficiaryBirthPlace4th { get; set; }

        public string BCFirstBeneficiaryFirstName { get; set; }

        public string BCFirstBeneficiaryFirstName2nd { get; set; }

        public string BCFirstBeneficiaryFirstName3rd { get; set; }

        public string BCFirstBeneficiaryFirstName4th { get; set; }

        public string BCFirstBeneficiaryNameOrCorporateName { get; set; }

        public string BCFirstBeneficiaryNameOrCorporateName2nd { get; set; }

        public string BCFirstBeneficiaryNameOrCorporateName3rd { get; set; }

        public string BCFirstBeneficiaryNameOrCorporateName4th { get; set; }

        public string BCFirstBeneficiaryPercentage { get; set; }

        public string BCFirstBeneficiaryPercentage2nd { get; set; }

        public string BCFirstBeneficiaryPercentage3rd { get; set; }

        public string BCFirstBeneficiaryPercentage4th { get; set; }

        public string BCFirstBeneficiaryPostcodeAndTownOrCity { get; set; }

        public string BCFirstBeneficiaryPostcodeAndTownOrCity2nd { get; set; }

        public string BCFirstBeneficiaryPostcodeAndTownOrCity3rd { get; set; }

        public string BCFirstBeneficiaryPostcodeAndTownOrCity4th { get; set; }

        public string BCFirstBeneficiaryRank { get; set; }

        public string BCFirstBeneficiaryRank2nd { get; set; }

        public string BCFirstBeneficiaryRank3rd { get; set; }

        public string BCFirstBeneficiaryRank4th { get; set; }

        public string BCFirstBeneficiaryRelationToPolicyholder { get; set; }

        public string BCFirstBeneficiaryRelationToPolicyholder2nd { get; set; }

        public string BCFirstBeneficiaryRelationToPolicyholder3rd { get; set; }

        public string BCFirstBeneficiaryRelationToPolicyholder4th { get; set; }

        public string BCFirstBeneficiarySalutation { get; set; }

        public string BCFirstBeneficiarySalutation2nd { get; set; }

        public string BCFirstBeneficiarySalutation3rd { get; set; }

        public string BCFirstBeneficiarySalutation4th { get; set; }

        public string BCFirstBeneficiaryStreetNameAndNumber { get; set; }

        public string BCFirstBeneficiaryStreetNameAndNumber2nd { get; set; }

        public string BCFirstBeneficiaryStreetNameAndNumber3rd { get; set; }

        public string BCFirstBeneficiaryStreetNameAndNumber4th { get; set; }

        public string BCFirstBeneficiarySubsidiaryBeneficiary { get; set; }

        public string BCFirstBeneficiarySubsidiaryBeneficiary2nd { get; set; }

        public string BCFirstBeneficiarySubsidiaryBeneficiary3rd { get; set; }

        public string BCFirstBeneficiarySubsidiaryBeneficiary4th { get; set; }

        public string BCLoadNameAndAddress { get; set; }

        public string BCOtherCountry { get; set; }

        public string BCOtherCountry2nd { get; set; }

        public string BCOtherCountry3rd { get; set; }

        public string BCOtherCountry4th { get; set; }

        public bool BCProfessionalOrigin { get; set; }

        public string BCPurposeOfTheLoan { get; set; }

        public string BCRelation { get; set; }

        public string BCRelation2nd { get; set; }

        public string BCRelation3rd { get; set; }

        public string BCRelation4th { get; set; }

        public bool BCSubscriptionGuarantees { get; set; }
    }

    public class AppProcessChargesActivity : EntityBase
    {
        public string PCAllInFee { get; set; }

        public string PCBondMaxPercentage { get; set; }

        public string PCBondMinPercentage { get; set; }

        public string PCBondsFundMaxPercentage { get; set; }

        public string PCBondsFundMinPercentage { get; set; }

        public string PCCashMaxPercentage { get; set; }

        public string PCCashMinPercentage { get; set; }

        public string PCCommodityFundMaxPercentage { get; set; }

        public string PCCommodityFundMinPercentage { get; set; }

        public string PCCustodyChargePercentage { get; set; }

        public string PCEquitiesMaxPercentage { get; set; }

        public string PCEquitiesMinPercentage { get; set; }

        public string PCEquityFundMaxPercentage { get; set; }

        public string PCEquityFundMinPercentage { get; set; }

        public string PCFinancialManagementChargePercentage { get; set; }

        public string PCFirstISINName { get; set; }

        public string PCFirstISINNumber { get; set; }

        public string PCFirstISINPercentage { get; set; }

        public string PCHedgeFundMaxPercentage { get; set; }

        public string PCHedgeFundMinPercentage { get; set; }

        public string PCMoneyMarketFundMaxPercentage { get; set; }

        public string PCMoneyMarketFundMinPercentage { get; set; }

        public string PCPrivateEquityFundMaxPercentage { get; set; }

        public string PCPrivateEquityFundMinPercentage { get; set; }

        public string PCRealStateFundMaxPercentage { get; set; }

        public string PCRealStateFundMinPercentage { get; set; }

        public string PCSpecificInstruction { get; set; }

        public string PCother { get; set; }
    }

    public class AppProcessChargesLux : EntityBase
    {
        public string AddAnotherDedicatedFund { get; set; }

        public string PCAllInFee { get; set; }

        public string PCBondMaxPercentage { get; set; }

        public string PCBondMinPercentage { get; set; }

        public string PCBondsFundMaxPercentage { get; set; }

        public string PCBondsFundMinPercentage { get; set; }

        public string PCCashMaxPercentage { get; set; }

        public string PCCashMinPercentage { get; set; }

        public string PCCommodityFundMaxPercentage { get; set; }

        public string PCCommodityFundMinPercentage { get; set; }

        public string PCCustodyChargePercentage { get; set; }

        public string PCDoesTheInvestment { get; set; }

        public string PCEquitiesMaxPercentage { get; set; }

        public string PCEquitiesMinPercentage { get; set; }

        public string PCEquityFundMaxPercentage { get; set; }

        public string PCEquityFundMinPercentage { get; set; }

        public string PCFinancialManagementChargePercentage { get; set; }

        public string PCFirstISINNumberAddAnother { get; set; }

        public string PCFirstISINNumberAddAnother2 { get; set; }

        public string PCHedgeFundMaxPercentage { get; set; }

        public string PCHedgeFundMinPercentage { get; set; }

        public string PCMoneyMarketFundMaxPercentage { get; set; }

        public string PCMoneyMarketFundMinPercentage { get; set; }

        public string PCPrivateEquityFundMaxPercentage { get; set; }

        public string PCPrivateEquityFundMinPercentage { get; set; }

        public string PCRealStateFundMaxPercentage { get; set; }

        public string PCRealStateFundMinPercentage { get; set; }

        public string PCSpecificInstruction { get; set; }

        public string PCcurrencyType { get; set; }

        public string PCother { get; set; }
    }

    public class AppProcessChoiceActivity : EntityBase
    {
        public string PChoiceAlternativeFundValue1 { get; set; }

        public string PChoiceAlternativeFundValue2 { get; set; }

        public string PChoiceBondsFundValue1 { get; set; }

        public string PChoiceBondsFundValue10 { get; set; }

        public string PChoiceBondsFundValue11 { get; set; }

        public string PChoiceBondsFundValue12 { get; set; }

        public string PChoiceBondsFundValue2 { get; set; }

        public string PChoiceBondsFundValue3 { get; set; }

        public string PChoiceBondsFundValue4 { get; set; }

        public string PChoiceBondsFundValue5 { get; set; }

        public string PChoiceBondsFundValue6 { get; set; }

        public string PChoiceBondsFundValue7 { get; set; }

        public string PChoiceBondsFundValue8 { get; set; }

        public string PChoiceBondsFundValue9 { get; set; }

        public string PChoiceDiversifiedFundValue1 { get; set; }

        public string PChoiceDiversifiedFundValue10 { get; set; }

        public string PChoiceDiversifiedFundValue11 { get; set; }

        public string PChoiceDiversifiedFundValue12 { get; set; }

        public string PChoiceDiversifiedFundValue13 { get; set; }

        public string PChoiceDiversifiedFundValue2 { get; set; }

        public string PChoiceDiversifiedFundValue3 { get; set; }

        public string PChoiceDiversifiedFundValue4 { get; set; }

        public string PChoiceDiversifiedFundValue5 { get; set; }

        public string PChoiceDiversifiedFundValue6 { get; set; }

        public string PChoiceDiversifiedFundValue7 { get; set; }

        public string PChoiceDiversifiedFundValue8 { get; set; }

        public string PChoiceDiversifiedFundValue9 { get; set; }

        public string PChoiceEquitiesFundValue1 { get; set; }

        public string PChoiceEquitiesFundValue10 { get; set; }

        public string PChoiceEquitiesFundValue11 { get; set; }

        public string PChoiceEquitiesFundValue12 { get; set; }

        public string PChoiceEquitiesFundValue13 { get; set; }

        public string PChoiceEquitiesFundValue14 { get; set; }

        public string PChoiceEquitiesFundValue15 { get; set; }

        public string PChoiceEquitiesFundValue16 { get; set; }

        public string PChoiceEquitiesFundValue17 { get; set; }

        public string PChoiceEquitiesFundValue18 { get; set; }

        public string PChoiceEquitiesFundValue19 { get; set; }

        public string PChoiceEquitiesFundValue2 { get; set; }

        public string PChoiceEquitiesFundValue20 { get; set; }

        public string PChoiceEquitiesFundValue21 { get; set; }

        public string PChoiceEquitiesFundValue22 { get; set; }

        public string PChoiceEquitiesFundValue23 { get; set; }

        public string PChoiceEquitiesFundValue3 { get; set; }

        public string PChoiceEquitiesFundValue4 { get; set; }

        public string PChoiceEquitiesFundValue5 { get; set; }

        public string PChoiceEquitiesFundValue6 { get; set; }

        public string PChoiceEquitiesFundValue7 { get; set; }

        public string PChoiceEquitiesFundValue8 { get; set; }

        public string PChoiceEquitiesFundValue9 { get; set; }

        public string PChoiceInternalCollectiveFundsValue1 { get; set; }

        public string PChoiceInternalCollectiveFundsValue10 { get; set; }

        public string PChoiceInternalCollectiveFundsValue11 { get; set; }

        public string PChoiceInternalCollectiveFundsValue12 { get; set; }

        public string PChoiceInternalCollectiveFundsValue13 { get; set; }

        public string PChoiceInternalCollectiveFundsValue14 { get; set; }

        public string PChoiceInternalCollectiveFundsValue15 { get; set; }

        public string PChoiceInternalCollectiveFundsValue16 { get; set; }

        public string PChoiceInternalCollectiveFundsValue17 { get; set; }

        public string PChoiceInternalCollectiveFundsValue18 { get; set; }

        public string PChoiceInternalCollectiveFundsValue19 { get; set; }

        public string PChoiceInternalCollectiveFundsValue2 { get; set; }

        public string PChoiceInternalCollectiveFundsValue20 { get; set; }

        public string PChoiceInternalCollectiveFundsValue21 { get; set; }

        public string PChoiceInternalCollectiveFundsValue22 { get; set; }

        public string PChoiceInternalCollectiveFundsValue23 { get; set; }

        public string PChoiceInternalCollectiveFundsValue24 { get; set; }

        public string PChoiceInternalCollectiveFundsValue25 { get; set; }

        public string PChoiceInternalCollectiveFundsValue26 { get; set; }

        public string PChoiceInternalCollectiveFundsValue27 { get; set; }

        public string PChoiceInternalCollectiveFundsValue28 { get; set; }

        public string PChoiceInternalCollectiveFundsValue29 { get; set; }

        public string PChoiceInternalCollectiveFundsValue3 { get; set; }

        public string PChoiceInternalCollectiveFundsValue30 { get; set; }

        public string PChoiceInternalCollectiveFundsValue4 { get; set; }

        public string PChoiceInternalCollectiveFundsValue5 { get; set; }

        public string PChoiceInternalCollectiveFundsValue6 { get; set; }

        public string PChoiceInternalCollectiveFundsValue7 { get; set; }

        public string PChoiceInternalCollectiveFundsValue8 { get; set; }

        public string PChoiceInternalCollectiveFundsValue9 { get; set; }

        public string PChoiceMonetaryFundValue1 { get; set; }

        public string PChoiceMonetaryFundValue2 { get; set; }

        public string PChoiceMonetaryFundValue3 { get; set; }

        public string PChoiceTheChosenInvestmentStrategy { get; set; }
    }

    public class AppProcessChoiceLux : EntityBase
    {
        public bool COFIsAlternative { get; set; }

        public bool COFIsBonds { get; set; }

        public bool COFIsDiversified { get; set; }

        public bool COFIsEquities { get; set; }

        public bool COFIsExternal { get; set; }

        public bool COFIsInternal { get; set; }

        public bool COFIsMonetary { get; set; }

        public bool EquitiesBric { get; set; }

        public bool EquitiesBricFund1 { get; set; }

        public bool EquitiesBricFund2 { get; set; }

        public string EquitiesBricFundValue1 { get; set; }

        public string EquitiesBricFundValue2 { get; set; }

        public bool EquitiesCommodities { get; set; }

        public bool EquitiesCommoditiesFund1 { get; set; }

        public bool EquitiesCommoditiesFund2 { get; set; }

        public bool EquitiesCommoditiesFund3 { get; set; }

        public bool EquitiesCommoditiesFund4 { get; set; }

        public string EquitiesCommoditiesFundValue1 { get; set; }

        public string EquitiesCommoditiesFundValue2 { get; set; }

        public string EquitiesCommoditiesFundValue3 { get; set; }

        public string EquitiesCommoditiesFundValue4 { get; set; }

        public bool EquitiesEmergingEurope { get; set; }

        public bool EquitiesEmergingEuropeFund1 { get; set; }

        public bool EquitiesEmergingEuropeFund2 { get; set; }

        public string EquitiesEmergingEuropeFundValue1 { get; set; }

        public string EquitiesEmergingEuropeFundValue2 { get; set; }

        public bool EquitiesEmergingGlobal { get; set; }

        public bool EquitiesEmergingGlobalFund1 { get; set; }

        public bool EquitiesEmergingGlobalFund2 { get; set; }

        public bool EquitiesEmergingGlobalFund3 { get; set; }

        public bool EquitiesEmergingGlobalFund4 { get; set; }

        public bool EquitiesEmergingGlobalFund5 { get; set; }

        public bool EquitiesEmergingGlobalFund6 { get; set; }

        public string EquitiesEmergingGlobalFundValue1 { get; set; }

        public string EquitiesEmergingGlobalFundValue2 { get; set; }

        public string EquitiesEmergingGlobalFundValue3 { get; set; }

        public string EquitiesEmergingGlobalFundValue4 { get; set; }

        public string EquitiesEmergingGlobalFundValue5 { get; set; }

        public string EquitiesEmergingGlobalFundValue6 { get; set; }

        public bool EquitiesEnergy { get; set; }

        public bool EquitiesEnergyFund1 { get; set; }

        public bool EquitiesEnergyFund2 { get; set; }

        public bool EquitiesEnergyFund3 { get; set; }

        public bool EquitiesEnergyFund4 { get; set; }

        public string EquitiesEnergyFundValue1 { get; set; }

        public string EquitiesEnergyFundValue2 { get; set; }

        public string EquitiesEnergyFundValue3 { get; set; }

        public string EquitiesEnergyFundValue4 { get; set; }

        public bool EquitiesEurope { get; set; }

        public bool EquitiesEuropeFund1 { get; set; }

        public bool EquitiesEuropeFund10 { get; set; }

        public bool EquitiesEuropeFund11 { get; set; }

        public bool EquitiesEuropeFund12 { get; set; }

        public bool EquitiesEuropeFund13 { get; set; }

        public bool EquitiesEuropeFund14 { get; set; }

        public bool EquitiesEuropeFund15 { get; set; }

        public bool EquitiesEuropeFund2 { get; set; }

        public bool EquitiesEuropeFund3 { get; set; }

        public bool EquitiesEuropeFund4 { get; set; }

        public bool EquitiesEuropeFund5 { get; set; }

        public bool EquitiesEuropeFund6 { get; set; }

        public bool EquitiesEuropeFund7 { get; set; }

        public bool EquitiesEuropeFund8 { get; set; }

        public bool EquitiesEuropeFund9 { get; set; }

        public string EquitiesEuropeFundValue1 { get; set; }

        public string EquitiesEuropeFundValue10 { get; set; }

        public string EquitiesEuropeFundValue11 { get; set; }

        public string EquitiesEuropeFundValue12 { get; set; }

        public string EquitiesEuropeFundValue13 { get; set; }

        public string EquitiesEuropeFundValue14 { get; set; }

        public string EquitiesEuropeFundValue15 { get; set; }

        public string EquitiesEuropeFundValue2 { get; set; }

        public string EquitiesEuropeFundValue3 { get; set; }

        public string EquitiesEuropeFundValue4 { get; set; }

        public string EquitiesEuropeFundValue5 { get; set; }

        public string EquitiesEuropeFundValue6 { get; set; }

        public string EquitiesEuropeFundValue7 { get; set; }

        public string EquitiesEuropeFundValue8 { get; set; }

        public string EquitiesEuropeFundValue9 { get; set; }

        public bool EquitiesGlobal { get; set; }

        public bool EquitiesGlobalFund1 { get; set; }

        public bool EquitiesGlobalFund10 { get; set; }

        public bool EquitiesGlobalFund11 { get; set; }

        public bool EquitiesGlobalFund12 { get; set; }

        public bool EquitiesGlobalFund2 { get; set; }

        public bool EquitiesGlobalFund3 { get; set; }

        public bool EquitiesGlobalFund4 { get; set; }

        public bool EquitiesGlobalFund5 { get; set; }

        public bool EquitiesGlobalFund6 { get; set; }

        public bool EquitiesGlobalFund7 { get; set; }

        public bool EquitiesGlobalFund8 { get; set; }

        public bool EquitiesGlobalFund9 { get; set; }

        public string EquitiesGlobalFundValue1 { get; set; }

        public string EquitiesGlobalFundValue10 { get; set; }

        public string EquitiesGlobalFundValue11 { get; set; }

        public string EquitiesGlobalFundValue12 { get; set; }

        public string EquitiesGlobalFundValue2 { get; set; }

        public string EquitiesGlobalFundValue3 { get; set; }

        public string EquitiesGlobalFundValue4 { get; set; }

        public string EquitiesGlobalFundValue5 { get; set; }

        public string EquitiesGlobalFundValue6 { get; set; }

        public string EquitiesGlobalFundValue7 { get; set; }

        public string EquitiesGlobalFundValue8 { get; set; }

        public string EquitiesGlobalFundValue9 { get; set; }

        public bool EquitiesHealth { get; set; }

        public bool EquitiesHealthFund1 { get; set; }

        public bool EquitiesHealthFund2 { get; set; }

        public bool EquitiesHealthFund3 { get; set; }

        public string EquitiesHealthFundValue1 { get; set; }

        public string EquitiesHealthFundValue2 { get; set; }

        public string EquitiesHealthFundValue3 { get; set; }

        public bool EquitiesHongKongChina { get; set; }

        public bool EquitiesHongKongChinaFund1 { get; set; }

        public bool EquitiesHongKongChinaFund2 { get; set; }

        public string EquitiesHongKongChinaFundValue1 { get; set; }

        public string EquitiesHongKongChinaFundValue2 { get; set; }

        public bool EquitiesIndia { get; set; }

        public bool EquitiesIndiaFund1 { get; set; }

        public string EquitiesIndiaFundValue1 { get; set; }

        public bool EquitiesJapan { get; set; }

        public bool EquitiesJapanFund1 { get; set; }

        public bool EquitiesJapanFund2 { get; set; }

        public bool EquitiesJapanFund3 { get; set; }

        public bool EquitiesJapanFund4 { get; set; }

        public bool EquitiesJapanFund5 { get; set; }

        public bool EquitiesJapanFund6 { get; set; }

        public string EquitiesJapanFundValue1 { get; set; }

        public string EquitiesJapanFundValue2 { get; set; }

        public string EquitiesJapanFundValue3 { get; set; }

        public string EquitiesJapanFundValue4 { get; set; }

        public string EquitiesJapanFundValue5 { get; set; }

        public string EquitiesJapanFundValue6 { get; set; }

        public bool EquitiesNorthAmerica { get; set; }

        public bool EquitiesNorthAmericaFund1 { get; set; }

        public bool EquitiesNorthAmericaFund2 { get; set; }

        public bool EquitiesNorthAmericaFund3 { get; set; }

        public bool EquitiesNorthAmericaFund4 { get; set; }

        public bool EquitiesNorthAmericaFund5 { get; set; }

        public bool EquitiesNorthAmericaFund6 { get; set; }

        public string EquitiesNorthAmericaFundValue1 { get; set; }

        public string EquitiesNorthAmericaFundValue2 { get; set; }

        public string EquitiesNorthAmericaFundValue3 { get; set; }

        public string EquitiesNorthAmericaFundValue4 { get; set; }

        public string EquitiesNorthAmericaFundValue5 { get; set; }

        public string EquitiesNorthAmericaFundValue6 { get; set; }

        public bool EquitiesPacific { get; set; }

        public bool EquitiesPacificFund1 { get; set; }

        public bool EquitiesPacificFund2 { get; set; }

        public bool EquitiesPacificFund3 { get; set; }

        public bool EquitiesPacificFund4 { get; set; }

        public bool EquitiesPacificFund5 { get; set; }

        public bool EquitiesPacificFund6 { get; set; }

        public bool EquitiesPacificFund7 { get; set; }

        public string EquitiesPacificFundValue1 { get; set; }

        public string EquitiesPacificFundValue2 { get; set; }

        public string EquitiesPacificFundValue3 { get; set; }

        public string EquitiesPacificFundValue4 { get; set; }

        public string EquitiesPacificFundValue5 { get; set; }

        public string EquitiesPacificFundValue6 { get; set; }

        public string EquitiesPacificFundValue7 { get; set; }

        public bool EquitiesRussia { get; set; }

        public bool EquitiesRussiaFund1 { get; set; }

        public bool EquitiesRussiaFund2 { get; set; }

        public string EquitiesRussiaFundValue1 { get; set; }

        public string EquitiesRussiaFundValue2 { get; set; }

        public bool EquitiesTechnology { get; set; }

        public bool EquitiesTechnologyFund1 { get; set; }

        public bool EquitiesTechnologyFund10 { get; set; }

        public bool EquitiesTechnologyFund11 { get; set; }

        public bool EquitiesTechnologyFund12 { get; set; }

        public bool EquitiesTechnologyFund13 { get; set; }

        public bool EquitiesTechnologyFund14 { get; set; }

        public bool EquitiesTechnologyFund15 { get; set; }

        public bool EquitiesTechnologyFund16 { get; set; }

        public bool EquitiesTechnologyFund2 { get; set; }

        public bool EquitiesTechnologyFund3 { get; set; }

        public bool EquitiesTechnologyFund4 { get; set; }

        public bool EquitiesTechnologyFund5 { get; set; }

        public bool EquitiesTechnologyFund6 { get; set; }

        public bool EquitiesTechnologyFund7 { get; set; }

        public bool EquitiesTechnologyFund8 { get; set; }

        public bool EquitiesTechnologyFund9 { get; set; }

        public string EquitiesTechnologyFundValue1 { get; set; }

        public string EquitiesTechnologyFundValue10 { get; set; }

        public string EquitiesTechnologyFundValue11 { get; set; }

        public string EquitiesTechnologyFundValue12 { get; set; }

        public string EquitiesTechnologyFundValue13 { get; set; }

        public string EquitiesTechnologyFundValue14 { get; set; }

        public string EquitiesTechnologyFundValue15 { get; set; }

        public string EquitiesTechnologyFundValue16 { get; set; }

        public string EquitiesTechnologyFundValue2 { get; set; }

        public string EquitiesTechnologyFundValue3 { get; set; }

        public string EquitiesTechnologyFundValue4 { get; set; }

        public string EquitiesTechnologyFundValue5 { get; set; }

        public string EquitiesTechnologyFundValue6 { get; set; }

        public string EquitiesTechnologyFundValue7 { get; set; }

        public string EquitiesTechnologyFundValue8 { get; set; }

        public string EquitiesTechnologyFundValue9 { get; set; }

        public bool FixedInterestGlobal { get; set; }

        public bool FixedInterestGlobalFund1 { get; set; }

        public bool FixedInterestGlobalFund10 { get; set; }

        public bool FixedInterestGlobalFund11 { get; set; }

        public bool FixedInterestGlobalFund12 { get; set; }

        public bool FixedInterestGlobalFund13 { get; set; }

        public bool FixedInterestGlobalFund14 { get; set; }

        public bool FixedInterestGlobalFund15 { get; set; }

        public bool FixedInterestGlobalFund16 { get; set; }

        public bool FixedInterestGlobalFund17 { get; set; }

        public bool FixedInterestGlobalFund18 { get; set; }

        public bool FixedInterestGlobalFund19 { get; set; }

        public bool FixedInterestGlobalFund2 { get; set; }

        public bool FixedInterestGlobalFund3 { get; set; }

        public bool FixedInterestGlobalFund4 { get; set; }

        public bool FixedInterestGlobalFund5 { get; set; }

        public bool FixedInterestGlobalFund6 { get; set; }

        public bool FixedInterestGlobalFund7 { get; set; }

        public bool FixedInterestGlobalFund8 { get; set; }

        public bool FixedInterestGlobalFund9 { get; set; }

        public string FixedInterestGlobalFundValue1 { get; set; }

        public string FixedInterestGlobalFundValue10 { get; set; }

        public string FixedInterestGlobalFundValue11 { get; set; }

        public string FixedInterestGlobalFundValue12 { get; set; }

        public string FixedInterestGlobalFundValue13 { get; set; }

        public string FixedInterestGlobalFundValue14 { get; set; }

        public string FixedInterestGlobalFundValue15 { get; set; }

        public string FixedInterestGlobalFundValue16 { get; set; }

        public string FixedInterestGlobalFundValue17 { get; set; }

        public string FixedInterestGlobalFundValue18 { get; set; }

        public string FixedInterestGlobalFundValue19 { get; set; }

        public string FixedInterestGlobalFundValue2 { get; set; }

        public string FixedInterestGlobalFundValue3 { get; set; }

        public string FixedInterestGlobalFundValue4 { get; set; }

        public string FixedInterestGlobalFundValue5 { get; set; }

        public string FixedInterestGlobalFundValue6 { get; set; }

        public string FixedInterestGlobalFundValue7 { get; set; }

        public string FixedInterestGlobalFundValue8 { get; set; }

        public string FixedInterestGlobalFundValue9 { get; set; }

        public bool FixedInterestUK { get; set; }

        public bool FixedInterestUKFund1 { get; set; }

        public bool FixedInterestUKFund2 { get; set; }

        public bool FixedInterestUKFund3 { get; set; }

        public bool FixedInterestUKFund4 { get; set; }

        public bool FixedInterestUKFund5 { get; set; }

        public bool FixedInterestUKFund6 { get; set; }

        public string FixedInterestUKFundValue1 { get; set; }

        public string FixedInterestUKFundValue2 { get; set; }

        public string FixedInterestUKFundValue3 { get; set; }

        public string FixedInterestUKFundValue4 { get; set; }

        public string FixedInterestUKFundValue5 { get; set; }

        public string FixedInterestUKFundValue6 { get; set; }

        public bool MixedAssets { get; set; }

        public bool MixedAssetsFund1 { get; set; }

        public bool MixedAssetsFund2 { get; set; }

        public bool MixedAssetsFund3 { get; set; }

        public bool MixedAssetsFund4 { get; set; }

        public bool MixedAssetsFund5 { get; set; }

        public bool MixedAssetsFund6 { get; set; }

        public bool MixedAssetsFund7 { get; set; }

        public bool MixedAssetsFund8 { get; set; }

        public bool MixedAssetsFund9 { get; set; }

        public string MixedAssetsFundValue1 { get; set; }

        public string MixedAssetsFundValue2 { get; set; }

        public string MixedAssetsFundValue3 { get; set; }

        public string MixedAssetsFundValue4 { get; set; }

        public string MixedAssetsFundValue5 { get; set; }

        public string MixedAssetsFundValue6 { get; set; }

        public string MixedAssetsFundValue7 { get; set; }

        public string MixedAssetsFundValue8 { get; set; }

        public string MixedAssetsFundValue9 { get; set; }

        public bool MoneyMarket { get; set; }

        public bool MoneyMarketFund1 { get; set; }

        public bool MoneyMarketFund2 { get; set; }

        public bool MoneyMarketFund3 { get; set; }

        public string MoneyMarketFundValue1 { get; set; }

        public string MoneyMarketFundValue2 { get; set; }

        public string MoneyMarketFundValue3 { get; set; }

        public string PCDoesTheInvestment { get; set; }

        public bool PChoiceAlternativeFund1 { get; set; }

        public bool PChoiceAlternativeFund2 { get; set; }

        public string PChoiceAlternativeFundValue1 { get; set; }

        public string PChoiceAlternativeFundValue2 { get; set; }

        public bool PChoiceBondsFund1 { get; set; }

        public bool PChoiceBondsFund10 { get; set; }

        public bool PChoiceBondsFund11 { get; set; }

        public bool PChoiceBondsFund12 { get; set; }

        public bool PChoiceBondsFund2 { get; set; }

        public bool PChoiceBondsFund3 { get; set; }

        public bool PChoiceBondsFund4 { get; set; }

        public bool PChoiceBondsFund5 { get; set; }

        public bool PChoiceBondsFund6 { get; set; }

        public bool PChoiceBondsFund7 { get; set; }

        public bool PChoiceBondsFund8 { get; set; }

        public bool PChoiceBondsFund9 { get; set; }

        public string PChoiceBondsFundValue1 { get; set; }

        public string PChoiceBondsFundValue10 { get; set; }

        public string PChoiceBondsFundValue11 { get; set; }

        public string PChoiceBondsFundValue12 { get; set; }

        public string PChoiceBondsFundValue2 { get; set; }

        public string PChoiceBondsFundValue3 { get; set; }

        public string PChoiceBondsFundValue4 { get; set; }

        public string PChoiceBondsFundValue5 { get; set; }

        public string PChoiceBondsFundValue6 { get; set; }

        public string PChoiceBondsFundValue7 { get; set; }

        public string PChoiceBondsFundValue8 { get; set; }

        public string PChoiceBondsFundValue9 { get; set; }

        public bool PChoiceDiversifiedFund1 { get; set; }

        public bool PChoiceDiversifiedFund10 { get; set; }

        public bool PChoiceDiversifiedFund11 { get; set; }

        public bool PChoiceDiversifiedFund12 { get; set; }

        public bool PChoiceDiversifiedFund13 { get; set; }

        public bool PChoiceDiversifiedFund14 { get; set; }

        public bool PChoiceDiversifiedFund15 { get; set; }

        public bool PChoiceDiversifiedFund16 { get; set; }

        public bool PChoiceDiversifiedFund17 { get; set; }

        public bool PChoiceDiversifiedFund18 { get; set; }

        public bool PChoiceDiversifiedFund19 { get; set; }

        public bool PChoiceDiversifiedFund2 { get; set; }

        public bool PChoiceDiversifiedFund3 { get; set; }

        public bool PChoiceDiversifiedFund4 { get; set; }

        public bool PChoiceDiversifiedFund5 { get; set; }

        public bool PChoiceDiversifiedFund6 { get; set; }

        public bool PChoiceDiversifiedFund7 { get; set; }

        public bool PChoiceDiversifiedFund8 { get; set; }

        public bool PChoiceDiversifiedFund9 { get; set; }

        public string PChoiceDiversifiedFundValue1 { get; set; }

        public string PChoiceDiversifiedFundValue10 { get; set; }

        public string PChoiceDiversifiedFundValue11 { get; set; }

        public string PChoiceDiversifiedFundValue12 { get; set; }

        public string PChoiceDiversifiedFundValue13 { get; set; }

        public string PChoiceDiversifiedFundValue14 { get; set; }

        public string PChoiceDiversifiedFundValue15 { get; set; }

        public string PChoiceDiversifiedFundValue16 { get; set; }

        public string PChoiceDiversifiedFundValue17 { get; set; }

        public string PChoiceDiversifiedFundValue18 { get; set; }

        public string PChoiceDiversifiedFundValue19 { get; set; }

        public string PChoiceDiversifiedFundValue2 { get; set; }

        public string PChoiceDiversifiedFundValue3 { get; set; }

        public string PChoiceDiversifiedFundValue4 { get; set; }

        public string PChoiceDiversifiedFundValue5 { get; set; }

        public string PChoiceDiversifiedFundValue6 { get; set; }

        public string PChoiceDiversifiedFundValue7 { get; set; }

        public string PChoiceDiversifiedFundValue8 { get; set; }

        public string PChoiceDiversifiedFundValue9 { get; set; }

        public bool PChoiceEquitiesFund1 { get; set; }

        public bool PChoiceEquitiesFund10 { get; set; }

        public bool PChoiceEquitiesFund11 { get; set; }

        public bool PChoiceEquitiesFund12 { get; set; }

        public bool PChoiceEquitiesFund13 { get; set; }

        public bool PChoiceEquitiesFund14 { get; set; }

        public bool PChoiceEquitiesFund15 { get; set; }

        public bool PChoiceEquitiesFund16 { get; set; }

        public bool PChoiceEquitiesFund17 { get; set; }

        public bool PChoiceEquitiesFund18 { get; set; }

        public bool PChoiceEquitiesFund19 { get; set; }

        public bool PChoiceEquitiesFund2 { get; set; }

        public bool PChoiceEquitiesFund20 { get; set; }

        public bool PChoiceEquitiesFund21 { get; set; }

        public bool PChoiceEquitiesFund22 { get; set; }

        public bool PChoiceEquitiesFund23 { get; set; }

        public bool PChoiceEquitiesFund24 { get; set; }

        public bool PChoiceEquitiesFund25 { get; set; }

        public bool PChoiceEquitiesFund26 { get; set; }

        public bool PChoiceEquitiesFund27 { get; set; }

        public bool PChoiceEquitiesFund28 { get; set; }

        public bool PChoiceEquitiesFund29 { get; set; }

        public bool PChoiceEquitiesFund3 { get; set; }

        public bool PChoiceEquitiesFund30 { get; set; }

        public bool PChoiceEquitiesFund31 { get; set; }

        public bool PChoiceEquitiesFund32 { get; set; }

        public bool PChoiceEquitiesFund33 { get; set; }

        public bool PChoiceEquitiesFund34 { get; set; }

        public bool PChoiceEquitiesFund35 { get; set; }

        public bool PChoiceEquitiesFund36 { get; set; }

        public bool PChoiceEquitiesFund37 { get; set; }

        public bool PChoiceEquitiesFund38 { get; set; }

        public bool PChoiceEquitiesFund39 { get; set; }

        public bool PChoiceEquitiesFund4 { get; set; }

        public bool PChoiceEquitiesFund40 { get; set; }

        public bool PChoiceEquitiesFund41 { get; set; }

        public bool PChoiceEquitiesFund5 { get; set; }

        public bool PChoiceEquitiesFund6 { get; set; }

        public bool PChoiceEquitiesFund7 { get; set; }

        public bool PChoiceEquitiesFund8 { get; set; }

        public bool PChoiceEquitiesFund9 { get; set; }

        public string PChoiceEquitiesFundValue1 { get; set; }

        public string PChoiceEquitiesFundValue10 { get; set; }

        public string PChoiceEquitiesFundValue11 { get; set; }

        public string PChoiceEquitiesFundValue12 { get; set; }

        public string PChoiceEquitiesFundValue13 { get; set; }

        public string PChoiceEquitiesFundValue14 { get; set; }

        public string PChoiceEquitiesFundValue15 { get; set; }

        public string PChoiceEquitiesFundValue16 { get; set; }

        public string PChoiceEquitiesFundValue17 { get; set; }

        public string PChoiceEquitiesFundValue18 { get; set; }

        public string PChoiceEquitiesFundValue19 { get; set; }

        public string PChoiceEquitiesFundValue2 { get; set; }

        public string PChoiceEquitiesFundValue20 { get; set; }

        public string PChoiceEquitiesFundValue21 { get; set; }

        public string PChoiceEquitiesFundValue22 { get; set; }

        public string PChoiceEquitiesFundValue23 { get; set; }

        public string PChoiceEquitiesFundValue24 { get; set; }

        public string PChoiceEquitiesFundValue25 { get; set; }

        public string PChoiceEquitiesFundValue26 { get; set; }

        public string PChoiceEquitiesFundValue27 { get; set; }

        public string PChoiceEquitiesFundValue28 { get; set; }

        public string PChoiceEquitiesFundValue29 { get; set; }

        public string PChoiceEquitiesFundValue3 { get; set; }

        public string PChoiceEquitiesFundValue30 { get; set; }

        public string PChoiceEquitiesFundValue31 { get; set; }

        public string PChoiceEquitiesFundValue32 { get; set; }

        public string PChoiceEquitiesFundValue33 { get; set; }

        public string PChoiceEquitiesFundValue34 { get; set; }

        public string PChoiceEquitiesFundValue35 { get; set; }

        public string PChoiceEquitiesFundValue36 { get; set; }

        public string PChoiceEquitiesFundValue37 { get; set; }

        public string PChoiceEquitiesFundValue38 { get; set; }

        public string PChoiceEquitiesFundValue39 { get; set; }

        public string PChoiceEquitiesFundValue4 { get; set; }

        public string PChoiceEquitiesFundValue40 { get; set; }

        public string PChoiceEquitiesFundValue41 { get; set; }

        public string PChoiceEquitiesFundValue5 { get; set; }

        public string PChoiceEquitiesFundValue6 { get; set; }

        public string PChoiceEquitiesFundValue7 { get; set; }

        public string PChoiceEquitiesFundValue8 { get; set; }

        public string PChoiceEquitiesFundValue9 { get; set; }

        public string PChoiceInternalCollectiveFundsValue1 { get; set; }

        public string PChoiceInternalCollectiveFundsValue10 { get; set; }

        public string PChoiceInternalCollectiveFundsValue11 { get; set; }

        public string PChoiceInternalCollectiveFundsValue12 { get; set; }

        public string PChoiceInternalCollectiveFundsValue13 { get; set; }

        public string PChoiceInternalCollectiveFundsValue14 { get; set; }

        public string PChoiceInternalCollectiveFundsValue15 { get; set; }

        public string PChoiceInternalCollectiveFundsValue16 { get; set; }

        public string PChoiceInternalCollectiveFundsValue17 { get; set; }

        public string PChoiceInternalCollectiveFundsValue18 { get; set; }

        public string PChoiceInternalCollectiveFundsValue19 { get; set; }

        public string PChoiceInternalCollectiveFundsValue2 { get; set; }

        public string PChoiceInternalCollectiveFundsValue20 { get; set; }

        public string PChoiceInternalCollectiveFundsValue21 { get; set; }

        public string PChoiceInternalCollectiveFundsValue22 { get; set; }

        public string PChoiceInternalCollectiveFundsValue23 { get; set; }

        public string PChoiceInternalCollectiveFundsValue24 { get; set; }

        public string PChoiceInternalCollectiveFundsValue25 { get; set; }

        public string PChoiceInternalCollectiveFundsValue26 { get; set; }

        public string PChoiceInternalCollectiveFundsValue27 { get; set; }

        public string PChoiceInternalCollectiveFundsValue28 { get; set; }

        public string PChoiceInternalCollectiveFundsValue29 { get; set; }

        public string PChoiceInternalCollectiveFundsValue3 { get; set; }

        public string PChoiceInternalCollectiveFundsValue30 { get; set; }

        public string PChoiceInternalCollectiveFundsValue4 { get; set; }

        public string PChoiceInternalCollectiveFundsValue5 { get; set; }

        public string PChoiceInternalCollectiveFundsValue6 { get; set; }

        public string PChoiceInternalCollectiveFundsValue7 { get; set; }

        public string PChoiceInternalCollectiveFundsValue8 { get; set; }

        public string PChoiceInternalCollectiveFundsValue9 { get; set; }

        public bool PChoiceMonetaryFund1 { get; set; }

        public bool PChoiceMonetaryFund2 { get; set; }

        public bool PChoiceMonetaryFund3 { get; set; }

        public string PChoiceMonetaryFundValue1 { get; set; }

        public string PChoiceMonetaryFundValue2 { get; set; }

        public string PChoiceMonetaryFundValue3 { get; set; }

        public string PChoiceTheChosenInvestmentStrategy { get; set; }

        public bool Property { get; set; }

        public bool PropertyFund1 { get; set; }

        public bool PropertyFund2 { get; set; }

        public string PropertyFundValue1 { get; set; }

        public string PropertyFundValue2 { get; set; }
    }

    public class AppProcessCompanyActivity : EntityBase
    {
        public string CompanyActivityActivity { get; set; }

        public string CompanyActivityAddAnother { get; set; }

        public string CompanyActivityCountry { get; set; }

        public string CompanyActivityCountryR2 { get; set; }

        public string CompanyActivityDateOfBirth { get; set; }

        public string CompanyActivityDateOfBirthR2 { get; set; }

        public string CompanyActivityExtentOfPowerOfSignature { get; set; }

        public string CompanyActivityExtentOfPowerOfSignatureR2 { get; set; }

        public string CompanyActivityFirstName { get; set; }

        public string CompanyActivityFirstNameR2 { get; set; }

        public string CompanyActivityGiinExempt { get; set; }

        public string CompanyActivityGiinParticipating { get; set; }

        public string CompanyActivityGiinRegistered { get; set; }

        public string CompanyActivityGiinReporting { get; set; }

        public string CompanyActivityGiinSponsored { get; set; }

        public string CompanyActivityNationality { get; set; }

        public string CompanyActivityNationalityR2 { get; set; }

        public string CompanyActivityNumberOfEmployees { get; set; }

        public string CompanyActivityPostcodeAndTownCity { get; set; }

        public string CompanyActivityPostcodeAndTownCityR2 { get; set; }

        public string CompanyActivityPrincipalShareholders { get; set; }

        public string CompanyActivityStreetNameAndNumber { get; set; }

        public string CompanyActivityStreetNameAndNumberR2 { get; set; }

        public string CompanyActivitySurname { get; set; }

        public string CompanyActivitySurnameR2 { get; set; }

        public string CompanyActivityTurnover { get; set; }
    }

    public class AppProcessCompanyActivityLux : EntityBase
    {
        public string CompanyActivityAddAnother { get; set; }

        public string CompanyActivityAddAnotherLegalRepresentative2nd { get; set; }

        public string CompanyActivityAddAnotherLegalRepresentative3rd { get; set; }

        public string CompanyActivityCountry { get; set; }

        public string CompanyActivityCountry3rd { get; set; }

        public string CompanyActivityCountry4th { get; set; }

        public string CompanyActivityCountryR2 { get; set; }

        public DateTime CompanyActivityDateOfBirth { get; set; }

        public DateTime CompanyActivityDateOfBirth3rd { get; set; }

        public DateTime CompanyActivityDateOfBirth4th { get; set; }

        public DateTime CompanyActivityDateOfBirthR2 { get; set; }

        public string CompanyActivityExtentOfPowerOfSignature { get; set; }

        public string CompanyActivityExtentOfPowerOfSignature3rd { get; set; }

        public string CompanyActivityExtentOfPowerOfSignature4th { get; set; }

        public string CompanyActivityExtentOfPowerOfSignatureR2 { get; set; }

        public string CompanyActivityFirstName { get; set; }

        public string CompanyActivityFirstName3rd { get; set; }

        public string CompanyActivityFirstName4th { get; set; }

        public string CompanyActivityFirstNameR2 { get; set; }

        public string CompanyActivityGiinParticipating { get; set; }

        public string CompanyActivityGiinRegistered { get; set; }

        public string CompanyActivityGiinReporting { get; set; }

        public string CompanyActivityGiinSponsored { get; set; }

        public string CompanyActivityNationality { get; set; }

        public string CompanyActivityNationality3rd { get; set; }

        public string CompanyActivityNationality4th { get; set; }

        public string CompanyActivityNationalityR2 { get; set; }

        public string CompanyActivityPostcodeAndTownCity { get; set; }

        public string CompanyActivityPostcodeAndTownCity3rd { get; set; }

        public string CompanyActivityPostcodeAndTownCity4th { get; set; }

        public string CompanyActivityPostcodeAndTownCityR2 { get; set; }

        public string CompanyActivityStreetNameAndNumber { get; set; }

        public string CompanyActivityStreetNameAndNumber3rd { get; set; }

        public string CompanyActivityStreetNameAndNumber4th { get; set; }

        public string CompanyActivityStreetNameAndNumberR2 { get; set; }

        public string CompanyActivitySurname { get; set; }

        public string CompanyActivitySurname3rd { get; set; }

        public string CompanyActivitySurname4th { get; set; }

        public string CompanyActivitySurnameR2 { get; set; }

        public string FATCAEntityClassification { get; set; }

        public string FATCAFinancialInstitutions { get; set; }

        public string FATCANonFinancialEntity { get; set; }

        public string IfLegal { get; set; }
    }

    public class AppProcessCorrespondenceAddressActivity : EntityBase
    {
        public string CorrespondenceAddressCountry { get; set; }

        public string CorrespondenceAddressDateOfBirthIncorporation { get; set; }

        public string CorrespondenceAddressFirstName { get; set; }

        public string CorrespondenceAddressMaritalStatus { get; set; }

        public string CorrespondenceAddressPassportNationalIdentityNumber { get; set; }

        public string CorrespondenceAddressPlaceOfBirthIncorporation { get; set; }

        public string CorrespondenceAddressPostcodeAndTownCity { get; set; }

        public string CorrespondenceAddressReasonForTINExplain { get; set; }

        public string CorrespondenceAddressReasonForTINExplain02 { get; set; }

        public string CorrespondenceAddressReasonForTINExplain03 { get; set; }

        public string CorrespondenceAddressReasonForTINExplain04 { get; set; }

        public string CorrespondenceAddressRelationshipToOtherPolicyholder { get; set; }

        public string CorrespondenceAddressStreetNameAndNumber { get; set; }

        public string CorrespondenceAddressSurnameCorporateName { get; set; }

        public string CorrespondenceAddressTaxIdentificationNumber2 { get; set; }

        public string CorrespondenceAddressTaxIdentificationNumber202 { get; set; }

        public string CorrespondenceAddressTaxIdentificationNumber203 { get; set; }

        public string CorrespondenceAddressTaxIdentificationNumber204 { get; set; }

        public string PHRSuitabilitySectionAdditionalInfoValue { get; set; }
    }

    public class AppProcessCorrespondenceAddressLux : EntityBase
    {
        public string CorrespondenceAddress { get; set; }

        public string CorrespondenceAddressCountry { get; set; }

        public DateTime CorrespondenceAddressDateOfBirthIncorporation { get; set; }

        public string CorrespondenceAddressFirstName { get; set; }

        public string CorrespondenceAddressMaritalStatus { get; set; }

        public string CorrespondenceAddressOccupation { get; set; }

        public string CorrespondenceAddressPassportNationalIdentityNumber { get; set; }

        public string CorrespondenceAddressPlaceOfBirthIncorporation { get; set; }

        public string CorrespondenceAddressPostcodeAndTownCity { get; set; }

        public string CorrespondenceAddressSalutation { get; set; }

        public string CorrespondenceAddressStreetNameAndNumber { get; set; }

        public string CorrespondenceAddressSurnameCorporateName { get; set; }
    }

    public class AppProcessCrcAeol2ndLux : EntityBase
    {
        public string CRSAEOIStandardsEntity { get; set; }

        public string CrcAeoLegalArrangementOther { get; set; }

        public string CrcAeoLegalArrangementOtherC2 { get; set; }

        public string CrcAeoLegalArrangementTrust { get; set; }

        public string CrcAeoLegalArrangementTrustC2 { get; set; }

        public string CrcAeolAddAnotherControllingPerson { get; set; }

        public string CrcAeolAddAnotherPolicyHolder { get; set; }

        public string CrcAeolAddFourthControllingPerson { get; set; }

        public string CrcAeolAddThirdControllingPerson { get; set; }

        public string CrcAeolCP3Address { get; set; }

        public string CrcAeolCP3CityTown { get; set; }

        public string CrcAeolCP3Country { get; set; }

        public DateTime CrcAeolCP3DateOfBirth { get; set; }

        public string CrcAeolCP3FamilyName { get; set; }

        public string CrcAeolCP3FirstName { get; set; }

        public string CrcAeolCP3LegalArrangementOther { get; set; }

        public string CrcAeolCP3LegalArrangementTrust { get; set; }

        public string CrcAeolCP3LegalPerson { get; set; }

        public string CrcAeolCP3PlaceOfBirth { get; set; }

        public string CrcAeolCP3PostalCode { get; set; }

        public string CrcAeolCP4Address { get; set; }

        public string CrcAeolCP4CityTown { get; set; }

        public string CrcAeolCP4Country { get; set; }

        public DateTime CrcAeolCP4DateOfBirth { get; set; }

        public string CrcAeolCP4FamilyName { get; set; }

        public string CrcAeolCP4FirstName { get; set; }

        public string CrcAeolCP4LegalArrangementOther { get; set; }

        public string CrcAeolCP4LegalArrangementTrust { get; set; }

        public string CrcAeolCP4LegalPerson { get; set; }

        public string CrcAeolCP4PlaceOfBirth { get; set; }

        public string CrcAeolCP4PostalCode { get; set; }

        public string CrcAeolCp1Address { get; set; }

        public string CrcAeolCp1AddressC2 { get; set; }

        public string CrcAeolCp1CityTown { get; set; }

        public string CrcAeolCp1CityTownC2 { get; set; }

        public string CrcAeolCp1Country { get; set; }

        public string CrcAeolCp1CountryC2 { get; set; }

        public string CrcAeolCp1FamilyName { get; set; }

        public string CrcAeolCp1FamilyNameC2 { get; set; }

        public string CrcAeolCp1FirstName { get; set; }

        public string CrcAeolCp1FirstNameC2 { get; set; }

        public string CrcAeolCp1PlaceOfBirth { get; set; }

        public string CrcAeolCp1PostalCode { get; set; }

        public string CrcAeolCp1PostalCodeC2 { get; set; }

        public string CrcAeolCp2PlaceOfBirth { get; set; }

        public DateTime CrcAeolDateOfBirth { get; set; }

        public DateTime CrcAeolDateOfBirthC2 { get; set; }

        public string CrcAeolLegalPerson { get; set; }

        public string CrcAeolLegalPersonC2 { get; set; }

        public string CrcAeolNonFinancialEntityType { get; set; }

        public string CrcAeolRelationshipToOther { get; set; }

        public string CrcAeolTaxCrsFinancial { get; set; }

        public string IfLegal { get; set; }
    }

    public class AppProcessCrcAeolActivity : EntityBase
    {
        public string CrcAeolCp1Address { get; set; }

        public string CrcAeolCp1AddressC2 { get; set; }

        public string CrcAeolCp1CityTown { get; set; }

        public string CrcAeolCp1CityTownC2 { get; set; }

        public string CrcAeolCp1Country { get; set; }

        public string CrcAeolCp1CountryC2 { get; set; }

        public string CrcAeolCp1FamilyName { get; set; }

        public string CrcAeolCp1FamilyNameC2 { get; set; }

        public string CrcAeolCp1FirstName { get; set; }

        public string CrcAeolCp1FirstNameC2 { get; set; }

        public string CrcAeolCp1PostalCode { get; set; }

        public string CrcAeolCp1PostalCodeC2 { get; set; }

        public string CrcAeolDateOfBirth { get; set; }

        public string CrcAeolDateOfBirthC2 { get; set; }

        public string CrcAeolRelationshipToOther { get; set; }
    }

    public class AppProcessCrcAeolLux : EntityBase
    {
        public string CRSAEOIStandardsEntity { get; set; }

        public string CrcAeoLegalArrangementOther { get; set; }

        public string CrcAeoLegalArrangementOtherC2 { get; set; }

        public string CrcAeoLegalArrangementTrust { get; set; }

        public string CrcAeoLegalArrangementTrustC2 { get; set; }

        public string CrcAeolAddAnotherControllingPerson { get; set; }

        public string CrcAeolAddAnotherPolicyHolder { get; set; }

        public string CrcAeolAddFourthControllingPerson { get; set; }

        public string CrcAeolAddThirdControllingPerson { get; set; }

        public string CrcAeolCP3Address { get; set; }

        public string CrcAeolCP3CityTown { get; set; }

        public string CrcAeolCP3Country { get; set; }

        public DateTime CrcAeolCP3DateOfBirth { get; set; }

        public string CrcAeolCP3FamilyName { get; set; }

        public string CrcAeolCP3FirstName { get; set; }

        public string CrcAeolCP3LegalArrangementOther { get; set; }

        public string CrcAeolCP3LegalArrangementTrust { get; set; }

        public string CrcAeolCP3LegalPerson { get; set; }

        public string CrcAeolCP3PlaceOfBirth { get; set; }

        public string CrcAeolCP3PostalCode { get; set; }

        public string CrcAeolCP4Address { get; set; }

        public string CrcAeolCP4CityTown { get; set; }

        public string CrcAeolCP4Country { get; set; }

        public DateTime CrcAeolCP4DateOfBirth { get; set; }

        public string CrcAeolCP4FamilyName { get; set; }

        public string CrcAeolCP4FirstName { get; set; }

        public string CrcAeolCP4LegalArrangementOther { get; set; }

        public string CrcAeolCP4LegalArrangementTrust { get; set; }

        public string CrcAeolCP4LegalPerson { get; set; }

        public string CrcAeolCP4PlaceOfBirth { get; set; }

        public string CrcAeolCP4PostalCode { get; set; }

        public string CrcAeolCp1Address { get; set; }

        public string CrcAeolCp1AddressC2 { get; set; }

        public string CrcAeolCp1CityTown { get; set; }

        public string CrcAeolCp1CityTownC2 { get; set; }

        public string CrcAeolCp1Country { get; set; }

        public string CrcAeolCp1CountryC2 { get; set; }

        public string CrcAeolCp1FamilyName { get; set; }

        public string CrcAeolCp1FamilyNameC2 { get; set; }

        public string CrcAeolCp1FirstName { get; set; }

        public string CrcAeolCp1FirstNameC2 { get; set; }

        public string CrcAeolCp1PlaceOfBirth { get; set; }

        public string CrcAeolCp1PostalCode { get; set; }

        public string CrcAeolCp1PostalCodeC2 { get; set; }

        public string CrcAeolCp2PlaceOfBirth { get; set; }

        public DateTime CrcAeolDateOfBirth { get; set; }

        public DateTime CrcAeolDateOfBirthC2 { get; set; }

        public string CrcAeolLegalPerson { get; set; }

        public string CrcAeolLegalPersonC2 { get; set; }

        public string CrcAeolNonFinancialEntityType { get; set; }

        public string CrcAeolRelationshipToOther { get; set; }

        public string CrcAeolTaxCrsFinancial { get; set; }

        public string IfLegal { get; set; }
    }

    public class AppProcessDeathBenefitActivity : EntityBase
    {
        public bool DBChangeOfDeathBenefitOptionFive { get; set; }

        public string DBChangeOfDeathBenefitOptionFiveValue { get; set; }

        public bool DBChangeOfDeathBenefitOptionFour { get; set; }

        public string DBChangeOfDeathBenefitOptionFourValue { get; set; }

        public bool DBChangeOfDeathBenefitOptionOne { get; set; }

        public bool DBChangeOfDeathBenefitOptionThree { get; set; }

        public string DBChangeOfDeathBenefitOptionThreeValue { get; set; }

        public bool DBChangeOfDeathBenefitOptionTwo { get; set; }

        public string DBChangeOfDeathBenefitOptionTwoValue { get; set; }
    }

    public class AppProcessDeathBenefitLux : EntityBase
    {
        public bool DBChangeOfDeathBenefitOptionFive { get; set; }

        public string DBChangeOfDeathBenefitOptionFiveValue { get; set; }

        public bool DBChangeOfDeathBenefitOptionFour { get; set; }

        public string DBChangeOfDeathBenefitOptionFourValue { get; set; }

        public bool DBChangeOfDeathBenefitOptionOne { get; set; }

        public bool DBChangeOfDeathBenefitOptionThree { get; set; }

        public string DBChangeOfDeathBenefitOptionThreeValue { get; set; }

        public bool DBChangeOfDeathBenefitOptionTwo { get; set; }

        public string DBChangeOfDeathBenefitOptionTwoValue { get; set; }

        public string DBSeveralLivesInsured { get; set; }
    }

    public class AppProcessEvbeRoActivity : EntityBase
    {
        public string SLExistingInsuranceCoverValue { get; set; }

        public string SLLevelOfEducationOtherValue { get; set; }

        public string SLPrimarySourceOtherValue { get; set; }

        public string SLProvideInformationRegarding { get; set; }

        public string SLWithdrawalsTypePerYear { get; set; }
    }

    public class AppProcessEvbeRoLux : EntityBase
    {
        public string SLAmountLiabilities { get; set; }

        public string SLAssessProportion { get; set; }

        public string SLAssessSecurity { get; set; }

        public string SLCommodities { get; set; }

        public string SLCommoditiesExp { get; set; }

        public string SLDerivatives { get; set; }

        public string SLDerivativesExp { get; set; }

        public string SLDisposableMonthlyIncome { get; set; }

        public string SLEquities { get; set; }

        public string SLEquitiesExp { get; set; }

        public string SLExistingInsuranceCover { get; set; }

        public string SLExistingInsuranceCoverValue { get; set; }

        public string SLFixedIncome { get; set; }

        public string SLFixedIncomeExp { get; set; }

        public string SLForeignExchange { get; set; }

        public string SLForeignExchangeExp { get; set; }

        public string SLHedgeFunds { get; set; }

        public string SLHedgeFundsExp { get; set; }

        public bool SLInvestmentAssets { get; set; }

        public string SLInvestmentAssetsValue { get; set; }

        public bool SLLevelOfEducationOther { get; set; }

        public string SLLevelOfEducationOtherValue { get; set; }

        public bool SLLiquidAssets { get; set; }

        public string SLLiquidAssetsValue { get; set; }

        public string SLLiquidBankableAssets { get; set; }

        public string SLMoneyMarket { get; set; }

        public string SLMoneyMarketExp { get; set; }

        public string SLMutualFunds { get; set; }

        public string SLMutualFundsExp { get; set; }

        public bool SLOtherAssets { get; set; }

        public string SLOtherAssetsValue { get; set; }

        public string SLOwnRealEstate { get; set; }

        public string SLOwnRealEstateValue { get; set; }

        public string SLPolicyholderWorksinFinancial { get; set; }

        public string SLPrimarySource { get; set; }

        public string SLPrimarySourceOtherValue { get; set; }

        public string SLPrivateEquityFunds { get; set; }

        public string SLPrivateEquityFundsExp { get; set; }

        public string SLProvideInformationRegarding { get; set; }

        public string SLProvisionGuaranteed { get; set; }

        public string SLRegularNetMonthlyIncome { get; set; }

        public string SLSLReceiveadditionalBenefit { get; set; }

        public string SLSpecificKnowledgeFinance { get; set; }

        public string SLStructuredProducts { get; set; }

        public string SLStructuredProductsExp { get; set; }

        public bool SLTotalEstateSecuritiesYesOwnsSeveral { get; set; }

        public bool SLTotalEstateSecuritiesYesRealEstate { get; set; }

        public string SLWithdrawalsType { get; set; }

        public string SLWithdrawalsTypePerYear { get; set; }
    }

    public class AppProcessGeneralPolicyHolderActivity : EntityBase
    {
        public string GPHPRIPSKID { get; set; }

        public bool GPHThePolicyholderConfirm { get; set; }

        public bool GPHThePolicyholderConfirm2 { get; set; }

        public bool GPHThePolicyholderConfirm3 { get; set; }

        public bool GPHThePolicyholderConfirm5 { get; set; }

        public string GPHpersonOne { get; set; }
    }

    public class AppProcessGeneralPolicyholderLux : EntityBase
    {
        public string GPHPRIPSKID { get; set; }
    }

    public class AppProcessInvestmentObjectivesActivity : EntityBase
    {
        public string OIInvestmentRestrictionsOtherValue { get; set; }

        public string OIObjectInvestmentOtherValue { get; set; }
    }

    public class AppProcessInvestmentObjectivesLux : EntityBase
    {
        public string OIInvestmentHorizon { get; set; }

        public string OIInvestmentRestrictions { get; set; }

        public string OIInvestmentRestrictionsOtherValue { get; set; }

        public string OIMaximumRealisedLoss { get; set; }

        public string OIObjectInvestment { get; set; }

        public string OIObjectInvestmentOtherValue { get; set; }

        public string OIPolicyholderReact { get; set; }

        public string OIRiskTolerance { get; set; }
    }

    public class AppProcessLifeInsuredActivity : EntityBase
    {
        public string LIBirthDate { get; set; }

        public string LIBirthDate2nd { get; set; }

        public string LIBirthDate3rd { get; set; }

        public string LIBirthDate4th { get; set; }

        public string LICountry { get; set; }

        public string LICountry2nd { get; set; }

        public string LICountry3rd { get; set; }

        public string LICountry4th { get; set; }

        public string LIFirstName { get; set; }

        public string LIFirstName2nd { get; set; }

        public string LIFirstName3rd { get; set; }

        public string LIFirstName4th { get; set; }

        public string LIFirstNationality { get; set; }

        public string LIFirstNationality2nd { get; set; }

        public string LIFirstNationality3rd { get; set; }

        public string LIFirstNationality4th { get; set; }

        public string LIMaritalStatus { get; set; }

        public string LIMaritalStatus2nd { get; set; }

        public string LIMaritalStatus3rd { get; set; }

        public string LIMaritalStatus4th { get; set; }

        public string LINationality { get; set; }

        public string LINationality2nd { get; set; }

        public string LINationality3rd { get; set; }

        public string LINationality4th { get; set; }

        public string LIPlaceOfBirth { get; set; }

        public string LIPlaceOfBirth2nd { get; set; }

        public string LIPlaceOfBirth3rd { get; set; }

        public string LIPlaceOfBirth4th { get; set; }

        public string LIPostcode { get; set; }

        public string LIPostcode2nd { get; set; }

        public string LIPostcode3rd { get; set; }

        public string LIPostcode4th { get; set; }

        public string LIRelationship { get; set; }

        public string LIRelationship2nd { get; set; }

        public string LIRelationship3rd { get; set; }

        public string LIRelationship4th { get; set; }

        public string LIStreetName { get; set; }

        public string LIStreetName2nd { get; set; }

        public string LIStreetName3rd { get; set; }

        public string LIStreetName4th { get; set; }

        public string LISurname { get; set; }

        public string LISurname2nd { get; set; }

        public string LISurname3rd { get; set; }

        public string LISurname4th { get; set; }
    }

    public class AppProcessLifeInsuredLux : EntityBase
    {
        public string IfInsurance { get; set; }

        public string LIAddAnotherLifeInsured { get; set; }

        public string LIAddAnotherLifeInsured2nd { get; set; }

        public string LIAddAnotherLifeInsured3rd { get; set; }

        public string LIAddLifeInsuredDifferent { get; set; }

        public DateTime LIBirthDate { get; set; }

        public DateTime LIBirthDate2nd { get; set; }

        public DateTime LIBirthDate3rd { get; set; }

        public DateTime LIBirthDate4th { get; set; }

        public string LICountry { get; set; }

        public string LICountry2nd { get; set; }

        public string LICountry3rd { get; set; }

        public string LICountry4th { get; set; }

        public string LIFirstName { get; set; }

        public string LIFirstName2nd { get; set; }

        public string LIFirstName3rd { get; set; }

        public string LIFirstName4th { get; set; }

        public string LIFirstNationality { get; set; }

        public string LIFirstNationality2nd { get; set; }

        public string LIFirstNationality3rd { get; set; }

        public string LIFirstNationality4th { get; set; }

        public string LIMaritalStatus { get; set; }

        public string LIMaritalStatus2nd { get; set; }

        public string LIMaritalStatus3rd { get; set; }

        public string LIMaritalStatus4th { get; set; }

        public string LINationality { get; set; }

        public string LINationality2nd { get; set; }

        public string LINationality3rd { get; set; }

        public string LINationality4th { get; set; }

        public string LIOtherCountry { get; set; }

        public string LIOtherCountry2nd { get; set; }

        public string LIOtherCountry3rd { get; set; }

        public string LIOtherCountry4th { get; set; }

        public string LIOtherNationality { get; set; }

        public string LIOtherNationality2nd { get; set; }

        public string LIOtherNationality3rd { get; set; }

        public string LIOtherNationality4th { get; set; }

        public string LIPlaceOfBirth { get; set; }

        public string LIPlaceOfBirth2nd { get; set; }

        public string LIPlaceOfBirth3rd { get; set; }

        public string LIPlaceOfBirth4th { get; set; }

        public string LIPostcode { get; set; }

        public string LIPostcode2nd { get; set; }

        public string LIPostcode3rd { get; set; }

        public string LIPostcode4th { get; set; }

        public string LIRelationship { get; set; }

        public string LIRelationship2nd { get; set; }

        public string LIRelationship3rd { get; set; }

        public string LIRelationship4th { get; set; }

        public string LISalutation { get; set; }

        public string LISalutation2nd { get; set; }

        public string LISalutation3rd { get; set; }

        public string LISalutation4th { get; set; }

        public string LIStreetName { get; set; }

        public string LIStreetName2nd { get; set; }

        public string LIStreetName3rd { get; set; }

        public string LIStreetName4th { get; set; }

        public string LISurname { get; set; }

        public string LISurname2nd { get; set; }

        public string LISurname3rd { get; set; }

        public string LISurname4th { get; set; }

        public string ThePolicyholderDeclaresAppoint { get; set; }

        public string ThePolicyholderDeclaresAppoint2 { get; set; }

        public string ThePolicyholderDeclaresAppoint3 { get; set; }

        public string ThePolicyholderDeclaresAppoint4 { get; set; }
    }

    public class AppProcessNatureActivity : EntityBase
    {
        public string NContractLaw { get; set; }

        public string NCurrencyTypeOther { get; set; }

        public string NDedicatedFunds { get; set; }

        public string NDedicatedFundsValue { get; set; }

        public string NExternalFunds { get; set; }

        public string NExternalFundsValue { get; set; }

        public string NInitialCurrency { get; set; }

        public string NInitialDedicatedFunds { get; set; }

        public string NInitialDedicatedFundsValue { get; set; }

        public string NInitialExternalFunds { get; set; }

        public string NInitialExternalFundsValue { get; set; }

        public string NInitialInternalCollectiveInsuranceFunds { get; set; }

        public string NInitialInternalCollectiveInsuranceFundsValue { get; set; }

        public string NInitialOnTheContract { get; set; }

        public string NInitialOnTheContractValue { get; set; }

        public string NInitialPremium { get; set; }

        public string NInternalCollectiveInsuranceFunds { get; set; }

        public string NInternalCollectiveInsuranceFundsValue { get; set; }

        public string NOnTheContract { get; set; }

        public string NOnTheContractValue { get; set; }

        public string NPurposeOfTheInsuranceLoanGuarantee { get; set; }

        public string NPurposeOfTheInsuranceOther { get; set; }

        public string NSpecificInstruction { get; set; }
    }

    public class AppProcessNatureLux : EntityBase
    {
        public string AnnualAdvisoryFeesType { get; set; }

        public string AnnualAdvisoryFeesTypeIntermediary { get; set; }

        public string NContractLaw { get; set; }

        public string NCurrencyType { get; set; }

        public string NCurrencyTypeOther { get; set; }

        public string NDedicatedFunds { get; set; }

        public string NDedicatedFundsValue { get; set; }

        public string NExternalFunds { get; set; }

        public string NExternalFundsValue { get; set; }

        public string NInitialCurrency { get; set; }

        public string NInitialOnTheContract { get; set; }

        public string NInitialOnTheContractValue { get; set; }

        public string NInitialPremium { get; set; }

        public string NIntermediaryDedicatedFunds { get; set; }

        public string NIntermediaryDedicatedFundsValue { get; set; }

        public string NIntermediaryExternalFunds { get; set; }

        public string NIntermediaryExternalFundsValue { get; set; }

        public string NIntermediaryInitialOnTheContract { get; set; }

        public string NIntermediaryInitialOnTheContractValue { get; set; }

        public string NIntermediaryInternalCollectiveInsuranceFunds { get; set; }

        public string NIntermediaryInternalCollectiveInsuranceFundsValue { get; set; }

        public string NIntermediaryOnTheContract { get; set; }

        public string NIntermediaryOnTheContractValue { get; set; }

        public string NInternalCollectiveInsuranceFunds { get; set; }

        public string NInternalCollectiveInsuranceFundsValue { get; set; }

        public string NPurposeOfTheInsuranceOther { get; set; }

        public bool NPurposeOfTheInsuranceOtherT { get; set; }

        public string NSpecificInstruction { get; set; }

        public string PolicyType { get; set; }

        public string SpecificInstruction { get; set; }
    }

    public class AppProcessOccupationActivity : EntityBase
    {
        public string OccupationOfTheSpouseOrPartnerIfMarried { get; set; }

        public string OccupationsCivilCountry { get; set; }

        public string OccupationsCountry { get; set; }

        public string OccupationsDatetimeForRelativeOfTheDeclarant { get; set; }

        public string OccupationsDescriptionOfTheOccupation { get; set; }

        public string OccupationsDuration { get; set; }

        public string OccupationsFirstName { get; set; }

        public string OccupationsFunctionKindIfApplicable { get; set; }

        public string OccupationsNameOfEmployerCompany { get; set; }

        public string OccupationsOfTheDeclarant { get; set; }

        public string OccupationsOrganization { get; set; }

        public string OccupationsPostCodeAndTownOrCity { get; set; }

        public string OccupationsRalationshipWithTheDeclarant { get; set; }

        public string OccupationsRelativeNationality { get; set; }

        public string OccupationsSectorOrActivity { get; set; }

        public string OccupationsStreetNameAndNumber { get; set; }

        public string OccupationsWorkingSince { get; set; }
    }

    public class AppProcessPolicyHolderDetails2Activity : EntityBase
    {
        public string AppPHDSalutation { get; set; }

        public string CountryOfResidenceRegisteredOffice { get; set; }

        public string Email { get; set; }

        public string Nationality { get; set; }

        public string OtherCountryOfResidenceRegisteredOffice { get; set; }

        public string OtherNationality { get; set; }

        public string PostcodeAndTownCity { get; set; }

        public string StreetNameAndNumber { get; set; }

        public string SurnameCorporateName { get; set; }

        public string Telephone { get; set; }
    }

    public class AppProcessPolicyHolderDetailsActivity : EntityBase
    {
        public string AppPHDSalutation { get; set; }

        public string ContractNumber { get; set; }

        public string CountryOfResidenceRegisteredOffice { get; set; }

        public string Email { get; set; }

        public string Nationality { get; set; }

        public string OtherCountryOfResidenceRegisteredOffice { get; set; }

        public string OtherNationality { get; set; }

        public string PostcodeAndTownCity { get; set; }

        public string RequestByEmailAddress { get; set; }

        public string RequestsByEmailOrFax { get; set; }

        public string StreetNameAndNumber { get; set; }

        public string SurnameCorporateName { get; set; }

        public string Telephone { get; set; }
    }

    public class AppProcessPolicyHolderDetailsLux : EntityBase
    {
        public string AppPHDSalutation { get; set; }

        public string ContractNumber { get; set; }

        public string CountryOfResidenceRegisteredOffice { get; set; }

        public string Email { get; set; }

        public string FirstName { get; set; }

        public bool IsFirstNameNotApplicable { get; set; }

        public string Mobile { get; set; }

        public string Nationality { get; set; }

        public string OtherCountryOfResidenceRegisteredOffice { get; set; }

        public string PostcodeAndTownCity { get; set; }

        public string RequestByEmailAddress { get; set; }

        public string RequestsByEmailOrFax { get; set; }

        public string StreetNameAndNumber { get; set; }

        public string SurnameCorporateName { get; set; }

        public string Telephone { get; set; }
    }

    public class AppProcessPolicyHolderEstimatedActivity : EntityBase
    {
        public string PEApproximateNetAnnualGlobalIncomeAmount { get; set; }

        public string PEChequeNameAndCountryOfEstablishmentForBankTransfer { get; set; }

        public string PECountryOfFundOrigin { get; set; }

        public string PECurrency { get; set; }

        public string PEDateOfBirthForFundsEconomicalInheritance { get; set; }

        public string PEDateOfBirthOrIncorporation { get; set; }

        public string PEDateOfTransaction { get; set; }

        public string PEDonationDate { get; set; }

        public string PEInheritanceAmount { get; set; }

        public string PENameAndCountryOfEstablishmentForBankTransfer { get; set; }

        public string PENatureOfTheInheritance { get; set; }

        public string PENatureOfTheTransaction { get; set; }

        public string PENatureOfTransaction { get; set; }

        public string PEOthersPercentage { get; set; }

        public string PEOthersPercentageValue { get; set; }

        public string PEPostCodeAndTown { get; set; }

        public string PERealStatePercentage { get; set; }

        public string PERelationshipBetweenTheDonorAndThePolicyholder { get; set; }

        public string PERelationshipToDeceased { get; set; }

        public string PERelationshipToThePolicyHolder { get; set; }

        public string PESavingOfFamilyOrigin { get; set; }

        public string PESavingOfOtherOrigin { get; set; }

        public string PESavingOfProfessionalOrigin { get; set; }

        public string PEStreetNameOrNumber { get; set; }

        public string PEfirstName { get; set; }

        public string PEsecuritiePercentage { get; set; }

        public string PEspeculativeGainsNatureOfTransaction { get; set; }

        public string PEsurnamesCorporateName { get; set; }
    }

    public class AppProcessPolicyHolderEstimatedLegalActivity : EntityBase
    {
        public string PEApproximateNetAnnualGlobalIncomeAmount { get; set; }

        public string PECapitalContributionsValue { get; set; }

        public string PEChequeNameAndCountryOfEstablishmentForBankTransfer { get; set; }

        public string PECountryOfFundOrigin { get; set; }

        public string PEDateOfBirthOrIncorporation { get; set; }

        public string PEDateOfBirthOrIncorporationBeneficial { get; set; }

        public string PEDateOfBirthOrIncorporationBeneficial2 { get; set; }

        public string PEDateOfBirthOrIncorporationOther { get; set; }

        public string PEEconomicFundOtherValue { get; set; }

        public string PEFinancialAssetsPercentage { get; set; }

        public string PEFixedAssetsPercentage { get; set; }

        public string PEGDFinancialAssetsPercentage { get; set; }

        public string PEGDFixedAssetsPercentage { get; set; }

        public string PEGDLiquiditiesPercentage { get; set; }

        public string PEGDOthersPercentageText { get; set; }

        public string PEGDRealStatePercentage { get; set; }

        public string PELiquiditiesPercentage { get; set; }

        public string PENAApproximateNetAnnualGlobalIncome { get; set; }

        public string PENAApproximateNetAnnualGlobalIncomeAmountOther { get; set; }

        public string PENameAndCountryOfEstablishmentForBankTransfer { get; set; }

        public string PENameAndCountryOfEstablishmentForBankTransferPayment { get; set; }

        public string PENameAndCountryOfEstablishmentForChequePayment { get; set; }

        public string PEOperationalActivitiesValue { get; set; }

        public string PEOthersPercentage { get; set; }

        public string PEOthersPercentageValue { get; set; }

        public string PEPassiveActivitiesValue { get; set; }

        public string PEPostCodeAndTown { get; set; }

        public string PEPostCodeAndTownBeneficial { get; set; }

        public string PEPostCodeAndTownBeneficial2 { get; set; }

        public string PEPostCodeAndTownOther { get; set; }

        public string PERealStatePercentage { get; set; }

        public string PERelationshipToThePolicyHolder { get; set; }

        public string PERelationshipToThePolicyHolderOther { get; set; }

        public string PEStreetNameOrNumber { get; set; }

        public string PEStreetNameOrNumberBeneficial { get; set; }

        public string PEStreetNameOrNumberBeneficial2 { get; set; }

        public string PEStreetNameOrNumberOther { get; set; }

        public string PEcapitalContributionsOfProfessionalOrigin { get; set; }

        public string PEcountryBeneficial2 { get; set; }

        public string PEdateOfBirthIncorporationBeneficial { get; set; }

        public string PEdateOfBirthIncorporationBeneficial2 { get; set; }

        public string PEfirstName { get; set; }

        public string PEfirstNameBeneficial { get; set; }

        public string PEfirstNameBeneficial2 { get; set; }

        public string PEfirstNameOther { get; set; }

        public string PEoperationalActivitiesOfProfessionalOrigin { get; set; }

        public string PEotherJustificationOfProfessionalOrigin { get; set; }

        public string PEparticipationPercentageBeneficial { get; set; }

        public string PEparticipationPercentageBeneficial2 { get; set; }

        public string PEpassiveActivitiesOfProfessionalOrigin { get; set; }

        public string PErelationshipToPolicyholderBeneficial { get; set; }

        public string PErelationshipToPolicyholderBeneficial2 { get; set; }

        public string PEsurnameBeneficial { get; set; }

        public string PEsurnameBeneficial2 { get; set; }

        public string PEsurnamesCorporateName { get; set; }

        public string PEsurnamesCorporateNameOther { get; set; }
    }

    public class AppProcessPolicyholderEstimatedLegalLux : EntityBase
    {
        public string CompanyActivityActivity { get; set; }

        public string CompanyActivityNumberOfEmployees { get; set; }

        public string CompanyActivityPrincipalShareholders { get; set; }

        public string CompanyActivityTurnover { get; set; }

        public bool IsPEFinancialAssetsPercentage { get; set; }

        public bool IsPEFixedAssetsPercentage { get; set; }

        public bool IsPELiquiditiesPercentage { get; set; }

        public bool IsPEOthersPercentageValue { get; set; }

        public bool IsPERealStatePercentage { get; set; }

        public bool KYCInformationBeneficialOwner { get; set; }

        public bool KYCInformationPolicyholder { get; set; }

        public string KYCPoliticallyExposedPerson { get; set; }

        public string KYCPoliticallyExposedPersonCountry { get; set; }

        public string KYCPoliticallyExposedPersonDuration { get; set; }

        public string KYCPoliticallyExposedPersonFirstName { get; set; }

        public string KYCPoliticallyExposedPersonNationality { get; set; }

        public string KYCPoliticallyExposedPersonOrganisation { get; set; }

        public string KYCPoliticallyExposedPersonRelationship { get; set; }

        public DateTime KYCPoliticallyExposedPersondateOfBirth { get; set; }

        public string PEAccountHolderType { get; set; }

        public string PEApproximateNetAnnualGlobalIncome { get; set; }

        public string PEApproximateNetAnnualGlobalIncomeAmount { get; set; }

        public bool PECapitalContributions { get; set; }

        public string PECapitalContributionsValue { get; set; }

        public string PECountryOfFundOrigin { get; set; }

        public DateTime PEDateOfBirthOrIncorporationOther { get; set; }

        public bool PEEconomicFundOther { get; set; }

        public string PEEconomicFundOtherValue { get; set; }

        public string PEEstimatedTotalPropertyAssets { get; set; }

        public string PEFinancialAssetsPercentage { get; set; }

        public string PEFixedAssetsPercentage { get; set; }

        public string PELiquiditiesPercentage { get; set; }

        public string PENameAndCountryOfEstablishmentForBankTransfer { get; set; }

        public string PENameAndCountryOfEstablishmentOfBank { get; set; }

        public bool PEOperationalActivities { get; set; }

        public string PEOperationalActivitiesValue { get; set; }

        public string PEOthersPercentage { get; set; }

        public string PEOthersPercentageValue { get; set; }

        public bool PEPassiveActivities { get; set; }

        public string PEPassiveActivitiesValue { get; set; }

        public string PEPostCodeAndTownOther { get; set; }

        public string PERealStatePercentage { get; set; }

        public string PERelationshipToThePolicyholder { get; set; }

        public string PEStreetNameOrNumberOther { get; set; }

        public bool PEbankTransfer { get; set; }

        public string PEcountryOther { get; set; }

        public string PEfirstNameOther { get; set; }

        public string PEsurnamesCorporateNameOther { get; set; }
    }

    public class AppProcessPolicyholderEstimatedLux : EntityBase
    {
        public bool IsKYCBeneficialOwnerFourAssetsInsurance { get; set; }

        public bool IsKYCBeneficialOwnerFourAssetsOther { get; set; }

        public bool IsKYCBeneficialOwnerFourAssetsRealEstate { get; set; }

        public bool IsKYCBeneficialOwnerFourAssetsSecurities { get; set; }

        public bool IsKYCBeneficialOwnerFourFEOFamilyOrigin { get; set; }

        public bool IsKYCBeneficialOwnerFourFEOOther { get; set; }

        public bool IsKYCBeneficialOwnerFourFEOProfessionalOrigin { get; set; }

        public bool IsKYCBeneficialOwnerFourFEOSavings { get; set; }

        public bool IsKYCBeneficialOwnerFourSavingsNatureInheritance { get; set; }

        public bool IsKYCBeneficialOwnerFourSavingsNatureOther { get; set; }

        public bool IsKYCBeneficialOwnerFourSavingsNatureSpeculativeGains { get; set; }

        public bool IsKYCBeneficialOwnerOneAssetsInsurance { get; set; }

        public bool IsKYCBeneficialOwnerOneAssetsOther { get; set; }

        public bool IsKYCBeneficialOwnerOneAssetsRealEstate { get; set; }

        public bool IsKYCBeneficialOwnerOneAssetsSecurities { get; set; }

        public bool IsKYCBeneficialOwnerOneFEOFamilyOrigin { get; set; }

        public bool IsKYCBeneficialOwnerOneFEOOther { get; set; }

        public bool IsKYCBeneficialOwnerOneFEOProfessionalOrigin { get; set; }

        public bool IsKYCBeneficialOwnerOneFEOSavings { get; set; }

        public bool IsKYCBeneficialOwnerOneSavingsNatureInheritance { get; set; }

        public bool IsKYCBeneficialOwnerOneSavingsNatureOther { get; set; }

        public bool IsKYCBeneficialOwnerOneSavingsNatureSpeculativeGains { get; set; }

        public bool IsKYCBeneficialOwnerThreeAssetsInsurance { get; set; }

        public bool IsKYCBeneficialOwnerThreeAssetsOther { get; set; }

        public bool IsKYCBeneficialOwnerThreeAssetsRealEstate { get; set; }

        public bool IsKYCBeneficialOwnerThreeFEOFamilyOrigin { get; set; }

        public bool IsKYCBeneficialOwnerThreeFEOOther { get; set; }

        public bool IsKYCBeneficialOwnerThreeFEOProfessionalOrigin { get; set; }

        public bool IsKYCBeneficialOwnerThreeFEOSavings { get; set; }

        public bool IsKYCBeneficialOwnerThreeSavingsNatureInheritance { get; set; }

        public bool IsKYCBeneficialOwnerThreeSavingsNatureOther { get; set; }

        public bool IsKYCBeneficialOwnerThreeSavingsNatureSpeculativeGains { get; set; }

        public bool IsKYCBeneficialOwnerTwoAssetsInsurance { get; set; }

        public bool IsKYCBeneficialOwnerTwoAssetsOther { get; set; }

        public bool IsKYCBeneficialOwnerTwoAssetsRealEstate { get; set; }

        public bool IsKYCBeneficialOwnerTwoAssetsSecurities { get; set; }

        public bool IsKYCBeneficialOwnerTwoFEOFamilyOrigin { get; set; }

        public bool IsKYCBeneficialOwnerTwoFEOOther { get; set; }

        public bool IsKYCBeneficialOwnerTwoFEOProfessionalOrigin { get; set; }

        public bool IsKYCBeneficialOwnerTwoFEOSavings { get; set; }

        public bool IsKYCBeneficialOwnerTwoSavingsNatureInheritance { get; set; }

        public bool IsKYCBeneficialOwnerTwoSavingsNatureOther { get; set; }

        public bool IsKYCBeneficialOwnerTwoSavingsNatureSpeculativeGains { get; set; }

        public bool IsKYCPaymentMethodBankTransfer { get; set; }

        public bool IsKYCPaymentMethodInternalTransfer { get; set; }

        public bool IsKYCPaymentMethodOther { get; set; }

        public bool IsKYCPolicyholderFourAssetsInsurance { get; set; }

        public bool IsKYCPolicyholderFourAssetsOther { get; set; }

        public bool IsKYCPolicyholderFourAssetsRealEstate { get; set; }

        public bool IsKYCPolicyholderFourAssetsSecurities { get; set; }

        public bool IsKYCPolicyholderFourFEOFamilyOrigin { get; set; }

        public bool IsKYCPolicyholderFourFEOOther { get; set; }

        public bool IsKYCPolicyholderFourFEOProfessionalOrigin { get; set; }

        public bool IsKYCPolicyholderFourFEOSavings { get; set; }

        public bool IsKYCPolicyholderFourSavingsNatureInheritance { get; set; }

        public bool IsKYCPolicyholderFourSavingsNatureOther { get; set; }

        public bool IsKYCPolicyholderFourSavingsNatureSpeculativeGains { get; set; }

        public bool IsKYCPolicyholderOneAssetsInsurance { get; set; }

        public bool IsKYCPolicyholderOneAssetsOther { get; set; }

        public bool IsKYCPolicyholderOneAssetsRealEstate { get; set; }

        public bool IsKYCPolicyholderOneAssetsSecurities { get; set; }

        public bool IsKYCPolicyholderOneFEOFamilyOrigin { get; set; }

        public bool IsKYCPolicyholderOneFEOOther { get; set; }

        public bool IsKYCPolicyholderOneFEOProfessionalOrigin { get; set; }

        public bool IsKYCPolicyholderOneFEOSavings { get; set; }

        public bool IsKYCPolicyholderOneSavingsNatureInheritance { get; set; }

        public bool IsKYCPolicyholderOneSavingsNatureOther { get; set; }

        public bool IsKYCPolicyholderOneSavingsNatureSpeculativeGains { get; set; }

        public bool IsKYCPolicyholderThreeAssetsInsurance { get; set; }

        public bool IsKYCPolicyholderThreeAssetsOther { get; set; }

        public bool IsKYCPolicyholderThreeAssetsRealEstate { get; set; }

        public bool IsKYCPolicyholderThreeAssetsSecurities { get; set; }

        public bool IsKYCPolicyholderThreeFEOFamilyOrigin { get; set; }

        public bool IsKYCPolicyholderThreeFEOOther { get; set; }

        public bool IsKYCPolicyholderThreeFEOProfessionalOrigin { get; set; }

        public bool IsKYCPolicyholderThreeFEOSavings { get; set; }

        public bool IsKYCPolicyholderThreeSavingsNatureInheritance { get; set; }

        public bool IsKYCPolicyholderThreeSavingsNatureOther { get; set; }

        public bool IsKYCPolicyholderThreeSavingsNatureSpeculativeGains { get; set; }

        public bool IsKYCPolicyholderTwoAssetsInsurance { get; set; }

        public bool IsKYCPolicyholderTwoAssetsOther { get; set; }

        public bool IsKYCPolicyholderTwoAssetsRealEstate { get; set; }

        public bool IsKYCPolicyholderTwoAssetsSecurities { get; set; }

        public bool IsKYCPolicyholderTwoFEOFamilyOrigin { get; set; }

        public bool IsKYCPolicyholderTwoFEOOther { get; set; }

        public bool IsKYCPolicyholderTwoFEOProfessionalOrigin { get; set; }

        public bool IsKYCPolicyholderTwoFEOSavings { get; set; }

        public bool IsKYCPolicyholderTwoSavingsNatureInheritance { get; set; }

        public bool IsKYCPolicyholderTwoSavingsNatureOther { get; set; }

        public bool IsKYCPolicyholderTwoSavingsNatureSpeculativeGains { get; set; }

        public bool IsPEsecuritiePercentageBeneficialOwner3 { get; set; }

        public string KYCAddFourthBeneficialOwner { get; set; }

        public string KYCAddFourthPolicyholder { get; set; }

        public string KYCAddSecondBeneficialOwner { get; set; }

        public string KYCAddSecondPolicyholder { get; set; }

        public string KYCAddThirdBeneficialOwner { get; set; }

        public string KYCAddThirdPolicyholder { get; set; }

        public string KYCBeneficialOwnerFourAssetsInsurancePercentage { get; set; }

        public string KYCBeneficialOwnerFourAssetsOtherDescription { get; set; }

        public string KYCBeneficialOwnerFourAssetsOtherPercentage { get; set; }

        public string KYCBeneficialOwnerFourAssetsRealEstatePercentage { get; set; }

        public string KYCBeneficialOwnerFourAssetsSecuritiesPercentage { get; set; }

        public string KYCBeneficialOwnerFourCompanyCountry { get; set; }

        public string KYCBeneficialOwnerFourCompanyPostcodeAndTownOrCity { get; set; }

        public string KYCBeneficialOwnerFourCompanySectorOrActivity { get; set; }

        public string KYCBeneficialOwnerFourCompanyStreetNameAndNumber { get; set; }

        public DateTime KYCBeneficialOwnerFourDateOfDeath { get; set; }

        public DateTime KYCBeneficialOwnerFourDateOfTransaction { get; set; }

        public string KYCBeneficialOwnerFourDonationOrGift { get; set; }

        public DateTime KYCBeneficialOwnerFourDonationOrGiftDate { get; set; }

        public string KYCBeneficialOwnerFourEmployeeOrCompanyName { get; set; }

        public string KYCBeneficialOwnerFourEstimatedTotalProperty { get; set; }

        public string KYCBeneficialOwnerFourFEOFamilyOriginName { get; set; }

        public string KYCBeneficialOwnerFourFEOOtherName { get; set; }

        public string KYCBeneficialOwnerFourFEOProfessionalOriginName { get; set; }

        public string KYCBeneficialOwnerFourFundsGeographicOrigin { get; set; }

        public DateTime KYCBeneficialOwnerFourIncorporationDateOfBirth { get; set; }

        public string KYCBeneficialOwnerFourInheritanceAmount { get; set; }

        public string KYCBeneficialOwnerFourInheritanceCurrency { get; set; }

        public string KYCBeneficialOwnerFourNatureOfTheInheritance { get; set; }

        public string KYCBeneficialOwnerFourNatureOfTheTransaction { get; set; }

        public string KYCBeneficialOwnerFourNetAnnualIncome { get; set; }

        public string KYCBeneficialOwnerFourNetAnnualIncomeAmount { get; set; }

        public string KYCBeneficialOwnerFourOccupation { get; set; }

        public string KYCBeneficialOwnerFourOccupationDescription { get; set; }

        public string KYCBeneficialOwnerFourOccupationOther { get; set; }

        public string KYCBeneficialOwnerFourRelationWithDonar { get; set; }

        public string KYCBeneficialOwnerFourRelationshipToDeceased { get; set; }

        public string KYCBeneficialOwnerFourSavingsNatureOtherName { get; set; }

        public string KYCBeneficialOwnerFourSpeculativeGainsransaction { get; set; }

        public string KYCBeneficialOwnerFourSpouseOrPartnerOccupation { get; set; }

        public string KYCBeneficialOwnerOneAssetsInsurancePercentage { get; set; }

        public string KYCBeneficialOwnerOneAssetsOtherDescription { get; set; }

        public string KYCBeneficialOwnerOneAssetsOtherPercentage { get; set; }

        public string KYCBeneficialOwnerOneAssetsRealEstatePercentage { get; set; }

        public string KYCBeneficialOwnerOneAssetsSecuritiesPercentage { get; set; }

        public string KYCBeneficialOwnerOneCompanyCountry { get; set; }

        public string KYCBeneficialOwnerOneCompanyPostcodeAndTownOrCity { get; set; }

        public string KYCBeneficialOwnerOneCompanySectorOrActivity { get; set; }

        public string KYCBeneficialOwnerOneCompanyStreetNameAndNumber { get; set; }

        public DateTime KYCBeneficialOwnerOneDateOfDeath { get; set; }

        public DateTime KYCBeneficialOwnerOneDateOfTransaction { get; set; }

        public string KYCBeneficialOwnerOneDonationOrGift { get; set; }

        public DateTime KYCBeneficialOwnerOneDonationOrGiftDate { get; set; }

        public string KYCBeneficialOwnerOneEmployeeOrCompanyName { get; set; }

        public string KYCBeneficialOwnerOneEstimatedTotalProperty { get; set; }

        public string KYCBeneficialOwnerOneFEOFamilyOriginName { get; set; }

        public string KYCBeneficialOwnerOneFEOOtherName { get; set; }

        public string KYCBeneficialOwnerOneFEOProfessionalOriginName { get; set; }

        public string KYCBeneficialOwnerOneFundsGeographicOrigin { get; set; }

        public DateTime KYCBeneficialOwnerOneIncorporationDateOfBirth { get; set; }

        public string KYCBeneficialOwnerOneInheritanceAmount { get; set; }

        public string KYCBeneficialOwnerOneInheritanceCurrency { get; set; }

        public string KYCBeneficialOwnerOneNatureOfTheInheritance { get; set; }

        public string KYCBeneficialOwnerOneNatureOfTheTransaction { get; set; }

        public string KYCBeneficialOwnerOneNetAnnualIncome { get; set; }

        public string KYCBeneficialOwnerOneNetAnnualIncomeAmount { get; set; }

        public string KYCBeneficialOwnerOneOccupation { get; set; }

        public string KYCBeneficialOwnerOneOccupationDescription { get; set; }

        public string KYCBeneficialOwnerOneOccupationOther { get; set; }

        public string KYCBeneficialOwnerOneRelationWithDonar { get; set; }

        public string KYCBeneficialOwnerOneRelationshipToDeceased { get; set; }

        public string KYCBeneficialOwnerOneSavingsNatureOtherName { get; set; }

        public string KYCBeneficialOwnerOneSpeculativeGainsransaction { get; set; }

        public string KYCBeneficialOwnerOneSpouseOrPartnerOccupation { get; set; }

        public string KYCBeneficialOwnerThreeAssetsInsurancePercentage { get; set; }

        public string KYCBeneficialOwnerThreeAssetsOtherDescription { get; set; }

        public string KYCBeneficialOwnerThreeAssetsOtherPercentage { get; set; }

        public string KYCBeneficialOwnerThreeAssetsRealEstatePercentage { get; set; }

        public string KYCBeneficialOwnerThreeAssetsSecuritiesPercentage { get; set; }

        public string KYCBeneficialOwnerThreeCompanyCountry { get; set; }

        public string KYCBeneficialOwnerThreeCompanyPostcodeAndTownOrCity { get; set; }

        public string KYCBeneficialOwnerThreeCompanySectorOrActivity { get; set; }

        public string KYCBeneficialOwnerThreeCompanyStreetNameAndNumber { get; set; }

        public DateTime KYCBeneficialOwnerThreeDateOfDeath { get; set; }

        public DateTime KYCBeneficialOwnerThreeDateOfTransaction { get; set; }

        public string KYCBeneficialOwnerThreeDonationOrGift { get; set; }

        public DateTime KYCBeneficialOwnerThreeDonationOrGiftDate { get; set; }

        public string KYCBeneficialOwnerThreeEmployeeOrCompanyName { get; set; }

        public string KYCBeneficialOwnerThreeEstimatedTotalProperty { get; set; }

        public string KYCBeneficialOwnerThreeFEOFamilyOriginName { get; set; }

        public string KYCBeneficialOwnerThreeFEOOtherName { get; set; }

        public string KYCBeneficialOwnerThreeFEOProfessionalOriginName { get; set; }

        public string KYCBeneficialOwnerThreeFundsGeographicOrigin { get; set; }

        public DateTime KYCBeneficialOwnerThreeIncorporationDateOfBirth { get; set; }

        public string KYCBeneficialOwnerThreeInheritanceAmount { get; set; }

        public string KYCBeneficialOwnerThreeInheritanceCurrency { get; set; }

        public string KYCBeneficialOwnerThreeNatureOfTheInheritance { get; set; }

        public string KYCBeneficialOwnerThreeNatureOfTheTransaction { get; set; }

        public string KYCBeneficialOwnerThreeNetAnnualIncome { get; set; }

        public string KYCBeneficialOwnerThreeNetAnnualIncomeAmount { get; set; }

        public string KYCBeneficialOwnerThreeOccupation { get; set; }

        public string KYCBeneficialOwnerThreeOccupationDescription { get; set; }

        public string KYCBeneficialOwnerThreeOccupationOther { get; set; }

        public string KYCBeneficialOwnerThreeRelationWithDonar { get; set; }

        public string KYCBeneficialOwnerThreeRelationshipToDeceased { get; set; }

        public string KYCBeneficialOwnerThreeSavingsNatureOtherName { get; set; }

        public string KYCBeneficialOwnerThreeSpeculativeGainsransaction { get; set; }

        public string KYCBeneficialOwnerThreeSpouseOrPartnerOccupation { get; set; }

        public string KYCBeneficialOwnerTwoAssetsInsurancePercentage { get; set; }

        public string KYCBeneficialOwnerTwoAssetsOtherDescription { get; set; }

        public string KYCBeneficialOwnerTwoAssetsOtherPercentage { get; set; }

        public string KYCBeneficialOwnerTwoAssetsRealEstatePercentage { get; set; }

        public string KYCBeneficialOwnerTwoAssetsSecuritiesPercentage { get; set; }

        public string KYCBeneficialOwnerTwoCompanyCountry { get; set; }

        public string KYCBeneficialOwnerTwoCompanyPostcodeAndTownOrCity { get; set; }

        public string KYCBeneficialOwnerTwoCompanySectorOrActivity { get; set; }

        public string KYCBeneficialOwnerTwoCompanyStreetNameAndNumber { get; set; }

        public DateTime KYCBeneficialOwnerTwoDateOfDeath { get; set; }

        public DateTime KYCBeneficialOwnerTwoDateOfTransaction { get; set; }

        public string KYCBeneficialOwnerTwoDonationOrGift { get; set; }

        public DateTime KYCBeneficialOwnerTwoDonationOrGiftDate { get; set; }

        public string KYCBeneficialOwnerTwoEmployeeOrCompanyName { get; set; }

        public string KYCBeneficialOwnerTwoEstimatedTotalProperty { get; set; }

        public string KYCBeneficialOwnerTwoFEOFamilyOriginName { get; set; }

        public string KYCBeneficialOwnerTwoFEOOtherName { get; set; }

        public string KYCBeneficialOwnerTwoFEOProfessionalOriginName { get; set; }

        public string KYCBeneficialOwnerTwoFundsGeographicOrigin { get; set; }

        public DateTime KYCBeneficialOwnerTwoIncorporationDateOfBirth { get; set; }

        public string KYCBeneficialOwnerTwoInheritanceAmount { get; set; }

        public string KYCBeneficialOwnerTwoInheritanceCurrency { get; set; }

        public string KYCBeneficialOwnerTwoNatureOfTheInheritance { get; set; }

        public string KYCBeneficialOwnerTwoNatureOfTheTransaction { get; set; }

        public string KYCBeneficialOwnerTwoNetAnnualIncome { get; set; }

        public string KYCBeneficialOwnerTwoNetAnnualIncomeAmount { get; set; }

        public string KYCBeneficialOwnerTwoOccupation { get; set; }

        public string KYCBeneficialOwnerTwoOccupationDescription { get; set; }

        public string KYCBeneficialOwnerTwoOccupationOther { get; set; }

        public string KYCBeneficialOwnerTwoRelationWithDonar { get; set; }

        public string KYCBeneficialOwnerTwoRelationshipToDeceased { get; set; }

        public string KYCBeneficialOwnerTwoSavingsNatureOtherName { get; set; }

        public string KYCBeneficialOwnerTwoSpeculativeGainsransaction { get; set; }

        public string KYCBeneficialOwnerTwoSpouseOrPartnerOccupation { get; set; }

        public bool KYCInformationBeneficialOwner { get; set; }

        public bool KYCInformationPolicyholder { get; set; }

        public string KYCPaymentMethodAccountHolderCountry { get; set; }

        public string KYCPaymentMethodAccountHolderFirstName { get; set; }

        public string KYCPaymentMethodAccountHolderPostcode { get; set; }

        public string KYCPaymentMethodAccountHolderRelation { get; set; }

        public string KYCPaymentMethodAccountHolderStreet { get; set; }

        public string KYCPaymentMethodAccountHolderSurname { get; set; }

        public string KYCPaymentMethodAccountHolderType { get; set; }

        public string KYCPaymentMethodAccountType { get; set; }

        public string KYCPaymentMethodBankName { get; set; }

        public string KYCPaymentMethodIBAN { get; set; }

        public DateTime KYCPaymentMethodIncorporationDate { get; set; }

        public string KYCPaymentMethodOtherName { get; set; }

        public string KYCPolicyholderFourAssetsInsurancePercentage { get; set; }

        public string KYCPolicyholderFourAssetsOtherDescription { get; set; }

        public string KYCPolicyholderFourAssetsOtherPercentage { get; set; }

        public string KYCPolicyholderFourAssetsRealEstatePercentage { get; set; }

        public string KYCPolicyholderFourAssetsSecuritiesPercentage { get; set; }

        public string KYCPolicyholderFourCompanyCountry { get; set; }

        public string KYCPolicyholderFourCompanyPostcodeAndTownOrCity { get; set; }

        public string KYCPolicyholderFourCompanySectorOrActivity { get; set; }

        public string KYCPolicyholderFourCompanyStreetNameAndNumber { get; set; }

        public DateTime KYCPolicyholderFourDateOfDeath { get; set; }

        public DateTime KYCPolicyholderFourDateOfTransaction { get; set; }

        public string KYCPolicyholderFourDonationOrGift { get; set; }

        public DateTime KYCPolicyholderFourDonationOrGiftDate { get; set; }

        public string KYCPolicyholderFourEmployeeOrCompanyName { get; set; }

        public string KYCPolicyholderFourEstimatedTotalProperty { get; set; }

        public string KYCPolicyholderFourFEOFamilyOriginName { get; set; }

        public string KYCPolicyholderFourFEOOtherName { get; set; }

        public string KYCPolicyholderFourFEOProfessionalOriginName { get; set; }

        public string KYCPolicyholderFourFundsGeographicOrigin { get; set; }

        public DateTime KYCPolicyholderFourIncorporationDateOfBirth { get; set; }

        public string KYCPolicyholderFourInheritanceAmount { get; set; }

        public string KYCPolicyholderFourInheritanceCurrency { get; set; }

        public string KYCPolicyholderFourNatureOfTheInheritance { get; set; }

        public string KYCPolicyholderFourNatureOfTheTransaction { get; set; }

        public string KYCPolicyholderFourNetAnnualIncome { get; set; }

        public string KYCPolicyholderFourNetAnnualIncomeAmount { get; set; }

        public string KYCPolicyholderFourOccupation { get; set; }

        public string KYCPolicyholderFourOccupationDescription { get; set; }

        public string KYCPolicyholderFourOccupationOther { get; set; }

        public string KYCPolicyholderFourRelationWithDonar { get; set; }

        public string KYCPolicyholderFourRelationshipToDeceased { get; set; }

        public string KYCPolicyholderFourSavingsNatureOtherName { get; set; }

        public string KYCPolicyholderFourSpeculativeGainsransaction { get; set; }

        public string KYCPolicyholderFourSpouseOrPartnerOccupation { get; set; }

        public string KYCPolicyholderOneAssetsInsurancePercentage { get; set; }

        public string KYCPolicyholderOneAssetsOtherDescription { get; set; }

        public string KYCPolicyholderOneAssetsOtherPercentage { get; set; }

        public string KYCPolicyholderOneAssetsRealEstatePercentage { get; set; }

        public string KYCPolicyholderOneAssetsSecuritiesPercentage { get; set; }

        public string KYCPolicyholderOneCompanyCountry { get; set; }

        public string KYCPolicyholderOneCompanyPostcodeAndTownOrCity { get; set; }

        public string KYCPolicyholderOneCompanySectorOrActivity { get; set; }

        public string KYCPolicyholderOneCompanyStreetNameAndNumber { get; set; }

        public DateTime KYCPolicyholderOneDateOfDeath { get; set; }

        public DateTime KYCPolicyholderOneDateOfTransaction { get; set; }

        public string KYCPolicyholderOneDonationOrGift { get; set; }

        public DateTime KYCPolicyholderOneDonationOrGiftDate { get; set; }

        public string KYCPolicyholderOneEmployeeOrCompanyName { get; set; }

        public string KYCPolicyholderOneEstimatedTotalProperty { get; set; }

        public string KYCPolicyholderOneFEOFamilyOriginName { get; set; }

        public string KYCPolicyholderOneFEOOtherName { get; set; }

        public string KYCPolicyholderOneFEOProfessionalOriginName { get; set; }

        public string KYCPolicyholderOneFundsGeographicOrigin { get; set; }

        public DateTime KYCPolicyholderOneIncorporationDateOfBirth { get; set; }

        public string KYCPolicyholderOneInheritanceAmount { get; set; }

        public string KYCPolicyholderOneInheritanceCurrency { get; set; }

        public string KYCPolicyholderOneNatureOfTheInheritance { get; set; }

        public string KYCPolicyholderOneNatureOfTheTransaction { get; set; }

        public string KYCPolicyholderOneNetAnnualIncome { get; set; }

        public string KYCPolicyholderOneNetAnnualIncomeAmount { get; set; }

        public string KYCPolicyholderOneOccupation { get; set; }

        public string KYCPolicyholderOneOccupationDescription { get; set; }

        public string KYCPolicyholderOneOccupationOther { get; set; }

        public string KYCPolicyholderOneRelationWithDonar { get; set; }

        public string KYCPolicyholderOneRelationshipToDeceased { get; set; }

        public string KYCPolicyholderOneSavingsNatureOtherName { get; set; }

        public string KYCPolicyholderOneSpeculativeGainsransaction { get; set; }

        public string KYCPolicyholderOneSpouseOrPartnerOccupation { get; set; }

        public string KYCPolicyholderThreeAssetsInsurancePercentage { get; set; }

        public string KYCPolicyholderThreeAssetsOtherDescription { get; set; }

        public string KYCPolicyholderThreeAssetsOtherPercentage { get; set; }

        public string KYCPolicyholderThreeAssetsRealEstatePercentage { get; set; }

        public string KYCPolicyholderThreeAssetsSecuritiesPercentage { get; set; }

        public string KYCPolicyholderThreeCompanyCountry { get; set; }

        public string KYCPolicyholderThreeCompanyPostcodeAndTownOrCity { get; set; }

        public string KYCPolicyholderThreeCompanySectorOrActivity { get; set; }

        public string KYCPolicyholderThreeCompanyStreetNameAndNumber { get; set; }

        public DateTime KYCPolicyholderThreeDateOfDeath { get; set; }

        public DateTime KYCPolicyholderThreeDateOfTransaction { get; set; }

        public string KYCPolicyholderThreeDonationOrGift { get; set; }

        public DateTime KYCPolicyholderThreeDonationOrGiftDate { get; set; }

        public string KYCPolicyholderThreeEmployeeOrCompanyName { get; set; }

        public string KYCPolicyholderThreeEstimatedTotalProperty { get; set; }

        public string KYCPolicyholderThreeFEOFamilyOriginName { get; set; }

        public string KYCPolicyholderThreeFEOOtherName { get; set; }

        public string KYCPolicyholderThreeFEOProfessionalOriginName { get; set; }

        public string KYCPolicyholderThreeFundsGeographicOrigin { get; set; }

        public DateTime KYCPolicyholderThreeIncorporationDateOfBirth { get; set; }

        public string KYCPolicyholderThreeInheritanceAmount { get; set; }

        public string KYCPolicyholderThreeInheritanceCurrency { get; set; }

        public string KYCPolicyholderThreeNatureOfTheInheritance { get; set; }

        public string KYCPolicyholderThreeNatureOfTheTransaction { get; set; }

        public string KYCPolicyholderThreeNetAnnualIncome { get; set; }

        public string KYCPolicyholderThreeNetAnnualIncomeAmount { get; set; }

        public string KYCPolicyholderThreeOccupation { get; set; }

        public string KYCPolicyholderThreeOccupationDescription { get; set; }

        public string KYCPolicyholderThreeOccupationOther { get; set; }

        public string KYCPolicyholderThreeRelationWithDonar { get; set; }

        public string KYCPolicyholderThreeRelationshipToDeceased { get; set; }

        public string KYCPolicyholderThreeSavingsNatureOtherName { get; set; }

        public string KYCPolicyholderThreeSpeculativeGainsransaction { get; set; }

        public string KYCPolicyholderThreeSpouseOrPartnerOccupation { get; set; }

        public string KYCPolicyholderTwoAssetsInsurancePercentage { get; set; }

        public string KYCPolicyholderTwoAssetsOtherDescription { get; set; }

        public string KYCPolicyholderTwoAssetsOtherPercentage { get; set; }

        public string KYCPolicyholderTwoAssetsRealEstatePercentage { get; set; }

        public string KYCPolicyholderTwoAssetsSecuritiesPercentage { get; set; }

        public string KYCPolicyholderTwoCompanyCountry { get; set; }

        public string KYCPolicyholderTwoCompanyPostcodeAndTownOrCity { get; set; }

        public string KYCPolicyholderTwoCompanySectorOrActivity { get; set; }

        public string KYCPolicyholderTwoCompanyStreetNameAndNumber { get; set; }

        public DateTime KYCPolicyholderTwoDateOfDeath { get; set; }

        public DateTime KYCPolicyholderTwoDateOfTransaction { get; set; }

        public string KYCPolicyholderTwoDonationOrGift { get; set; }

        public DateTime KYCPolicyholderTwoDonationOrGiftDate { get; set; }

        public string KYCPolicyholderTwoEmployeeOrCompanyName { get; set; }

        public string KYCPolicyholderTwoEstimatedTotalProperty { get; set; }

        public string KYCPolicyholderTwoFEOFamilyOriginName { get; set; }

        public string KYCPolicyholderTwoFEOOtherName { get; set; }

        public string KYCPolicyholderTwoFEOProfessionalOriginName { get; set; }

        public string KYCPolicyholderTwoFundsGeographicOrigin { get; set; }

        public DateTime KYCPolicyholderTwoIncorporationDateOfBirth { get; set; }

        public string KYCPolicyholderTwoInheritanceAmount { get; set; }

        public string KYCPolicyholderTwoInheritanceCurrency { get; set; }

        public string KYCPolicyholderTwoNatureOfTheInheritance { get; set; }

        public string KYCPolicyholderTwoNatureOfTheTransaction { get; set; }

        public string KYCPolicyholderTwoNetAnnualIncome { get; set; }

        public string KYCPolicyholderTwoNetAnnualIncomeAmount { get; set; }

        public string KYCPolicyholderTwoOccupation { get; set; }

        public string KYCPolicyholderTwoOccupationDescription { get; set; }

        public string KYCPolicyholderTwoOccupationOther { get; set; }

        public string KYCPolicyholderTwoRelationWithDonar { get; set; }

        public string KYCPolicyholderTwoRelationshipToDeceased { get; set; }

        public string KYCPolicyholderTwoSavingsNatureOtherName { get; set; }

        public string KYCPolicyholderTwoSpeculativeGainsransaction { get; set; }

        public string KYCPolicyholderTwoSpouseOrPartnerOccupation { get; set; }

        public string KYCPoliticallyExposedPerson { get; set; }

        public string KYCPoliticallyExposedPersonCountry { get; set; }

        public string KYCPoliticallyExposedPersonDuration { get; set; }

        public string KYCPoliticallyExposedPersonFirstName { get; set; }

        public string KYCPoliticallyExposedPersonNationality { get; set; }

        public string KYCPoliticallyExposedPersonOrganisation { get; set; }

        public string KYCPoliticallyExposedPersonRelationship { get; set; }

        public DateTime KYCPoliticallyExposedPersondateOfBirth { get; set; }
    }

    public class AppProcessPolicyHoldersRiskActivity : EntityBase
    {
        public string PHRConfirmationSuitabilityUnsuitableValue { get; set; }

        public string PHRSuitabilitySectionAdditionalInfoValue { get; set; }
    }

    public class AppProcessPolicyholdersRiskLux : EntityBase
    {
        public string PHRConfirmationSuitability { get; set; }

        public bool PHRConfirmationSuitabilityUnsuitableSizeOther { get; set; }

        public string PHRConfirmationSuitabilityUnsuitableValue { get; set; }

        public bool PHRIsConfirmationSuitability { get; set; }

        public string PHRSuitabilitySection { get; set; }

        public string PHRSuitabilitySectionAdditionalInfo { get; set; }

        public string PHRSuitabilitySectionAdditionalInfoValue { get; set; }
    }

    public class AssignmentIdentityActivity : EntityBase
    {
        public string FirstAssigneeAdditionalTIN { get; set; }

        public string FirstAssigneeBirthPlace { get; set; }

        public string FirstAssigneeCountryOfResidence { get; set; }

        public string FirstAssigneeFirstName { get; set; }

        public string FirstAssigneeIncorporationOrBirthDay { get; set; }

        public string FirstAssigneeNameOrCorporateName { get; set; }

        public string FirstAssigneePostcodeAndTownOrCity { get; set; }

        public string FirstAssigneeRelationToFormerPolicyholder { get; set; }

        public string FirstAssigneeStreetNameAndNumber { get; set; }

        public string FirstAssigneeTIN { get; set; }

        public bool IsCompleteSecondAssignee { get; set; }

        public string SecondAssigneeAdditionalTIN { get; set; }

        public string SecondAssigneeBirthPlace { get; set; }

        public string SecondAssigneeCountryOfResidence { get; set; }

        public string SecondAssigneeFirstName { get; set; }

        public string SecondAssigneeIncorporationOrBirthDate { get; set; }

        public string SecondAssigneeNameOrCorporateName { get; set; }

        public string SecondAssigneePostcodeAndTownOrCity { get; set; }

        public string SecondAssigneeRelationToFormerPolicyholder { get; set; }

        public string SecondAssigneeStreetNameAndNumber { get; set; }

        public string SecondAssigneeTIN { get; set; }
    }

    public class AssignmentNewActivity : EntityBase
    {
        public string FirstBeneficiaryBirthOrIncorporationDate { get; set; }

        public string FirstBeneficiaryBirthPlace { get; set; }

        public string FirstBeneficiaryCountry { get; set; }

        public string FirstBeneficiaryFirstName { get; set; }

        public string FirstBeneficiaryNameOrCorporateName { get; set; }

        public string FirstBeneficiaryPercentage { get; set; }

        public string FirstBeneficiaryPostcodeAndTownOrCity { get; set; }

        public string FirstBeneficiaryRank { get; set; }

        public string FirstBeneficiaryRelationToPolicyholder { get; set; }

        public string FirstBeneficiaryStreetNameAndNumber { get; set; }

        public string FirstBeneficiarySubsidiaryBeneficiary { get; set; }

        public bool IsCompleteSecondBeneficiary { get; set; }

        public bool IsCompleteThirdBeneficiary { get; set; }

        public string NewBeneficiaryClause { get; set; }

        public string SecondBeneficiaryBirthOrIncorporationDate { get; set; }

        public string SecondBeneficiaryBirthPlace { get; set; }

        public string SecondBeneficiaryCountry { get; set; }

        public string SecondBeneficiaryFirstName { get; set; }

        public string SecondBeneficiaryNameOrCorporateName { get; set; }

        public string SecondBeneficiaryPercentage { get; set; }

        public string SecondBeneficiaryPostcodeAndTownOrCity { get; set; }

        public string SecondBeneficiaryRank { get; set; }

        public string SecondBeneficiaryRelationToPolicyholder { get; set; }

        public string SecondBeneficiaryStreetNameAndNumber { get; set; }

        public string SecondBeneficiarySubsidiaryBeneficiary { get; set; }

        public string ThirdBeneficiaryBirthOrIncorporationDate { get; set; }

        public string ThirdBeneficiaryBirthPlace { get; set; }

        public string ThirdBeneficiaryCountry { get; set; }

        public string ThirdBeneficiaryFirstName { get; set; }

        public string ThirdBeneficiaryNameOrCorporateName { get; set; }

        public string ThirdBeneficiaryPercentage { get; set; }

        public string ThirdBeneficiaryPostcodeAndTownOrCity { get; set; }

        public string ThirdBeneficiaryRank { get; set; }

        public string ThirdBeneficiaryRelationToPolicyholder { get; set; }

        public string ThirdBeneficiaryStreetNameAndNumber { get; set; }

        public string ThirdBeneficiarySubsidiaryBeneficiary { get; set; }
    }

    public class AssignmentReinvestmentActivity : EntityBase
    {
        public string DedicatedFundAmountOrPercent { get; set; }

        public string EvbeRoEuroSecureAmountOrPercent { get; set; }

        public bool EvbeRoEuroSecureStatus { get; set; }

        public string EvbeRoEuroSecureValue { get; set; }

        public string ExternalAndInternalFundAmountOrPercent { get; set; }

        public bool ExternalAndInternalFundStatus { get; set; }

        public string ExternalAndInternalFundValue { get; set; }

        public string FirstDedicatedFundValue { get; set; }

        public string FourthDedicatedFundValue { get; set; }

        public bool OneOrMoreDedicatedFundStatus { get; set; }

        public string ReinvestmentType { get; set; }

        public string SecondDedicatedFundValue { get; set; }

        public string ThirdDedicatedFundValue { get; set; }
    }

    public class AssignmentSwitchActivity : EntityBase
    {
        public string AmountOrPercent { get; set; }

        public string AmountOrPercentFour { get; set; }

        public string AmountOrPercentOne { get; set; }

        public string AmountOrPercentThree { get; set; }

        public string AmountOrPercentTwo { get; set; }

        public string CodeFour { get; set; }

        public string CodeOne { get; set; }

        public string CodeThree { get; set; }

        public string CodeTwo { get; set; }

        public string CurrencyFour { get; set; }

        public string CurrencyOne { get; set; }

        public string CurrencyThree { get; set; }

        public string CurrencyTwo { get; set; }

        public string FundNameFour { get; set; }

        public string FundNameOne { get; set; }

        public string FundNameThree { get; set; }

        public string FundNameTwo { get; set; }
    }

    public class ChangeCustodianDesignationActivity : EntityBase
    {
        public string AllInFee { get; set; }

        public string CustodianBankContactPersonEmail { get; set; }

        public string CustodianBankContactPersonFax { get; set; }

        public string CustodianBankContactPersonFirstName { get; set; }

        public string CustodianBankContactPersonName { get; set; }

        public string CustodianBankContactPersonTelephone { get; set; }

        public string CustodianBankName { get; set; }

        public string CustodianBankPostCodeAndTown { get; set; }

        public string CustodianBankStreetNameAndNumber { get; set; }

        public string CustodyChargePercentage { get; set; }

        public string InvestmentManagementChargePercentage { get; set; }

        public string InvestmentManagerContactPersonEmail { get; set; }

        public string InvestmentManagerContactPersonFax { get; set; }

        public string InvestmentManagerContactPersonFirstName { get; set; }

        public string InvestmentManagerContactPersonName { get; set; }

        public string InvestmentManagerContactPersonTelephone { get; set; }
    }

    public class ChangeIntermediaryNewActivity : EntityBase
    {
        public string EvbeRoFeesPercentage { get; set; }

        public string NewIntermediaryCorporateName { get; set; }

        public string NewIntermediaryEmail { get; set; }

        public string NewIntermediaryFeesPercentage { get; set; }

        public string NewIntermediaryFirstName { get; set; }

        public string NewIntermediaryName { get; set; }

        public string NewIntermediaryPhone { get; set; }

        public string NewIntermediaryPostCode { get; set; }

        public string NewIntermediaryStreetNameAndNumber { get; set; }

        public string NewIntermediaryTown { get; set; }
    }

    public class ChangeIntermediaryPolicyholderActivity : EntityBase
    {
        public string BeneficialOwnerFirstName { get; set; }

        public string BeneficialOwnerName { get; set; }

        public string CurrentIntermediaryCorporateName { get; set; }

        public string CurrentIntermediaryFirstName { get; set; }

        public string CurrentIntermediaryName { get; set; }

        public string CurrentIntermediaryPostCode { get; set; }

        public string CurrentIntermediaryStreetNameAndNumber { get; set; }
    }

    public class ChangeOfAddressCorrespondenceInstructionsActivity : EntityBase
    {
        public string ApplicantPostcodeAndTownOrCity { get; set; }

        public string ApplicantStreetAndNumber { get; set; }

        public string ThirdPersonName { get; set; }

        public string ThirdPersonPostcodeAndTownOrCity { get; set; }

        public string ThirdPersonStreetAndNumber { get; set; }
    }

    public class ChangeOfAddressResidenceActivity : EntityBase
    {
        public string CorFirst { get; set; }

        public string CorFive { get; set; }

        public string CorFourth { get; set; }

        public string CorSecond { get; set; }

        public string CorThird { get; set; }

        public string CountryOfResidence { get; set; }

        public string PinFirst { get; set; }

        public string PinFive { get; set; }

        public string PinFourth { get; set; }

        public string PinSecond { get; set; }

        public string PinThird { get; set; }

        public string PostcodeAndTownOrCity { get; set; }

        public string PrFirst { get; set; }

        public string PrFive { get; set; }

        public string PrFourth { get; set; }

        public string PrSecond { get; set; }

        public string PrThird { get; set; }

        public string StreetNameAndNumber { get; set; }

        public string TaxIdentificationNumber { get; set; }
    }

    public class ChangeOfBeneficiaryClauseActivity : EntityBase
    {
        public string FirstBeneficiaryBirthOrIncorporationDate { get; set; }

        public string FirstBeneficiaryBirthPlace { get; set; }

        public string FirstBeneficiaryCountry { get; set; }

        public string FirstBeneficiaryFirstName { get; set; }

        public string FirstBeneficiaryGender { get; set; }

        public string FirstBeneficiaryNameOrCorporateName { get; set; }

        public string FirstBeneficiaryPercentage { get; set; }

        public string FirstBeneficiaryPostcodeAndTownOrCity { get; set; }

        public string FirstBeneficiaryRank { get; set; }

        public string FirstBeneficiaryRelationToPolicyholder { get; set; }

        public string FirstBeneficiarySalutation { get; set; }

        public string FirstBeneficiaryStreetNameAndNumber { get; set; }

        public string FirstBeneficiarySubsidiaryBeneficiary { get; set; }

        public bool IsSecondBeneficiaryAdded { get; set; }

        public bool IsThirdBeneficiaryAdded { get; set; }

        public string SecondBeneficiaryBirthOrIncorporationDate { get; set; }

        public string SecondBeneficiaryBirthPlace { get; set; }

        public string SecondBeneficiaryCountry { get; set; }

        public string SecondBeneficiaryFirstName { get; set; }

        public string SecondBeneficiaryGender { get; set; }

        public string SecondBeneficiaryNameOrCorporateName { get; set; }

        public string SecondBeneficiaryPercentage { get; set; }

        public string SecondBeneficiaryPostcodeAndTownOrCity { get; set; }

        public string SecondBeneficiaryRank { get; set; }

        public string SecondBeneficiaryRelationToPolicyholder { get; set; }

        public string SecondBeneficiarySalutation { get; set; }

        public string SecondBeneficiaryStreetNameAndNumber { get; set; }

        public string SecondBeneficiarySubsidiaryBeneficiary { get; set; }

        public string ThirdBeneficiaryBirthOrIncorporationDate { get; set; }

        public string ThirdBeneficiaryBirthPlace { get; set; }

        public string ThirdBeneficiaryCountry { get; set; }

        public string ThirdBeneficiaryFirstName { get; set; }

        public string ThirdBeneficiaryGender { get; set; }

        public string ThirdBeneficiaryNameOrCorporateName { get; set; }

        public string ThirdBeneficiaryPercentage { get; set; }

        public string ThirdBeneficiaryPostcodeAndTownOrCity { get; set; }

        public string ThirdBeneficiaryRank { get; set; }

        public string ThirdBeneficiaryRelationToPolicyholder { get; set; }

        public string ThirdBeneficiarySalutation { get; set; }

        public string ThirdBeneficiaryStreetNameAndNumber { get; set; }

        public string ThirdBeneficiarySubsidiaryBeneficiary { get; set; }
    }

    public class ChangeOfDeathBenefitActivity : EntityBase
    {
        public string ChangeOfDeathBenefitOptionFive { get; set; }

        public string ChangeOfDeathBenefitOptionFiveValue { get; set; }

        public string ChangeOfDeathBenefitOptionFour { get; set; }

        public string ChangeOfDeathBenefitOptionFourValue { get; set; }

        public string ChangeOfDeathBenefitOptionOne { get; set; }

        public string ChangeOfDeathBenefitOptionOneValue { get; set; }

        public string ChangeOfDeathBenefitOptionThree { get; set; }

        public string ChangeOfDeathBenefitOptionThreeValue { get; set; }

        public string ChangeOfDeathBenefitOptionTwo { get; set; }

        public string ChangeOfDeathBenefitOptionTwoValue { get; set; }
    }

    public class ChangeOfInvestmentStrategyDesignationActivity : EntityBase
    {
        public string AllInFee { get; set; }

        public string CustodianBankContactPersonEmail { get; set; }

        public string CustodianBankContactPersonFax { get; set; }

        public string CustodianBankContactPersonFirstName { get; set; }

        public string CustodianBankContactPersonName { get; set; }

        public string CustodianBankContactPersonTelephone { get; set; }

        public string CustodianBankName { get; set; }

        public string CustodianBankPostCodeAndTown { get; set; }

        public string CustodianBankStreetNameAndNumber { get; set; }

        public string CustodyChargePercentage { get; set; }

        public string FinancialManagementChargePercentage { get; set; }

        public string FinancialManagerContactPersonEmail { get; set; }

        public string FinancialManagerContactPersonFax { get; set; }

        public string FinancialManagerContactPersonFirstName { get; set; }

        public string FinancialManagerContactPersonName { get; set; }

        public string FinancialManagerContactPersonTelephone { get; set; }

        public string SpecificInstruction { get; set; }
    }

    public class ChangeOfInvestmentStrategyLaunchActivity : EntityBase
    {
        public string ExistingContractOrFundNumber { get; set; }

        public string FundReferenceNumber { get; set; }

        public string InvestmentAmountOrDescription { get; set; }

        public string NewApplicationFormNumber { get; set; }
    }

    public class ChangeOfInvestmentStrategyReferenceActivity : EntityBase
    {
        public string AdditionalNote { get; set; }

        public string BondMaxPercentage { get; set; }

        public string BondMinPercentage { get; set; }

        public string BondsFundMaxPercentage { get; set; }

        public string BondsFundMinPercentage { get; set; }

        public string CashMaxPercentage { get; set; }

        public string CashMinPercentage { get; set; }

        public string CommodityFundMaxPercentage { get; set; }

        public string CommodityFundMinPercentage { get; set; }

        public string EquitiesMaxPercentage { get; set; }

        public string EquitiesMinPercentage { get; set; }

        public string EquityFundMaxPercentage { get; set; }

        public string EquityFundMinPercentage { get; set; }

        public string FirstISINName { get; set; }

        public string FirstISINNumber { get; set; }

        public string FirstISINPercentage { get; set; }

        public string HedgeFundMaxPercentage { get; set; }

        public string HedgeFundMinPercentage { get; set; }

        public string MoneyMarketFundMaxPercentage { get; set; }

        public string MoneyMarketFundMinPercentage { get; set; }

        public string OtherCurrencyName { get; set; }

        public string PrivateEquityFundMaxPercentage { get; set; }

        public string PrivateEquityFundMinPercentage { get; set; }

        public string RealStateFundMaxPercentage { get; set; }

        public string RealStateFundMinPercentage { get; set; }

        public string SecondISINName { get; set; }

        public string SecondISINNumber { get; set; }

        public string SecondISINPercentage { get; set; }

        public string ThirdISINName { get; set; }

        public string ThirdISINNumber { get; set; }

        public string ThirdISINPercentage { get; set; }
    }

    public class ConfidentialReportLegalPaymentMethodsActivity : EntityBase
    {
        public string AccountholderFirstName { get; set; }

        public string BankTransferAccountHolder { get; set; }

        public string ChequeAccountHolder { get; set; }

        public string CountryOfEstablishmentForBankTransfer { get; set; }

        public string CountryOfEstablishmentForCheque { get; set; }

        public string EvbeRoInternalTransfer { get; set; }

        public string IncorporationDateOfBirth { get; set; }

        public string NameAndCountryOfEstablishmentForBankTransfer { get; set; }

        public string NameAndCountryOfEstablishmentForCheque { get; set; }

        public string NameOrCompanyName { get; set; }

        public string PaymentMethodBankTransfer { get; set; }

        public string PaymentMethodCheque { get; set; }

        public string RelationshipToThePolicyHolder { get; set; }
    }

    public class CorrespondenceAddressActivity : EntityBase
    {
        public string CorrespondenceCountry { get; set; }

        public string CorrespondencePostCodeAndTownOrCity { get; set; }

        public string CorrespondenceStreetNameAndNumber { get; set; }
    }

    public class CountryOfTaxationActivity : EntityBase
    {
        public string FirstDeclarantTaxResidenceCountryOne { get; set; }

        public string FirstDeclarantTaxResidenceCountryThree { get; set; }

        public string FirstDeclarantTaxResidenceCountryTwo { get; set; }

        public string FirstDeclarantTINOne { get; set; }

        public string FirstDeclarantTINThree { get; set; }

        public string FirstDeclarantTINTwo { get; set; }

        public string FirstDeclarantTINUnavailableOptionOne { get; set; }

        public string FirstDeclarantTINUnavailableOptionThree { get; set; }

        public string FirstDeclarantTINUnavailableOptionTwo { get; set; }

        public string SecondDeclarantTaxResidenceCountryOne { get; set; }

        public string SecondDeclarantTaxResidenceCountryThree { get; set; }

        public string SecondDeclarantTaxResidenceCountryTwo { get; set; }

        public string SecondDeclarantTINOne { get; set; }

        public string SecondDeclarantTINThree { get; set; }

        public string SecondDeclarantTINTwo { get; set; }

        public string SecondDeclarantTINUnavailableOptionOne { get; set; }

        public string SecondDeclarantTINUnavailableOptionThree { get; set; }

        public string SecondDeclarantTINUnavailableOptionTwo { get; set; }

        public string SelectedReasonBlank { get; set; }
    }

    public class DeclarantInformationActivity : EntityBase
    {
        public string Duration { get; set; }

        public string FunctionKindIfApplicable { get; set; }

        public string Organization { get; set; }
    }

    public class DeclarationOfTheIntermediaryActivity : EntityBase
    {
        public string CustodianAssetManagerDateTime { get; set; }

        public string CustodianAssetManagerFirstName { get; set; }

        public string CustodianAssetManagerInformationForRequestAJustification { get; set; }

        public string CustodianAssetManagerNameOrCompanyName { get; set; }

        public string CustodianAssetManagerOriginOfAcquaintance { get; set; }

        public string IntermediaryDateTime { get; set; }

        public string IntermediaryFirstName { get; set; }

        public string IntermediaryInformationForRequestJustification { get; set; }

        public string IntermediaryNameOrCompanyName { get; set; }

        public string IntermediaryOriginOfAcquaintance { get; set; }
    }

    public class DisclosureWaiver : EntityBase
    {
        public string FirstContactFullname { get; set; }

        public string FirstContactUniqueNumber { get; set; }

        public string FirstPolicyholderFullname { get; set; }

        public string FirstPolicyholderUniqueNumber { get; set; }

        public string PolicyNumber { get; set; }

        public string SecondContactFullname { get; set; }

        public string SecondContactUniqueNumber { get; set; }

        public string SecondPolicyholderFullname { get; set; }

        public string SecondPolicyholderUniqueNumber { get; set; }
    }

    public class DocumentsToBeProvidedToEvbeRoActivity : EntityBase
    {
        public string CustodianAssetManagerDate { get; set; }

        public string CustodianAssetManagerFirstNameOrCompanyName { get; set; }

        public string CustodianAssetManagerInformationForRequestAJustification { get; set; }

        public string CustodianAssetManagerNameOfDeclaration { get; set; }

        public string CustodianAssetManagerOriginOfAcquaintance { get; set; }

        public string IntermediaryDate { get; set; }

        public string IntermediaryFirstNameOrCompanyName { get; set; }

        public string IntermediaryFirstOfDeclaration { get; set; }

        public string IntermediaryInformationForRequestJustification { get; set; }

        public string IntermediaryOriginOfAcquaintance { get; set; }
    }

    public class EstimatedDeclarentsTotalNetAssetsActivity : EntityBase
    {
        public string ApproximateNetAnnualGlobalIncome { get; set; }

        public string ApproximateNetAnnualGlobalIncomeAmount { get; set; }

        public string FinancialAssetsPercentage { get; set; }

        public string FixedAssetsPercentage { get; set; }

        public string LiquiditiesPercentage { get; set; }

        public string OthersPercentageValue { get; set; }

        public string RealStatePercentage { get; set; }
    }

    public class FATCAActivity : EntityBase
    {
    }

    public class FundsEconomicalOriginActivity : EntityBase
    {
        public string DateOfBirthForFundsEconomicalInheritance { get; set; }

        public string DateOfTransaction { get; set; }

        public string InheritanceAmount { get; set; }

        public string NatureOfTheInheritance { get; set; }

        public string NatureOfTransaction { get; set; }

        public string OtherJustification { get; set; }

        public string RelationshipToDeceased { get; set; }

        public string SavingBeforeSubscription { get; set; }

        public string SavingOfFamilyOrigin { get; set; }

        public string SavingOfOtherOrigin { get; set; }

        public string SavingOfProfessionalOrigin { get; set; }
    }

    public class FundsGeographicalOriginActivity : EntityBase
    {
        public string CountryOfFundOrigin { get; set; }
    }

    public class IdentificationOfDeclarantActivity : EntityBase
    {
        public string Activity { get; set; }

        public string CompanyNameAndLegalForm { get; set; }

        public string EmployeeNumber { get; set; }

        public string IncorporationDate { get; set; }

        public string LastFinancialYearTurnover { get; set; }

        public string PlaceOfIncorporation { get; set; }

        public string PrincipalShareholder { get; set; }

        public string RegisteredOffice { get; set; }
    }

    public class IntermediaryDeclaration : EntityBase
    {
        public string FirstIntermediaryCustodianBankCorporateName { get; set; }

        public string FirstIntermediaryCustodianBankEmail { get; set; }

        public string FirstIntermediaryCustodianBankFirstName { get; set; }

        public string FirstIntermediaryCustodianBankFollowingInfo { get; set; }

        public string FirstIntermediaryCustodianBankManagerNumber { get; set; }

        public string FirstIntermediaryCustodianBankOriginOfAcquaintance { get; set; }

        public string FirstIntermediaryCustodianBankPostCode { get; set; }

        public string FirstIntermediaryCustodianBankStreetNameAndNumber { get; set; }

        public string FirstIntermediaryCustodianBankSurName { get; set; }

        public string FirstIntermediaryCustodianBankTelephone { get; set; }

        public string IntermediaryCorporateName { get; set; }

        public string IntermediaryEmail { get; set; }

        public string IntermediaryFirstName { get; set; }

        public string IntermediaryFollowingInfo { get; set; }

        public string IntermediaryNumber { get; set; }

        public string IntermediaryOriginOfAcquaintance { get; set; }

        public string IntermediaryPostCode { get; set; }

        public string IntermediaryStreetNameAndNumber { get; set; }

        public string IntermediarySurName { get; set; }

        public string IntermediaryTelephone { get; set; }

        public string SecondIntermediaryCustodianBankCorporateName { get; set; }

        public string SecondIntermediaryCustodianBankEmail { get; set; }

        public string SecondIntermediaryCustodianBankFirstName { get; set; }

        public string SecondIntermediaryCustodianBankFollowingInfo { get; set; }

        public string SecondIntermediaryCustodianBankManagerNumber { get; set; }

        public string SecondIntermediaryCustodianBankOriginOfAcquaintance { get; set; }

        public string SecondIntermediaryCustodianBankPostCode { get; set; }

        public string SecondIntermediaryCustodianBankStreetNameAndNumber { get; set; }

        public string SecondIntermediaryCustodianBankSurName { get; set; }

        public string SecondIntermediaryCustodianBankTelephone { get; set; }
    }

    public class InvestedFundsOriginActivity : EntityBase
    {
        public string FundOriginCountry { get; set; }
    }

    public class LegalPersonBeneficialOwnersActivity : EntityBase
    {
        public string AddSecondBeneficialOwner { get; set; }

        public string FirstBeneficialOwnerDateOfBirth { get; set; }

        public string FirstBeneficialOwnerParticipationOrPercentage { get; set; }

        public string FirstBeneficialOwnerParticipationPercentage { get; set; }

        public string FirstBeneficialOwnerRelationshipToThePolicyHolder { get; set; }

        public string SecondBeneficialOwnerDateOfBirth { get; set; }

        public string SecondBeneficialOwnerParticipationOrPercentage { get; set; }

        public string SecondBeneficialOwnerParticipationPercentage { get; set; }

        public string SecondBeneficialOwnerRelationshipToThePolicyHolder { get; set; }
    }

    public class LimitedAccountActivity : EntityBase
    {
        public string FirstPolicyHolderAccountNumber { get; set; }

        public string FirstPolicyHolderCustodianBank { get; set; }

        public string FirstPolicyHolderIBANCode { get; set; }
    }

    public class LimitedIdentityActivity : EntityBase
    {
        public string FirstPolicyHolderCivilOrCorporateIdentificationNo { get; set; }

        public string SecondPolicyHolderCivilIdentificationNo { get; set; }
    }

    public class LimitedRepresentativeActivity : EntityBase
    {
        public string FirstPolicyHolderRepresentativeSurNameOrCorporateName { get; set; }

        public string FirstPolicyHolderRepresentativeFirstName { get; set; }

        public string FirstPolicyHolderRepresentativePlaceOfBirth { get; set; }

        public string FirstPolicyHolderRepresentativeNationality { get; set; }

        public string FirstPolicyHolderRepresentativeStreetNameAndNumber { get; set; }

        public string FirstPolicyHolderRepresentativePostCodeAndTown { get; set; }

        public string FirstPolicyHolderRepresentativeCountry { get; set; }

        public string FirstPolicyHolderRepresentativeCivilIdentificationNo { get; set; }

        public string FirstPolicyHolderRepresentativeTaxPayerNo { get; set; }

        public string FirstPolicyHolderRepresentativeCitizenCardNo { get; set; }

        public string FirstPolicyHolderRepresentativeDateOfBirth { get; set; }
    }

    public class LoanGuaranteeActivity : EntityBase
    {
        public string NameAndAddressOfTheLendingInstitution { get; set; }

        public string PurposeOfTheLoanOrPledge { get; set; }
    }

    public class LoanGuaranteeOtherActivity : EntityBase
    {
        public string LoanGuaranteeOtherDescription { get; set; }
    }

    public class LossInsurancePolicy : EntityBase
    {
        public string LossInsuranceFirstPolicyHolderFirstName { get; set; }

        public string LossInsuranceFirstPolicyHolderLastName { get; set; }

        public string LossInsuranceFirstPolicyHolderNumberAndStreetName { get; set; }

        public string LossInsuranceFirstPolicyHolderPlaceOfBirth { get; set; }

        public string LossInsuranceFirstPolicyHolderPolicyNo { get; set; }

        public string LossInsuranceFirstPolicyHolderPostcode { get; set; }

        public string LossInsuranceSecondPolicyHolderFirstName { get; set; }

        public string LossInsuranceSecondPolicyHolderLastName { get; set; }

        public string LossInsuranceSecondPolicyHolderNumberAndStreetName { get; set; }

        public string LossInsuranceSecondPolicyHolderPlaceOfBirth { get; set; }

        public string LossInsuranceSecondPolicyHolderPostcode { get; set; }
    }

    public class OccupationsOfTheDeclarantActivity : EntityBase
    {
        public string DescriptionOfTheOccupation { get; set; }

        public string NameOfEmployerCompany { get; set; }

        public string OccupationOfTheSpouseOrPartnerIfMarried { get; set; }

        public string OtherOccupationName { get; set; }

        public string PostCodeAndTownOrCity { get; set; }

        public string SectorOrActivity { get; set; }

        public string StreetNameAndNumber { get; set; }

        public string WorkingSince { get; set; }
    }

    public class OriginOfFundsActivity : EntityBase
    {
        public string DonationDate { get; set; }

        public string DonationGiftUnderPrivateSeal { get; set; }

        public string NatureOfTheTransaction { get; set; }

        public string RelationshipBetweenTheDonorAndThePolicyholder { get; set; }
    }

    public class PartialOrFullSurrenderActivity : EntityBase
    {
        public string AmountOrPercentOne { get; set; }

        public string AmountOrPercentTwo { get; set; }

        public string AmountOrPercentThree { get; set; }

        public string AmountOrPercentFour { get; set; }

        public string FundNameOne { get; set; }

        public string CodeOne { get; set; }

        public string FundNameTwo { get; set; }

        public string CodeTwo { get; set; }

        public string FundNameThree { get; set; }

        public string CodeThree { get; set; }

        public string FundNameFour { get; set; }

        public string CodeFour { get; set; }

        public string ReasonForTheSurrender { get; set; }

        public string SurrenderType { get; set; }

        public string PartialSurrenderAmount { get; set; }

        public string AmountOrPercent { get; set; }
    }

    public class PartialOrFullSurrenderIdentityOfThePolicyholderActivity : EntityBase
    {
        public string AdditionalTINAndTaxResidenceCountry { get; set; }
    }

    public class PHDActivity : EntityBase
    {
        public string FirstPolicyHolderContractNumber { get; set; }

        public string FirstPolicyHolderTitle { get; set; }

        public string FirstPolicyHolderName { get; set; }

        public string FirstPolicyHolderStreetNameWithResidence { get; set; }

        public string FirstPolicyHolderPostCodeWithCity { get; set; }

        public string FirstPolicyHolderCountry { get; set; }

        public string FirstPolicyHolderDateOfBirth { get; set; }

        public string FirstPolicyHolderPlaceOfBirth { get; set; }

        public string FirstPolicyHolderNationalityOfRegisteredOffice { get; set; }

        public string FirstPolicyHolderTelephoneNumber { get; set; }

        public string FirstPolicyHolderCountryOfTaxResidence { get; set; }

        public string FirstPolicyHolderTelephoneCountryCode { get; set; }

        public string FirstPolicyHolderIdentityNumber { get; set; }

        public string FirstPolicyHolderEmailAddress { get; set; }

        public string SecondPolicyHolderTitle { get; set; }

        public string SecondPolicyHolderName { get; set; }

        public string SecondPolicyHolderStreetNameWithResidence { get; set; }

        public string SecondPolicyHolderPostCodeWithCity { get; set; }

        public string SecondPolicyHolderCountry { get; set; }

        public string SecondPolicyHolderDateOfBirth { get; set; }

        public string SecondPolicyHolderPlaceOfBirth { get; set; }

        public string SecondPolicyHolderNationalityOfRegisteredOffice { get; set; }

        public string SecondPolicyHolderTelephoneNumber { get; set; }

        public string SecondPolicyHolderCountryOfTaxResidence { get; set; }

        public string SecondPolicyHolderTelephoneCountryCode { get; set; }

        public string SecondPolicyHolderIdentityNumber { get; set; }

        public string SecondPolicyHolderEmailAddress { get; set; }

        public string FirstPolicyHolderFirstName { get; set; }

        public string FirstPolicyHolderTIN { get; set; }

        public string SecondPolicyHolderFirstName { get; set; }

        public string SecondPolicyHolderTIN { get; set; }

        public bool IsSecondPolicyHolderAdded { get; set; }
    }

    public class ProductOfNLIVehicle : EntityBase
    {
        public string Citizenship { get; set; }

        public DateTime? ContractEndDate { get; set; }

        public DateTime? ContractStartDate { get; set; }

        public DateTime? DateOfBirth { get; set; }

        public string FirstName { get; set; }

        public string FirstTimePassword { get; set; }

        public string Insurance { get; set; }

        public string LastName { get; set; }

        public DateTime? NewContractEndDate { get; set; }

        public DateTime? NewContractStartDate { get; set; }

        public DateTime? OriginalContractEndDate { get; set; }

        public string PaymentFrequency { get; set; }

        public string PersonalEmail { get; set; }

        public string PolicyNumber { get; set; }

        public string PolicyType { get; set; }

        public double? Premium { get; set; }

        public DateTime? RepresentativeDateOfBirth { get; set; }

        public string RepresentativeEmail { get; set; }

        public string RepresentativeFirstName { get; set; }

        public string RepresentativeLastName { get; set; }

        public string RepresentativePhoneNumber { get; set; }

        public string RepresentativePlace { get; set; }

        public string RepresentativePostalCode { get; set; }

        public string RepresentativeStreet { get; set; }
    }

    public class RelativeOfTheDeclarantActivity : EntityBase
    {
        public string DatetimeForRelativeOfTheDeclarant { get; set; }

        public string FirstName { get; set; }

        public string Nationality { get; set; }

        public string RalationshipWithTheDeclarant { get; set; }
    }

    public class SgChangeOfInvestmentStrategy : EntityBase
    {
        public string ContractNumber { get; set; }

        public string FirstPolicyholderFirstName { get; set; }

        public string FirstPolicyholderNameOrCorporateName { get; set; }

        public string FirstPolicyholderSalutation { get; set; }

        public string FirstPolicyholderUniqueIdentityNumber { get; set; }

        public string ProposedInvestmentStrategyOption { get; set; }

        public string ProposedInvestmentStrategyOptionDetails { get; set; }

        public string SecondPolicyholderFirstName { get; set; }

        public string SecondPolicyholderNameOrCorporateName { get; set; }

        public string SecondPolicyholderSalutation { get; set; }

        public string SecondPolicyholderUniqueIdentityNumber { get; set; }
    }

    public class SgSurrender : EntityBase
    {
        public string IdentifyContactNumber { get; set; }

        public string IdentifyfirstPolicyHolderCorporateName { get; set; }

        public string IdentifyfirstPolicyHolderFirstName { get; set; }

        public string IdentifyfirstPolicyHolderTaxIdentification { get; set; }

        public string IdentifyFirstPolicyHolderTitle { get; set; }

        public string IdentifyfirstPolicyHolderUniqueNo { get; set; }

        public string IdentifysecondPolicyHolderCorporateName { get; set; }

        public string IdentifysecondPolicyHolderFirstName { get; set; }

        public string IdentifysecondPolicyHolderTaxIdentification { get; set; }

        public string IdentifysecondPolicyHolderTitle { get; set; }

        public string IdentifysecondPolicyHolderUniqueNo { get; set; }

        public string SurrBankAccountHolders { get; set; }

        public string SurrCountry { get; set; }

        public string SurrFinancialInstitutionBICCode { get; set; }

        public string SurrFinancialInstitutionName { get; set; }

        public string SurrFinancialInstitutionStreetNameAndNumber { get; set; }

        public string SurrIBANAccountNumber { get; set; }

        public string SurrPartialSurrenderAmount { get; set; }

        public string SurrPartialSurrenderCurrency { get; set; }

        public string SurrPostcodeAndTownOrCity { get; set; }

        public string SurrProof { get; set; }

        public string SurrReasonForSurrender { get; set; }

        public string SurrRelation { get; set; }

        public string SurrStreet { get; set; }

        public string SurrSurrenderCurrency { get; set; }

        public string SurrSurrenderType { get; set; }
    }

    public class SNAdvisorPromotion : EntityBase
    {
        public string[] CityFilters { get; set; }

        public DateTime? ContractExpiringMaxEndDate { get; set; }

        public DateTime? ContractExpiringMinEndDate { get; set; }

        public string Description { get; set; }

        public DateTime EndDate { get; set; }

        public string[] Gender { get; set; }

        public string Name { get; set; }

        public string[] PartnerName { get; set; }

        public string[] PostalCode { get; set; }

        public string Priority { get; set; }

        public string[] ProductType { get; set; }

        public DateTime StartDate { get; set; }

        public string SuperProductType { get; set; }
    }

    public class SupplementaryFormAActivity : EntityBase
    {
        public string SupApolicyHolderFullName { get; set; }

        public string SupApolicyHolderPolicyNo { get; set; }

        public string SupApolicyHolderUID { get; set; }
    }

    public class SupplementaryFormG : EntityBase
    {
        public string AmendedDetails { get; set; }

        public string InsuredPersonFullName { get; set; }

        public string InsuredPersonGivenDoc { get; set; }

        public string PolicyNumber { get; set; }

        public string PolicyholderFullName { get; set; }

        public string PolicyholderUniqueIdNo { get; set; }
    }

    public class SupplementaryFormH : EntityBase
    {
        public string AdditionalCopyValue { get; set; }

        public string FirstNomineeAddress { get; set; }

        public string FirstNomineeNRIC { get; set; }

        public string FirstNomineeName { get; set; }

        public string FirstNomineeRelation { get; set; }

        public string FirstNomineeShare { get; set; }

        public string FirstTrusteeAddress { get; set; }

        public string FirstTrusteeCompanyDesignation { get; set; }

        public string FirstTrusteeCompanyName { get; set; }

        public DateTime? FirstTrusteeDOB { get; set; }

        public string FirstTrusteeDateOfIncorporation { get; set; }

        public string FirstTrusteeNRIC { get; set; }

        public string FirstTrusteeName { get; set; }

        public string FirstTrusteeTelephone { get; set; }

        public string FirstTrusteeUniqueEntity { get; set; }

        public string FirstWitnesTelephone { get; set; }

        public string FirstWitnessAddress { get; set; }

        public string FirstWitnessNRIC { get; set; }

        public string FirstWitnessName { get; set; }

        public string FourthNomineeAddress { get; set; }

        public string FourthNomineeNRIC { get; set; }

        public string FourthNomineeName { get; set; }

        public string FourthNomineeRelation { get; set; }

        public string FourthNomineeShare { get; set; }

        public string InsurerName { get; set; }

        public string Nric { get; set; }

        public string PlanName { get; set; }

        public string PolicyholderName { get; set; }

        public string SecondNomineeAddress { get; set; }

        public string SecondNomineeNRIC { get; set; }

        public string SecondNomineeName { get; set; }

        public string SecondNomineeRelation { get; set; }

        public string SecondNomineeShare { get; set; }

        public string SecondTrusteeAddress { get; set; }

        public string SecondTrusteeCompanyDesignation { get; set; }

        public string SecondTrusteeCompanyName { get; set; }

        public DateTime? SecondTrusteeDOB { get; set; }

        public string SecondTrusteeDateOfIncorporation { get; set; }

        public string SecondTrusteeNRIC { get; set; }

        public string SecondTrusteeName { get; set; }

        public string SecondTrusteeTelephone { get; set; }

        public string SecondTrusteeUniqueEntity { get; set; }

        public string SecondWitnesTelephone { get; set; }

        public string SecondWitnessAddress { get; set; }

        public string SecondtWitnessNRIC { get; set; }

        public string SecondtWitnessName { get; set; }

        public string SumAssured { get; set; }

        public string ThirdNomineeAddress { get; set; }

        public string ThirdNomineeNRIC { get; set; }

        public string ThirdNomineeName { get; set; }

        public string ThirdNomineeRelation { get; set; }

        public string ThirdNomineeShare { get; set; }

        public string TotalShare { get; set; }
    }

    public class SupplementaryFormI : EntityBase
    {
        public string InsInsurerName { get; set; }

        public string InsNric { get; set; }

        public string InsPlanName { get; set; }

        public string InsPolicyholderName { get; set; }

        public string InsSumAssured { get; set; }

        public string NomineeAdditionalCopy { get; set; }

        public string NomineeFirstNomineeIndividualAddress { get; set; }

        public string NomineeFirstNomineeIndividualName { get; set; }

        public string NomineeFirstNomineeIndividualNRIC { get; set; }

        public string NomineeFirstNomineeIndividualShare { get; set; }

        public string NomineeFirstNomineeIs { get; set; }

        public string NomineeFirstNomineeNotIndividualAddress { get; set; }

        public string NomineeFirstNomineeNotIndividualName { get; set; }

        public string NomineeFirstNomineeNotIndividualShare { get; set; }

        public string NomineeFirstNomineeNotIndividualUniqueEntity { get; set; }

        public string NomineeFirstWitnessName { get; set; }

        public string NomineeFourthNomineeIndividualAddress { get; set; }

        public string NomineeFourthNomineeIndividualName { get; set; }

        public string NomineeFourthNomineeIndividualNRIC { get; set; }

        public string NomineeFourthNomineeIndividualShare { get; set; }

        public string NomineeFourthNomineeIs { get; set; }

        public string NomineeFourthNomineeNotIndividualAddress { get; set; }

        public string NomineeFourthNomineeNotIndividualName { get; set; }

        public string NomineeFourthNomineeNotIndividualShare { get; set; }

        public string NomineeFourthNomineeNotIndividualUniqueEntity { get; set; }

        public string NomineeSecondNomineeIndividualAddress { get; set; }

        public string NomineeSecondNomineeIndividualName { get; set; }

        public string NomineeSecondNomineeIndividualNRIC { get; set; }

        public string NomineeSecondNomineeIndividualShare { get; set; }

        public string NomineeSecondNomineeIs { get; set; }

        public string NomineeSecondNomineeNotIndividualAddress { get; set; }

        public string NomineeSecondNomineeNotIndividualName { get; set; }

        public string NomineeSecondNomineeNotIndividualShare { get; set; }

        public string NomineeSecondNomineeNotIndividualUniqueEntity { get; set; }

        public string NomineeThirdNomineeIndividualAddress { get; set; }

        public string NomineeThirdNomineeIndividualName { get; set; }

        public string NomineeThirdNomineeIndividualNRIC { get; set; }

        public string NomineeThirdNomineeIndividualShare { get; set; }

        public string NomineeThirdNomineeIs { get; set; }

        public string NomineeThirdNomineeNotIndividualAddress { get; set; }

        public string NomineeThirdNomineeNotIndividualName { get; set; }

        public string NomineeThirdNomineeNotIndividualShare { get; set; }

        public string NomineeThirdNomineeNotIndividualUniqueEntity { get; set; }

        public string NomineeTotalShare { get; set; }

        public string WitnessFirstWitnessAddress { get; set; }

        public string WitnessFirstWitnessName { get; set; }

        public string WitnessFirstWitnessNRIC { get; set; }

        public string WitnessFirstWitnesTelephone { get; set; }

        public string WitnessSecondtWitnessName { get; set; }

        public string WitnessSecondtWitnessNRIC { get; set; }

        public string WitnessSecondWitnessAddress { get; set; }

        public string WitnessSecondWitnesTelephone { get; set; }
    }

    public class SupportingDocument : EntityBase
    {
        public string Option { get; set; }
    }

    public class SupportingDocumentConfig : EntityBase
    {
        public string DocumentTypeName { get; set; }
    }

    public class SwApplicationProcessPolicyholderDetails : EntityBase
    {
        public string AppPHDSalutation { get; set; }

        public string ContractNumber { get; set; }

        public string CorrespondenceAddressCountryOfTaxResidence { get; set; }

        public string CorrespondenceAddressCountryOfTaxResidence02 { get; set; }

        public string CorrespondenceAddressCountryOfTaxResidence03 { get; set; }

        public string CorrespondenceAddressCountryOfTaxResidence04 { get; set; }

        public DateTime CorrespondenceAddressDateOfBirthIncorporation { get; set; }

        public string CorrespondenceAddressMaritalStatus { get; set; }

        public string CorrespondenceAddressOccupation { get; set; }

        public string CorrespondenceAddressPlaceOfBirthIncorporation { get; set; }

        public string CorrespondenceAddressReasonForTIN { get; set; }

        public string CorrespondenceAddressReasonForTIN02 { get; set; }

        public string CorrespondenceAddressReasonForTIN03 { get; set; }

        public string CorrespondenceAddressReasonForTIN04 { get; set; }

        public string CorrespondenceAddressReasonForTINExplain { get; set; }

        public string CorrespondenceAddressReasonForTINExplain02 { get; set; }

        public string CorrespondenceAddressReasonForTINExplain03 { get; set; }

        public string CorrespondenceAddressReasonForTINExplain04 { get; set; }

        public bool CorrespondenceAddressSoleTax { get; set; }

        public string CorrespondenceAddressTaxIdentificationNumber2 { get; set; }

        public string CorrespondenceAddressTaxIdentificationNumber202 { get; set; }

        public string CorrespondenceAddressTaxIdentificationNumber203 { get; set; }

        public string CorrespondenceAddressTaxIdentificationNumber204 { get; set; }

        public string CountryOfResidenceRegisteredOffice { get; set; }

        public string Email { get; set; }

        public string FirstName { get; set; }

        public bool IsEmailAvailable { get; set; }

        public bool IsFirstNameNotApplicable { get; set; }

        public bool IsMobileAvailable { get; set; }

        public string Mobile { get; set; }

        public string Nationality { get; set; }

        public string OtherCountryOfResidenceRegisteredOffice { get; set; }

        public string OtherNationality { get; set; }

        public string PostcodeAndTownCity { get; set; }

        public string RequestByEmailAddress { get; set; }

        public string RequestsByEmailOrFax { get; set; }

        public string StreetNameAndNumber { get; set; }

        public string SurnameCorporateName { get; set; }

        public string Telephone { get; set; }
    }

    public class SwAppProcessAuthorisations : EntityBase
    {
        public string Authorisation2ndPolicyholderCountry { get; set; }

        public string Authorisation2ndPolicyholderEmailAddress { get; set; }

        public string Authorisation2ndPolicyholderFirstName { get; set; }

        public string Authorisation2ndPolicyholderIntermediaryNumber { get; set; }

        public string Authorisation2ndPolicyholderMobileNumber { get; set; }

        public string Authorisation2ndPolicyholderPostCode { get; set; }

        public string Authorisation2ndPolicyholderStreetNameNumber { get; set; }

        public string Authorisation2ndPolicyholderSurname { get; set; }

        public string Authorisation2ndPolicyholderTelephone { get; set; }

        public string Authorisation2ndPolicyholderTitle { get; set; }

        public string AuthorisationDesignatedPolicyholder { get; set; }

        public string AuthorisationDesignatedPolicyholderAdd2nd { get; set; }

        public string AuthorisationPolicyholderCountry { get; set; }

        public string AuthorisationPolicyholderEmailAddress { get; set; }

        public string AuthorisationPolicyholderFirstName { get; set; }

        public string AuthorisationPolicyholderIntermediaryNumber { get; set; }

        public string AuthorisationPolicyholderMobileNumber { get; set; }

        public string AuthorisationPolicyholderPostCode { get; set; }

        public string AuthorisationPolicyholderStreetNameNumber { get; set; }

        public string AuthorisationPolicyholderSurname { get; set; }

        public string AuthorisationPolicyholderTelephone { get; set; }

        public string AuthorisationPolicyholderTitle { get; set; }

        public bool IsAuthorisation2ndPolicyholderEmailAddressNotApplicable { get; set; }

        public bool IsAuthorisation2ndPolicyholderFirstNameNotApplicable { get; set; }

        public bool IsAuthorisation2ndPolicyholderIntermediaryNumberApplicable { get; set; }

        public bool IsAuthorisation2ndPolicyholderMobileNumberNotApplicable { get; set; }

        public bool IsAuthorisationPolicyholderConfirmsDisclosing { get; set; }

        public bool IsAuthorisationPolicyholderEmailAddressNotApplicable { get; set; }

        public bool IsAuthorisationPolicyholderFirstNameNotApplicable { get; set; }

        public bool IsAuthorisationPolicyholderIntermediaryNumberApplicable { get; set; }

        public bool IsAuthorisationPolicyholderMobileNumberNotApplicable { get; set; }
    }

    public class SwAppProcessBeneficialOwner : EntityBase
    {
        public string AddForthBeneficialOwner { get; set; }

        public string AddSecondBeneficialOwner { get; set; }

        public string AddThirdBeneficialOwner { get; set; }

        public bool FBODonarOrPremium { get; set; }

        public string FBOOtherBirthPlace { get; set; }

        public string FBOOtherCountry { get; set; }

        public DateTime FBOOtherDateOfBirth { get; set; }

        public string FBOOtherFirstName { get; set; }

        public string FBOOtherNationality { get; set; }

        public string FBOOtherOccupation { get; set; }

        public string FBOOtherPassportNumber { get; set; }

        public string FBOOtherPostcode { get; set; }

        public string FBOOtherStreet { get; set; }

        public string FBOOtherSurname { get; set; }

        public string FBOOtherTitle { get; set; }

        public string FBORelationshipToThePolicyholder { get; set; }

        public string FBOTINFour { get; set; }

        public string FBOTINFourCountry { get; set; }

        public string FBOTINFourReason { get; set; }

        public string FBOTINFourReasonExplanation { get; set; }

        public string FBOTINOne { get; set; }

        public string FBOTINOneCountry { get; set; }

        public string FBOTINOneReason { get; set; }

        public string FBOTINOneReasonExplanation { get; set; }

        public string FBOTINThree { get; set; }

        public string FBOTINThreeCountry { get; set; }

        public string FBOTINThreeReason { get; set; }

        public string FBOTINThreeReasonExplanation { get; set; }

        public string FBOTINTwo { get; set; }

        public string FBOTINTwoCountry { get; set; }

        public string FBOTINTwoReason { get; set; }

        public string FBOTINTwoReasonExplanation { get; set; }

        public string FBOTitle { get; set; }

        public bool FrthBODonarOrPremium { get; set; }

        public string FrthBOOtherBirthPlace { get; set; }

        public string FrthBOOtherCountry { get; set; }

        public DateTime FrthBOOtherDateOfBirth { get; set; }

        public string FrthBOOtherFirstName { get; set; }

        public string FrthBOOtherNationality { get; set; }

        public string FrthBOOtherOccupation { get; set; }

        public string FrthBOOtherPassportNumber { get; set; }

        public string FrthBOOtherPostcode { get; set; }

        public string FrthBOOtherStreet { get; set; }

        public string FrthBOOtherSurname { get; set; }

        public string FrthBOOtherTitle { get; set; }

        public string FrthBORelationshipToThePolicyholder { get; set; }

        public string FrthBOTINFour { get; set; }

        public string FrthBOTINFourCountry { get; set; }

        public string FrthBOTINFourReason { get; set; }

        public string FrthBOTINFourReasonExplanation { get; set; }

        public string FrthBOTINOne { get; set; }

        public string FrthBOTINOneCountry { get; set; }

        public string FrthBOTINOneReason { get; set; }

        public string FrthBOTINOneReasonExplanation { get; set; }

        public string FrthBOTINThree { get; set; }

        public string FrthBOTINThreeCountry { get; set; }

        public string FrthBOTINThreeReason { get; set; }

        public string FrthBOTINThreeReasonExplanation { get; set; }

        public string FrthBOTINTwo { get; set; }

        public string FrthBOTINTwoCountry { get; set; }

        public string FrthBOTINTwoReason { get; set; }

        public string FrthBOTINTwoReasonExplanation { get; set; }

        public string FrthBOTitle { get; set; }

        public bool IsFBOOtherFirstNameApplicable { get; set; }

        public bool IsFBOTINConfirmed { get; set; }

        public bool IsFrthBOOtherFirstNameApplicable { get; set; }

        public bool IsFrthBOTINConfirmed { get; set; }

        public bool IsSBOOtherFirstNameApplicable { get; set; }

        public bool IsSBOTINConfirmed { get; set; }

        public bool IsTBOOtherFirstNameApplicable { get; set; }

        public bool IsTBOTINConfirmed { get; set; }

        public bool SBODonarOrPremium { get; set; }

        public string SBOOtherBirthPlace { get; set; }

        public string SBOOtherCountry { get; set; }

        public DateTime SBOOtherDateOfBirth { get; set; }

        public string SBOOtherFirstName { get; set; }

        public string SBOOtherNationality { get; set; }

        public string SBOOtherOccupation { get; set; }

        public string SBOOtherPassportNumber { get; set; }

        public string SBOOtherPostcode { get; set; }

        public string SBOOtherStreet { get; set; }

        public string SBOOtherSurname { get; set; }

        public string SBOOtherTitle { get; set; }

        public string SBORelationshipToThePolicyholder { get; set; }

        public string SBOTINFour { get; set; }

        public string SBOTINFourCountry { get; set; }

        public string SBOTINFourReason { get; set; }

        public string SBOTINFourReasonExplanation { get; set; }

        public string SBOTINOne { get; set; }

        public string SBOTINOneCountry { get; set; }

        public string SBOTINOneReason { get; set; }

        public string SBOTINOneReasonExplanation { get; set; }

        public string SBOTINThree { get; set; }

        public string SBOTINThreeCountry { get; set; }

        public string SBOTINThreeReason { get; set; }

        public string SBOTINThreeReasonExplanation { get; set; }

        public string SBOTINTwo { get; set; }

        public string SBOTINTwoCountry { get; set; }

        public string SBOTINTwoReason { get; set; }

        public string SBOTINTwoReasonExplanation { get; set; }

        public string SBOTitle { get; set; }

        public bool TBODonarOrPremium { get; set; }

        public string TBOOtherBirthPlace { get; set; }

        public string TBOOtherCountry { get; set; }

        public DateTime TBOOtherDateOfBirth { get; set; }

        public string TBOOtherFirstName { get; set; }

        public string TBOOtherNationality { get; set; }

        public string TBOOtherOccupation { get; set; }

        public string TBOOtherPassportNumber { get; set; }

        public string TBOOtherPostcode { get; set; }

        public string TBOOtherStreet { get; set; }

        public string TBOOtherSurname { get; set; }

        public string TBOOtherTitle { get; set; }

        public string TBORelationshipToThePolicyholder { get; set; }

        public string TBOTINFour { get; set; }

        public string TBOTINFourCountry { get; set; }

        public string TBOTINFourReason { get; set; }

        public string TBOTINFourReasonExplanation { get; set; }

        public string TBOTINOne { get; set; }

        public string TBOTINOneCountry { get; set; }

        public string TBOTINOneReason { get; set; }

        public string TBOTINOneReasonExplanation { get; set; }

        public string TBOTINThree { get; set; }

        public string TBOTINThreeCountry { get; set; }

        public string TBOTINThreeReason { get; set; }

        public string TBOTINThreeReasonExplanation { get; set; }

        public string TBOTINTwo { get; set; }

        public string TBOTINTwoCountry { get; set; }

        public string TBOTINTwoReason { get; set; }

        public string TBOTINTwoReasonExplanation { get; set; }

        public string TBOTitle { get; set; }
    }

    public class SwAppProcessEvbeRo : EntityBase
    {
        public bool IsSLEconomicFinancialMatters { get; set; }

        public bool IsSLTotalEstateSecurities { get; set; }

        public string SLAmountLiabilities { get; set; }

        public string SLAssessProportion { get; set; }

        public string SLAssessSecurity { get; set; }

        public string SLCommodities { get; set; }

        public string SLCommoditiesExp { get; set; }

        public string SLDerivatives { get; set; }

        public string SLDerivativesExp { get; set; }

        public string SLDisposableMonthlyIncome { get; set; }

        public bool SLEconomicFinancialMattersActively { get; set; }

        public bool SLEconomicFinancialMattersFollows { get; set; }

        public bool SLEconomicFinancialMattersRegularly { get; set; }

        public string SLEquities { get; set; }

        public string SLEquitiesExp { get; set; }

        public string SLExistingInsuranceCover { get; set; }

        public string SLExistingInsuranceCoverValue { get; set; }

        public string SLFixedIncome { get; set; }

        public string SLFixedIncomeExp { get; set; }

        public string SLForeignExchange { get; set; }

        public string SLForeignExchangeExp { get; set; }

        public string SLHedgeFunds { get; set; }

        public string SLHedgeFundsExp { get; set; }

        public bool SLInvestmentAssets { get; set; }

        public string SLInvestmentAssetsValue { get; set; }

        public bool SLLevelOfEducationHigher { get; set; }

        public bool SLLevelOfEducationOther { get; set; }

        public string SLLevelOfEducationOtherValue { get; set; }

        public bool SLLevelOfEducationProfessional { get; set; }

        public bool SLLevelOfEducationSecondary { get; set; }

        public bool SLLevelOfEducationUniversity { get; set; }

        public bool SLLiquidAssets { get; set; }

        public string SLLiquidAssetsValue { get; set; }

        public string SLLiquidBankableAssets { get; set; }

        public string SLMoneyMarket { get; set; }

        public string SLMoneyMarketExp { get; set; }

        public string SLMutualFunds { get; set; }

        public string SLMutualFundsExp { get; set; }

        public bool SLOtherAssets { get; set; }

        public string SLOtherAssetsName { get; set; }

        public string SLOtherAssetsValue { get; set; }

        public string SLOwnRealEstate { get; set; }

        public string SLOwnRealEstateValue { get; set; }

        public string SLPolicyholderWorksinFinancial { get; set; }

        public string SLPrimarySource { get; set; }

        public string SLPrimarySourceOtherValue { get; set; }

        public string SLPrivateEquityFunds { get; set; }

        public string SLPrivateEquityFundsExp { get; set; }

        public string SLProvideInformationRegarding { get; set; }

        public string SLProvisionGuaranteed { get; set; }

        public string SLRealEstateValue { get; set; }

        public string SLRegularNetMonthlyIncome { get; set; }

        public string SLSLReceiveadditionalBenefit { get; set; }

        public string SLSpecificKnowledgeFinance { get; set; }

        public string SLStructuredProducts { get; set; }

        public string SLStructuredProductsExp { get; set; }

        public bool SLTotalEstateSecuritiesYesOwnsSeveral { get; set; }

        public bool SLTotalEstateSecuritiesYesRealEstate { get; set; }

        public string SLWithdrawalsType { get; set; }

        public string SLWithdrawalsTypePerYear { get; set; }
    }

    public class SwAppProcessKycPolicyholder : EntityBase
    {
        public bool IsFirstPolicyholderSpouseOccupationApplicable { get; set; }

        public bool IsKYCPolicyholderOneAssetsOther { get; set; }

        public bool IsKYCPolicyholderOneAssetsRealEstate { get; set; }

        public bool IsKYCPolicyholderOneAssetsSecurities { get; set; }

        public bool IsKYCPolicyholderOneFEOFamilyOrigin { get; set; }

        public bool IsKYCPolicyholderOneFEOOther { get; set; }

        public bool IsKYCPolicyholderOneFEOProfessionalOrigin { get; set; }

        public bool IsKYCPolicyholderOneFEOSavings { get; set; }

        public bool IsKYCPolicyholderOneSavingsNatureInheritance { get; set; }

        public bool IsKYCPolicyholderOneSavingsNatureOther { get; set; }

        public bool IsKYCPolicyholderOneSavingsNatureSpeculativeGains { get; set; }

        public string KYCPolicyholderNatureOfTheSavingValue { get; set; }

        public string KYCPolicyholderOneAssetsOtherDescription { get; set; }

        public string KYCPolicyholderOneAssetsOtherPercentage { get; set; }

        public string KYCPolicyholderOneAssetsRealEstatePercentage { get; set; }

        public string KYCPolicyholderOneAssetsSecuritiesPercentage { get; set; }

        public string KYCPolicyholderOneCompanyCountry { get; set; }

        public string KYCPolicyholderOneCompanyPostcodeAndTownOrCity { get; set; }

        public string KYCPolicyholderOneCompanySectorOrActivity { get; set; }

        public string KYCPolicyholderOneCompanyStreetNameAndNumber { get; set; }

        public DateTime KYCPolicyholderOneDateOfDeath { get; set; }

        public DateTime KYCPolicyholderOneDateOfTransaction { get; set; }

        public string KYCPolicyholderOneDonationOrGift { get; set; }

        public DateTime KYCPolicyholderOneDonationOrGiftDate { get; set; }

        public string KYCPolicyholderOneEmployeeOrCompanyName { get; set; }

        public string KYCPolicyholderOneEstimatedTotalProperty { get; set; }

        public bool KYCPolicyholderOneEstimatedTotalPropertyCompany { get; set; }

        public bool KYCPolicyholderOneEstimatedTotalPropertyFamily { get; set; }

        public bool KYCPolicyholderOneEstimatedTotalPropertyPersonally { get; set; }

        public string KYCPolicyholderOneFEOFamilyOriginName { get; set; }

        public string KYCPolicyholderOneFEOOtherName { get; set; }

        public string KYCPolicyholderOneFEOProfessionalOriginName { get; set; }

        public string KYCPolicyholderOneFundsGeographicOrigin { get; set; }

        public DateTime KYCPolicyholderOneIncorporationDateOfBirth { get; set; }

        public string KYCPolicyholderOneInheritanceAmount { get; set; }

        public string KYCPolicyholderOneInheritanceCurrency { get; set; }

        public string KYCPolicyholderOneNatureOfTheInheritance { get; set; }

        public string KYCPolicyholderOneNatureOfTheTransaction { get; set; }

        public string KYCPolicyholderOneNetAnnualIncome { get; set; }

        public string KYCPolicyholderOneNetAnnualIncomeAmount { get; set; }

        public string KYCPolicyholderOneOccupation { get; set; }

        public string KYCPolicyholderOneOccupationDescription { get; set; }

        public string KYCPolicyholderOneOccupationOther { get; set; }

        public string KYCPolicyholderOneRelationshipToDeceased { get; set; }

        public string KYCPolicyholderOneRelationWithDonar { get; set; }

        public string KYCPolicyholderOneSavingsNatureOtherName { get; set; }

        public string KYCPolicyholderOneSpeculativeGainsransaction { get; set; }

        public string KYCPolicyholderOneSpouseOrPartnerOccupation { get; set; }
    }

    public class SwAppProcessMedicalInformation : EntityBase
    {
        public string FamilyMemberDiedBeforeFiftyFive { get; set; }

        public string FamilyMemberDiedByDISEASES { get; set; }

        public string HealthCurrentlyMonitored { get; set; }

        public string HealthCurrentlyMonitoredDoctor { get; set; }

        public string NoOfFamilyMemberDiedByDISEASES { get; set; }

        public string RegularlyPrescribed { get; set; }

        public string RegularlyPrescribedDoctor { get; set; }

        public string RegularlyPrescribedMedicine { get; set; }

        public string RegularlyPrescribedReason { get; set; }

        public string ThirdPartiesApplied { get; set; }

        public string ThirdPartiesCoverageAmountPerYearValue { get; set; }

        public string ThirdPartiesCoverageAmountValue { get; set; }

        public string WorkRestrictedForHealth { get; set; }

        public string WorkRestrictedForHealthDoctor { get; set; }
    }

    public class SwAppProcessPayment : EntityBase
    {
        public bool IsKYCPaymentMethodAccountHolderFirstNameApplicable { get; set; }

        public bool IsKYCPaymentMethodBankTransfer { get; set; }

        public bool IsKYCPaymentMethodInternalTransfer { get; set; }

        public bool IsKYCPaymentMethodOther { get; set; }

        public string KYCPaymentMethodAccountHolderCountry { get; set; }

        public string KYCPaymentMethodAccountHolderFirstName { get; set; }

        public string KYCPaymentMethodAccountHolderPostcode { get; set; }

        public string KYCPaymentMethodAccountHolderRelation { get; set; }

        public string KYCPaymentMethodAccountHolderStreet { get; set; }

        public string KYCPaymentMethodAccountHolderSurname { get; set; }

        public string KYCPaymentMethodAccountHolderType { get; set; }

        public string KYCPaymentMethodAccountType { get; set; }

        public string KYCPaymentMethodBankName { get; set; }

        public string KYCPaymentMethodIBAN { get; set; }

        public DateTime KYCPaymentMethodIncorporationDate { get; set; }

        public string KYCPaymentMethodOtherName { get; set; }
    }

    public class SwAppProcessPEP : EntityBase
    {
        public string ApplicableSpecifyFifth { get; set; }

        public string ApplicableSpecifyFirst { get; set; }

        public string ApplicableSpecifySecond { get; set; }

        public bool KYCNoPEP { get; set; }

        public string KYCPEPBeneficialOwnerCountry { get; set; }

        public string KYCPEPBeneficialOwnerDuration { get; set; }

        public string KYCPEPBeneficialOwnerOrganisation { get; set; }

        public bool KYCPEPIsBeneficialOwner { get; set; }

        public bool KYCPEPIsPolicyholder { get; set; }

        public bool KYCPEPIsRelative { get; set; }

        public string KYCPEPPolicyholderCountry { get; set; }

        public string KYCPEPPolicyholderDuration { get; set; }

        public string KYCPEPPolicyholderOrganisation { get; set; }

        public string KYCPoliticallyExposedPersonCountry { get; set; }

        public DateTime KYCPoliticallyExposedPersondateOfBirth { get; set; }

        public string KYCPoliticallyExposedPersonDuration { get; set; }

        public string KYCPoliticallyExposedPersonFirstName { get; set; }

        public string KYCPoliticallyExposedPersonNationality { get; set; }

        public string KYCPoliticallyExposedPersonOrganisation { get; set; }

        public string KYCPoliticallyExposedPersonRelationship { get; set; }
    }

    public class SwAppProcessPolicyholderDeclarations : EntityBase
    {
        public bool IsPolicyholderDeclarationDutyConfidential { get; set; }
    }

    public class SwAppProcessPolicyholderDeclarationsProvision : EntityBase
    {
        public bool IsPolicyholderDeclarationProvisionAccept { get; set; }
    }

    public class SwAppProcessPolicyholderDeclarationsRisk : EntityBase
    {
        public bool IsPolicyholderDeclarationUnderstandRisks { get; set; }
    }

    public class SwAppProcessPolicyholderDeclarationsUnitedStates : EntityBase
    {
        public bool IsPolicyholderDeclarationUSPerson { get; set; }

        public string PolicyholderDeclarationUSPersonDeclaration { get; set; }
    }

    public class SwAppProcessPolicyholderEstimated : EntityBase
    {
        public bool KYCInformationBeneficialOwner { get; set; }

        public bool KYCInformationPolicyholder { get; set; }
    }

    public class SwAppProcessPolicyholdersRisk : EntityBase
    {
        public string PHRConfirmationSuitability { get; set; }

        public bool PHRConfirmationSuitabilityUnsuitableFrequency { get; set; }

        public bool PHRConfirmationSuitabilityUnsuitablePurpose { get; set; }

        public bool PHRConfirmationSuitabilityUnsuitableRadioSize { get; set; }

        public bool PHRConfirmationSuitabilityUnsuitableRisk { get; set; }

        public bool PHRConfirmationSuitabilityUnsuitableSizeOther { get; set; }

        public bool PHRConfirmationSuitabilityUnsuitableType { get; set; }

        public string PHRConfirmationSuitabilityUnsuitableValue { get; set; }

        public string PHRIsConfirmationSuitability { get; set; }

        public string PHRIsSuitabilityConfirmation { get; set; }

        public string PHRSuitabilitySection { get; set; }

        public string PHRSuitabilitySectionAdditionalInfo { get; set; }

        public string PHRSuitabilitySectionAdditionalInfoValue { get; set; }
    }

    public class SwBeneficiaryDeath : EntityBase
    {
        public string AddFourthBeneficiaryDeath { get; set; }

        public string AddSecondBeneficiaryDeath { get; set; }

        public string AddThirdBeneficiaryDeath { get; set; }

        public DateTime BeneficiaryDeathFirstDOB { get; set; }

        public string BeneficiaryDeathFirstOtherBirthPlace { get; set; }

        public string BeneficiaryDeathFirstOtherBusinessIdentification { get; set; }

        public string BeneficiaryDeathFirstOtherCorporateName { get; set; }

        public string BeneficiaryDeathFirstOtherCountry { get; set; }

        public string BeneficiaryDeathFirstOtherFirstName { get; set; }

        public bool BeneficiaryDeathFirstOtherFirstNameNotApplicable { get; set; }

        public string BeneficiaryDeathFirstOtherNationality { get; set; }

        public string BeneficiaryDeathFirstOtherPercentage { get; set; }

        public string BeneficiaryDeathFirstOtherPolicyholderRelation { get; set; }

        public string BeneficiaryDeathFirstOtherPostCode { get; set; }

        public string BeneficiaryDeathFirstOtherRank { get; set; }

        public string BeneficiaryDeathFirstOtherStreetName { get; set; }

        public string BeneficiaryDeathFirstOtherTitle { get; set; }

        public string BeneficiaryDeathFirstType { get; set; }

        public DateTime BeneficiaryDeathFourthDOB { get; set; }

        public string BeneficiaryDeathFourthOtherBirthPlace { get; set; }

        public string BeneficiaryDeathFourthOtherBusinessIdentification { get; set; }

        public string BeneficiaryDeathFourthOtherCorporateName { get; set; }

        public string BeneficiaryDeathFourthOtherCountry { get; set; }

        public string BeneficiaryDeathFourthOtherFourthName { get; set; }

        public bool BeneficiaryDeathFourthOtherFourthNameNotApplicable { get; set; }

        public string BeneficiaryDeathFourthOtherNationality { get; set; }

        public string BeneficiaryDeathFourthOtherPercentage { get; set; }

        public string BeneficiaryDeathFourthOtherPolicyholderRelation { get; set; }

        public string BeneficiaryDeathFourthOtherPostCode { get; set; }

        public string BeneficiaryDeathFourthOtherRank { get; set; }

        public string BeneficiaryDeathFourthOtherStreetName { get; set; }

        public string BeneficiaryDeathFourthOtherTitle { get; set; }

        public string BeneficiaryDeathFourthType { get; set; }

        public DateTime BeneficiaryDeathSecondDOB { get; set; }

        public string BeneficiaryDeathSecondOtherBirthPlace { get; set; }

        public string BeneficiaryDeathSecondOtherBusinessIdentification { get; set; }

        public string BeneficiaryDeathSecondOtherCorporateName { get; set; }

        public string BeneficiaryDeathSecondOtherCountry { get; set; }

        public string BeneficiaryDeathSecondOtherNationality { get; set; }

        public string BeneficiaryDeathSecondOtherPercentage { get; set; }

        public string BeneficiaryDeathSecondOtherPolicyholderRelation { get; set; }

        public string BeneficiaryDeathSecondOtherPostCode { get; set; }

        public string BeneficiaryDeathSecondOtherRank { get; set; }

        public string BeneficiaryDeathSecondOtherSecondName { get; set; }

        public bool BeneficiaryDeathSecondOtherSecondNameNotApplicable { get; set; }

        public string BeneficiaryDeathSecondOtherStreetName { get; set; }

        public string BeneficiaryDeathSecondOtherTitle { get; set; }

        public string BeneficiaryDeathSecondType { get; set; }

        public DateTime BeneficiaryDeathThirdDOB { get; set; }

        public string BeneficiaryDeathThirdOtherBirthPlace { get; set; }

        public string BeneficiaryDeathThirdOtherBusinessIdentification { get; set; }

        public string BeneficiaryDeathThirdOtherCorporateName { get; set; }

        public string BeneficiaryDeathThirdOtherCountry { get; set; }

        public string BeneficiaryDeathThirdOtherNationality { get; set; }

        public string BeneficiaryDeathThirdOtherPercentage { get; set; }

        public string BeneficiaryDeathThirdOtherPolicyholderRelation { get; set; }

        public string BeneficiaryDeathThirdOtherPostCode { get; set; }

        public string BeneficiaryDeathThirdOtherRank { get; set; }

        public string BeneficiaryDeathThirdOtherStreetName { get; set; }

        public string BeneficiaryDeathThirdOtherThirdName { get; set; }

        public bool BeneficiaryDeathThirdOtherThirdNameNotApplicable { get; set; }

        public string BeneficiaryDeathThirdOtherTitle { get; set; }

        public string BeneficiaryDeathThirdType { get; set; }
    }

    public class SwBeneficiarySurvival : EntityBase
    {
        public string AddFourthBeneficiary { get; set; }

        public string AddSecondBeneficiary { get; set; }

        public string AddThirdBeneficiary { get; set; }

        public DateTime BeneficiaryFirstDOB { get; set; }

        public string BeneficiaryFirstOtherBirthPlace { get; set; }

        public string BeneficiaryFirstOtherBusinessIdentification { get; set; }

        public string BeneficiaryFirstOtherCorporateName { get; set; }

        public string BeneficiaryFirstOtherCountry { get; set; }

        public string BeneficiaryFirstOtherFirstName { get; set; }

        public bool BeneficiaryFirstOtherFirstNameNotApplicable { get; set; }

        public string BeneficiaryFirstOtherNationality { get; set; }

        public string BeneficiaryFirstOtherPercentage { get; set; }

        public string BeneficiaryFirstOtherPolicyholderRelation { get; set; }

        public string BeneficiaryFirstOtherPostCode { get; set; }

        public string BeneficiaryFirstOtherRank { get; set; }

        public string BeneficiaryFirstOtherStreetName { get; set; }

        public string BeneficiaryFirstOtherTitle { get; set; }

        public string BeneficiaryFirstType { get; set; }

        public DateTime BeneficiaryFourthDOB { get; set; }

        public string BeneficiaryFourthOtherBirthPlace { get; set; }

        public string BeneficiaryFourthOtherBusinessIdentification { get; set; }

        public string BeneficiaryFourthOtherCorporateName { get; set; }

        public string BeneficiaryFourthOtherCountry { get; set; }

        public string BeneficiaryFourthOtherFourthName { get; set; }

        public bool BeneficiaryFourthOtherFourthNameNotApplicable { get; set; }

        public string BeneficiaryFourthOtherNationality { get; set; }

        public string BeneficiaryFourthOtherPercentage { get; set; }

        public string BeneficiaryFourthOtherPolicyholderRelation { get; set; }

        public string BeneficiaryFourthOtherPostCode { get; set; }

        public string BeneficiaryFourthOtherRank { get; set; }

        public string BeneficiaryFourthOtherStreetName { get; set; }

        public string BeneficiaryFourthOtherTitle { get; set; }

        public string BeneficiaryFourthType { get; set; }

        public DateTime BeneficiarySecondDOB { get; set; }

        public string BeneficiarySecondOtherBirthPlace { get; set; }

        public string BeneficiarySecondOtherBusinessIdentification { get; set; }

        public string BeneficiarySecondOtherCorporateName { get; set; }

        public string BeneficiarySecondOtherCountry { get; set; }

        public string BeneficiarySecondOtherNationality { get; set; }

        public string BeneficiarySecondOtherPercentage { get; set; }

        public string BeneficiarySecondOtherPolicyholderRelation { get; set; }

        public string BeneficiarySecondOtherPostCode { get; set; }

        public string BeneficiarySecondOtherRank { get; set; }

        public string BeneficiarySecondOtherSecondName { get; set; }

        public bool BeneficiarySecondOtherSecondNameNotApplicable { get; set; }

        public string BeneficiarySecondOtherStreetName { get; set; }

        public string BeneficiarySecondOtherTitle { get; set; }

        public string BeneficiarySecondType { get; set; }

        public DateTime BeneficiaryThirdDOB { get; set; }

        public string BeneficiaryThirdOtherBirthPlace { get; set; }

        public string BeneficiaryThirdOtherBusinessIdentification { get; set; }

        public string BeneficiaryThirdOtherCorporateName { get; set; }

        public string BeneficiaryThirdOtherCountry { get; set; }

        public string BeneficiaryThirdOtherNationality { get; set; }

        public string BeneficiaryThirdOtherPercentage { get; set; }

        public string BeneficiaryThirdOtherPolicyholderRelation { get; set; }

        public string BeneficiaryThirdOtherPostCode { get; set; }

        public string BeneficiaryThirdOtherRank { get; set; }

        public string BeneficiaryThirdOtherStreetName { get; set; }

        public string BeneficiaryThirdOtherThirdName { get; set; }

        public bool BeneficiaryThirdOtherThirdNameNotApplicable { get; set; }

        public string BeneficiaryThirdOtherTitle { get; set; }

        public string BeneficiaryThirdType { get; set; }
    }

    public class SwContractDetails : EntityBase
    {
        public string ContractDetailsAssetTransfer { get; set; }

        public string ContractDetailsBankTransfer { get; set; }

        public string ContractDetailsDuration { get; set; }

        public string ContractDetailsPaymentMethod { get; set; }

        public string ContractDetailsPremiumAmount { get; set; }

        public DateTime ContractDetailsStartDate { get; set; }

        public string ContractDetailsSwissFederal { get; set; }

        public string ContractDetailsTotalPayable { get; set; }
    }

    public class SwInsurncePurpose : EntityBase
    {
        public bool POIAccrual { get; set; }

        public bool POIRetirement { get; set; }
    }

    public class SwitchIdentityOfThePolicyHolderActivity : EntityBase
    {
        public string AmountOrPercent { get; set; }

        public string AmountOrPercentFour { get; set; }

        public string AmountOrPercentOne { get; set; }

        public string AmountOrPercentThree { get; set; }

        public string AmountOrPercentTwo { get; set; }

        public string CodeFour { get; set; }

        public string CodeOne { get; set; }

        public string CodeThree { get; set; }

        public string CodeTwo { get; set; }

        public string CurrencyFour { get; set; }

        public string CurrencyOne { get; set; }

        public string CurrencyThree { get; set; }

        public string CurrencyTwo { get; set; }

        public string FundNameFour { get; set; }

        public string FundNameOne { get; set; }

        public string FundNameThree { get; set; }

        public string FundNameTwo { get; set; }
    }

    public class SwitchReinvestmentAsIndicatedHereAfterActivity : EntityBase
    {
        public string DedicatedFundAmountOrPercent { get; set; }

        public string EvbeRoEuroSecureAmountOrPercent { get; set; }

        public string EvbeRoEuroSecureValue { get; set; }

        public string ExternalAndInternalFundAmountOrPercent { get; set; }

        public string ExternalAndInternalFundValue { get; set; }

        public string FirstDedicatedFundValue { get; set; }

        public string FourthDedicatedFundValue { get; set; }

        public bool FundDedicated { get; set; }

        public bool FundEvbeRo { get; set; }

        public bool FundExternalInternal { get; set; }

        public string ReinvestmentType { get; set; }

        public string SecondDedicatedFundValue { get; set; }

        public string ThirdDedicatedFundValue { get; set; }
    }

    public class TransferInstructionDetailsActivity : EntityBase
    {
        public string CreditBankAccountHolderName { get; set; }

        public string CreditBankIban { get; set; }

        public string CreditBankOrBranchName { get; set; }

        public string CreditBankSwiftCode { get; set; }

        public string DebitBankAccountHolderName { get; set; }

        public string DebitBankIBan { get; set; }

        public string DebitBankOrBranchName { get; set; }

        public string DebitBankSwiftCode { get; set; }
    }

    public class TransferInstructionIdentityActivity : EntityBase
    {
        public string AssetTransferPercentage { get; set; }

        public string Date { get; set; }

        public string FirstPolicyHolderLegalRepresentative { get; set; }

        public string InitialOrAdditionalPremiumCurrency { get; set; }

        public string MoneyTransferPercentage { get; set; }

        public string SecondPolicyHolderLegalRepresentative { get; set; }

        public string TransferredAssetEight { get; set; }

        public string TransferredAssetEleven { get; set; }

        public string TransferredAssetFive { get; set; }

        public string TransferredAssetFour { get; set; }

        public string TransferredAssetNine { get; set; }

        public string TransferredAssetOne { get; set; }

        public string TransferredAssetSeven { get; set; }

        public string TransferredAssetSix { get; set; }

        public string TransferredAssetTen { get; set; }

        public string TransferredAssetThirteen { get; set; }

        public string TransferredAssetThree { get; set; }

        public string TransferredAssetTwelve { get; set; }

        public string TransferredAssetTwo { get; set; }
    }

    public class WorkflowPathDefined : EntityBase
    {
        public string CountryName { get; set; }
    }

    public class WorkflowPathDefinedInstance : EntityBase
    {
    }
}
