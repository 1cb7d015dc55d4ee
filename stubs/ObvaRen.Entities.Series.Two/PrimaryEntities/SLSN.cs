// Stand-in for the platform's entity classes (not in this repository): SOLTEDEX network entities, with the members their validators read.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN
{
    public class AdvisorDenormalized : EntityBase
    {
        public string DisplayName { get; set; }

        public string Email { get; set; }

        public string MarketName { get; set; }

        public string PersonId { get; set; }

        public string Phone { get; set; }

        public string ProposedUserId { get; set; }
    }

    public class AdvisorLicense : EntityBase
    {
        public DateTime IssueDate { get; set; }

        public string LicenseId { get; set; }

        public string LicenseName { get; set; }
    }

    public class BankAccount : EntityBase
    {
        public string AccountNo { get; set; }

        public string AccountType { get; set; }

        public double? Balance { get; set; }

        public string BankCode { get; set; }

        public string BIC { get; set; }

        public string Currency { get; set; }

        public string Description { get; set; }

        public string IBANNo { get; set; }

        public string Name { get; set; }

        public string Notes { get; set; }

        public string PersonId { get; set; }

        public double[] SixMonthBalances { get; set; }

        public string[] SixMonthNames { get; set; }

        public string Status { get; set; }

        public string Title { get; set; }
    }

    public class Category : EntityBase
    {
        public string Child { get; set; }

        public string DenormPath { get; set; }

        public string Parent { get; set; }
    }

    public class CoverageScope : EntityBase
    {
    }

    public class CustomerLegalInfoDenormalized : EntityBase
    {
    }

    public class Employment : EntityBase
    {
    }

    public class EntityBasedChat : EntityBase
    {
    }

    public class FinancialBudget : EntityBase
    {
        public double ExpectedExpense { get; set; }

        public double ExpectedIncome { get; set; }

        public string PersonId { get; set; }
    }

    public class FinancialFlow : EntityBase
    {
    }

    public class FixedAsset : EntityBase
    {
    }

    public class Insure : EntityBase
    {
        public double? AccidentalDeathSumInsured { get; set; }

        public DateTime? AccidentalDeathSumInsuredEndOfInsurance { get; set; }

        public string ConnectedAsset { get; set; }

        public string ContractNumber { get; set; }

        public double? CriticalIllnessSumInsured { get; set; }

        public DateTime? CriticalIllnessSumInsuredEndOfInsurance { get; set; }

        public double? CurrentValue { get; set; }

        public DateTime? CurrentValueDate { get; set; }

        public double? DeathDecliningSumInsured { get; set; }

        public DateTime? DeathDecliningSumInsuredEndOfInsurance { get; set; }

        public double? DeathSumInsured { get; set; }

        public DateTime? DeathSumInsuredEndOfInsurance { get; set; }

        public double? EmployerContributionAmount { get; set; }

        public double? EmploymentIncapacityDailyCompensationAmount { get; set; }

        public DateTime? EmploymentIncapacityDailyCompensationEndOfInsurance { get; set; }

        public DateTime? EndDate { get; set; }

        public double? ExpectedRevenue { get; set; }

        public double? FirstDegreeOfDisabilitySumInsured { get; set; }

        public DateTime? FirstDegreeOfDisabilitySumInsuredEndOfInsurance { get; set; }

        public double? GrossPremium { get; set; }

        public double? HospitalizationDailyCompensationAmount { get; set; }

        public DateTime? HospitalizationDailyCompensationEndOfInsurance { get; set; }

        public double? HouseholdInsuranceAmount { get; set; }

        public double? HullPolicyInsuranceSum { get; set; }

        public double? InjuryDailyCompensationAmount { get; set; }

        public DateTime? InjuryDailyCompensationEndOfInsurance { get; set; }

        public double? InjuryPermanentConsequencesWithoutProgressionSumInsured { get; set; }

        public DateTime? InjuryPermanentConsequencesWithoutProgressionSumInsuredEndOfInsurance { get; set; }

        public double? InjuryPermanentConsequencesWithProgressionSumInsured { get; set; }

        public DateTime? InjuryPermanentConsequencesWithProgressionSumInsuredEndOfInsurance { get; set; }

        public double? InvestmentHorizon { get; set; }

        public double? MaturityBenefits { get; set; }

        public double? NetPremium { get; set; }

        public string Notes { get; set; }

        public double? PaidTillDate { get; set; }

        public double? ParticipationAmount { get; set; }

        public DateTime? PaymentDate { get; set; }

        public double? PaymentSum { get; set; }

        public string PersonId { get; set; }

        public double? PremiumAmount { get; set; }

        public string PremiumFrequency { get; set; }

        public double? PrivateLiabilityLimitAmount { get; set; }

        public string ProductPartnerDescription { get; set; }

        public double? PropertyInsuranceAmount { get; set; }

        public string Provider { get; set; }

        public double? RealPropertyHoldingLiabilityLimitAmount { get; set; }

        public double? ResponsibilityLimitForBodilyInjury { get; set; }

        public double? ResponsibilityLimitForPropetyDamage { get; set; }

        public double? SecondDegreeOfDisabilitySumInsured { get; set; }

        public DateTime? SecondDegreeOfDisabilitySumInsuredEndOfInsurance { get; set; }

        public string Source { get; set; }

        public DateTime? StartDate { get; set; }

        public string Status { get; set; }

        public double? TaxDiscountAmount { get; set; }

        public string Term { get; set; }

        public double? ThirdDegreeOfDisabilitySumInsured { get; set; }

        public DateTime? ThirdDegreeOfDisabilitySumInsuredEndOfInsurance { get; set; }

        public string Title { get; set; }

        public string Vunr { get; set; }
    }

    public class KeyBenefit : EntityBase
    {
        public string Name { get; set; }
    }

    public class Loan : EntityBase
    {
        public double? Amount { get; set; }

        public double? AmountLeft { get; set; }

        public double? AmountPayableAfterIOPeriod { get; set; }

        public string Collateral { get; set; }

        public string ConnectedAsset { get; set; }

        public string ContractNumber { get; set; }

        public string Description { get; set; }

        public double? DownPayment { get; set; }

        public DateTime? EndDate { get; set; }

        public double? ExtraPayment { get; set; }

        public double? InstallmentAmount { get; set; }

        public double? InterestAmount { get; set; }

        public int InterestOnlyPeriod { get; set; }

        public double? InterestRate { get; set; }

        public double? MoneyFactor { get; set; }

        public string Notes { get; set; }

        public double? PaidTillNow { get; set; }

        public double? PayableAmount { get; set; }

        public string PaymentFrequency { get; set; }

        public string PersonId { get; set; }

        public string ProductPartnerDescription { get; set; }

        public string Provider { get; set; }

        public double? RemainingAmount { get; set; }

        public double? ResidualValue { get; set; }

        public string Source { get; set; }

        public DateTime? StartDate { get; set; }

        public int Term { get; set; }

        public string Title { get; set; }

        public string Type { get; set; }

        public double? ValueOfTradeIn { get; set; }
    }

    public class ProductCard : EntityBase
    {
        public string Name { get; set; }

        public string ProductCardId { get; set; }

        public int? ProductCardTypeId { get; set; }
    }

    public class ProductSharedData : EntityBase
    {
        public string MarketName { get; set; }

        public string MarketTag { get; set; }

        public string PartnerId { get; set; }

        public string PartnerName { get; set; }

        public string ProductCategory { get; set; }

        public string ProductId { get; set; }

        public string ProductName { get; set; }

        public string ProductSubCategory { get; set; }
    }

    public class Resource : EntityBase
    {
    }

    public class Retirement : EntityBase
    {
    }

    public class ServiceCheck : EntityBase
    {
        public string PersonId { get; set; }

        public string QuesFiveDescription { get; set; }

        public string QuesFourDescription { get; set; }

        public string QuesOneDescription { get; set; }

        public string QuesSixDescription { get; set; }

        public string QuesThreeDescription { get; set; }

        public string QuesTwoDescription { get; set; }
    }

    public class SNAdvisorPromotionStatus : EntityBase
    {
        public string AdvisorPersonId { get; set; }

        public string SNAdvisorPromotionId { get; set; }

        public string Status { get; set; }
    }

    public class SnAgreement : EntityBase
    {
        public string AgreementType { get; set; }

        public double? CurrentBalance { get; set; }

        public double? MonthlyBusinessExpense { get; set; }

        public double? MonthlyPersonalExpense { get; set; }
    }

    public class SnApplicationBasket : EntityBase
    {
        public string Category { get; set; }

        public string CategoryId { get; set; }

        public string SnApplicationId { get; set; }

        public string SubCategory { get; set; }
    }

    public class SnMeeting : EntityBase
    {
        public string ActivitySubject { get; set; }

        public DateTime Date { get; set; }

        public string[] FileIds { get; set; }

        public string Location { get; set; }

        public string MeetingCategory { get; set; }

        public string MeetingSubCategory { get; set; }

        public string RelatedToCategory { get; set; }

        public string RelatedToItem { get; set; }

        public string ReservationId { get; set; }

        public string Time { get; set; }
    }

    public class SnMotivationalFactor : EntityBase
    {
        public DateTime Deadline { get; set; }

        public string GoalName { get; set; }

        public double Priority { get; set; }

        public double ValueOfMoney { get; set; }
    }

    public class SnPlanning : EntityBase
    {
        public long? AccompanyingRecruitment { get; set; }

        public string AdvisorId { get; set; }

        public string AdvisorName { get; set; }

        public string BranchId { get; set; }

        public string BranchName { get; set; }

        public long? CallPartyRecruiting { get; set; }

        public int ContractNo { get; set; }

        public int ContractNoResult { get; set; }

        public int? ContractsSigned { get; set; }

        public int ContractsSignedResult { get; set; }

        public int? FinancialAnalysis { get; set; }

        public int FinancialAnalysisResult { get; set; }

        public int? IntroductoryMeetings { get; set; }

        public int IntroductoryMeetingsResult { get; set; }

        public int MeetingNo { get; set; }

        public int MeetingNoResult { get; set; }

        public string Month { get; set; }

        public int PFA { get; set; }

        public int PFAResult { get; set; }

        public int? PresentationOfSolutions { get; set; }

        public int PresentationOfSolutionsResult { get; set; }

        public int? Recommendations { get; set; }

        public int RecommendationsResult { get; set; }

        public long? Recruitment { get; set; }

        public long? SelectionSession { get; set; }

        public long? ServiceMeeting { get; set; }

        public long? SignatureSoS { get; set; }

        public int Unit { get; set; }

        public int UnitResult { get; set; }

        public string Year { get; set; }
    }

    public class SnSignature : EntityBase
    {
        public string FileId { get; set; }

        public string SnAppBasketId { get; set; }

        public string SnApplicationId { get; set; }

        public string Status { get; set; }
    }

    public class SnTask : EntityBase
    {
        public DateTime EndDate { get; set; }

        public string Organizer { get; set; }

        public string Priority { get; set; }

        public string RelatedToCategory { get; set; }

        public string ResponsiblePerson { get; set; }

        public string ResponsiblePersonName { get; set; }

        public DateTime StartDate { get; set; }

        public string Status { get; set; }

        public string[] TaskTags { get; set; }

        public string[] Team { get; set; }

        public string Title { get; set; }
    }

    public class SOLTEDEXProduct : EntityBase
    {
        public string AcceptableUnderlyingValue { get; set; }

        public double AccidentCosts { get; set; }

        public string ACIdentifier { get; set; }

        public string ACName { get; set; }

        public string AcquisitionCommission { get; set; }

        public string AcquisitionCommissionMultiplier { get; set; }

        public double AcquisitionCommissionValue { get; set; }

        public double? ACValue { get; set; }

        public double AdditionalDentalCostPercentage { get; set; }

        public double AdditionalSumInsuredTopDivsu { get; set; }

        public string AdvisorPayout { get; set; }

        public double AdvisorPayoutScale { get; set; }

        public string AdvisorPayoutUnit { get; set; }

        public double AdvisorPayoutValue { get; set; }

        public string AdvisoryInsightFeePayment { get; set; }

        public int? AdvisoryInsightMaxLength { get; set; }

        public int? AdvisoryInsightMinLength { get; set; }

        public string AdvisoryInsightPaymentOption { get; set; }

        public string AdvisoryInsightType { get; set; }

        public double? AdvisoryPaymentMaxAmount { get; set; }

        public double? AdvisoryPaymentMinAmount { get; set; }

        public double Aga { get; set; }

        public double AmountDailyAllowance { get; set; }

        public string[] AvailableBanks { get; set; }

        public double BenefitDegreeDisabilityPercentage { get; set; }

        public string BenefitType { get; set; }

        public string CareCommission { get; set; }

        public string CareCommissionMultiplier { get; set; }

        public double CareCommissionValue { get; set; }

        public double CareMoney { get; set; }

        public string CCIdentifier { get; set; }

        public string CCName { get; set; }

        public double? CCValue { get; set; }

        public string ClaimProcess { get; set; }

        public string Content { get; set; }

        public double CoverageTerm { get; set; }

        public string CoverageType { get; set; }

        public double DailyAllowanceWorkingPeopleHome { get; set; }

        public double DeductibleRangeMax { get; set; }

        public double DeductibleRangeMin { get; set; }

        public string Description { get; set; }

        public double EntryCharge { get; set; }

        public double ExitCharge { get; set; }

        public string FileId { get; set; }

        public double FiveYearPerformance { get; set; }

        public double FixedCosts { get; set; }

        public double FloodRiskZoneMatchYears { get; set; }

        public string FundClassification { get; set; }

        public DateTime? FundSizeLastDate { get; set; }

        public double FundSizeMoneyAmount { get; set; }

        public double HospitalAllowance { get; set; }

        public string Id { get; set; }

        public double ImmediateSupportCosts { get; set; }

        public double InsuredCivilProtectionMax { get; set; }

        public double InsuredCivilProtectionMin { get; set; }

        public string InvestmentIndustry { get; set; }

        public string Isin { get; set; }

        public bool IsWaiverWaitingPeriodHospitalStay { get; set; }

        public string[] KeyBenifits { get; set; }

        public string KiidDocumentFile { get; set; }

        public double LiabilityPeriod { get; set; }

        public string LiabilityUnit { get; set; }

        public double LoanInterestRateRangeMax { get; set; }

        public double LoanInterestRateRangeMin { get; set; }

        public double LoanPaybackDurationMonthMax { get; set; }

        public double LoanPaybackDurationMonthMin { get; set; }

        public string LoanProcess { get; set; }

        public double LoanProcessingFee { get; set; }

        public string LoanPurposesAllowed { get; set; }

        public double LoanRangeMax { get; set; }

        public double LoanRangeMin { get; set; }

        public string Location { get; set; }

        public double MaxAnnualCharge { get; set; }

        public double MaxSumInsured { get; set; }

        public double MaxWaitingPeriodDays { get; set; }

        public double MinimumInvestment { get; set; }

        public double MinimumSumPerYear { get; set; }

        public double MinWaitingPeriodDays { get; set; }

        public double NetExpenseRatio { get; set; }

        public double OneMonthPerformance { get; set; }

        public double OneYearPerformance { get; set; }

        public double OngoingCharge { get; set; }

        public double OutpatientCostAbsorptionPercentage { get; set; }

        public double PainMoney { get; set; }

        public string[] ParticipatingFunds { get; set; }

        public string PaymentMethod { get; set; }

        public string PaymentTime { get; set; }

        public double PersonalLiabilityAdditionalPeople { get; set; }

        public string PortfolioType { get; set; }

        public double PremiumRangeMax { get; set; }

        public double PremiumRangeMin { get; set; }

        public string ProductManagerEmail { get; set; }

        public string ProductManagerName { get; set; }

        public string ProductManagerNumber { get; set; }

        public string ProductShortCode { get; set; }

        public string ProductSiteUrl { get; set; }

        public string ProvinceRegionPeople { get; set; }

        public double RecoveryCosts { get; set; }

        public double RecoveryMoney { get; set; }

        public double RiskRewardProfile { get; set; }

        public string SCIdentifier { get; set; }

        public string SCName { get; set; }

        public double? SCValue { get; set; }

        public double SixMonthPerformance { get; set; }

        public string SpecialClassMatch { get; set; }

        public string SpecialOffer { get; set; }

        public string SubsequentCommission { get; set; }

        public string SubsequentCommissionMultiplier { get; set; }

        public double SubsequentCommissionValue { get; set; }

        public double SumInsuredAccidentalDeath { get; set; }

        public double SumInsuredAccidentDisability { get; set; }

        public double SumInsuredAccidentPension { get; set; }

        public double SumRangePensionMax { get; set; }

        public double SumRangePensionMin { get; set; }

        public string TermLength { get; set; }

        public double ThreeMonthPerformance { get; set; }

        public double ThreeYearPerformance { get; set; }

        public string VehicleType { get; set; }

        public string Wkn { get; set; }

        public double YieldRatePercentage { get; set; }
    }

    public class SurveyAnswer : EntityBase
    {
        public string[] Answer { get; set; }

        public string AnswerType { get; set; }

        public string GroupKey { get; set; }

        public string PersonId { get; set; }

        public string QuestionKey { get; set; }

        public string Type { get; set; }

        public string Weight { get; set; }
    }

    public class Tag : EntityBase
    {
        public string Name { get; set; }
    }
}
