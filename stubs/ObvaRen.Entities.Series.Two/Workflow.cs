// Stand-in for the platform's entity classes (not in this repository): activity forms, with the fields their validators read.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.Workflow
{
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

    public class SupportingDocument : EntityBase
    {
        public string Option { get; set; }
    }

    public class SupportingDocumentConfig : EntityBase
    {
    }
}
