// Stand-in for the platform's entity classes (not in this repository): activity forms, with the fields their validators read.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.Workflow
{
    public class AccountHolderActivity : EntityBase
    {
        public string CorporateName { get; set; }

        public string InsuranceCompanyStreetNameAndNumber { get; set; }

        public string InsuranceCompanyPostcodeAndTownOrCity { get; set; }

        public string InsuranceCompanyCountry { get; set; }

        public string SubscriptionNumberOfThePolicyholder { get; set; }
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
