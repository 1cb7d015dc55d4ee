// Stand-in for the platform's entity classes (not in this repository): OBTADEX advisory entities, with the members their validators read.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX
{
    public class AdvisorLicense : EntityBase
    {
    }

    public class AdvisoryResource : EntityBase
    {
        public string Description { get; set; }

        public string ProductId { get; set; }

        public string Type { get; set; }

        public string Url { get; set; }
    }

    public class BankAccount : EntityBase
    {
    }

    public class CampaignSegmentation : EntityBase
    {
        public string AdvisorEmail { get; set; }

        public string AdvisorName { get; set; }

        public string AdvisorPersonId { get; set; }

        public string AdvisorPromotionId { get; set; }

        public string CustomerEmail { get; set; }

        public string CustomerName { get; set; }

        public string CustomerPersonId { get; set; }

        public string CustomerPhoneNumber { get; set; }

        public string WorkflowInstanceId { get; set; }
    }

    public class Category : EntityBase
    {
    }

    public class Contact : EntityBase
    {
        public string City { get; set; }

        public string[] Email { get; set; }

        public string Fax { get; set; }

        public string Name { get; set; }

        public string Note { get; set; }

        public string PartnerName { get; set; }

        public string[] Phone { get; set; }

        public string PhoneMobile { get; set; }

        public string StreetAddress { get; set; }

        public string SureName { get; set; }
    }

    public class CustomerResource : EntityBase
    {
        public bool IsMeetingRecord { get; set; }

        public string Name { get; set; }
    }

    public class Education : EntityBase
    {
        public string EndYear { get; set; }

        public string Institution { get; set; }

        public string LevelCompleted { get; set; }

        public string PersonId { get; set; }

        public string StartYear { get; set; }
    }

    public class Employment : EntityBase
    {
        public string CompanyName { get; set; }

        public string Designation { get; set; }

        public DateTime? EmployedSince { get; set; }

        public DateTime? EmployedTill { get; set; }

        public string EmployerAddress { get; set; }

        public string EmployerPostcode { get; set; }

        public string EmployerStreet { get; set; }

        public string Industry { get; set; }

        public bool IsStillWorking { get; set; }

        public string PersonId { get; set; }

        public string Type { get; set; }
    }

    public class EntityBasedChat : EntityBase
    {
        public string[] Recipients { get; set; }

        public string TopicEntityName { get; set; }

        public string TopicId { get; set; }

        public string TopicName { get; set; }
    }

    public class FamilyMember : EntityBase
    {
        public DateTime DateOfBirth { get; set; }

        public string Dialcode { get; set; }

        public string Email { get; set; }

        public string[] FileIds { get; set; }

        public string Gender { get; set; }

        public string ImageId { get; set; }

        public string Name { get; set; }

        public string PhoneNumber { get; set; }

        public string Relation { get; set; }
    }

    public class FixedAsset : EntityBase
    {
        public double AssetValue { get; set; }

        public DateTime? AssetValueDate { get; set; }

        public double CurrentValue { get; set; }

        public string Description { get; set; }

        public double DueAmount { get; set; }

        public string[] FileId { get; set; }

        public string Name { get; set; }

        public string Notes { get; set; }

        public string Ownership { get; set; }

        public string PersonId { get; set; }

        public string Type { get; set; }
    }

    public class GdprUser : EntityBase
    {
        public string UserId { get; set; }

        public string UserPnr { get; set; }
    }

    public class Goals : EntityBase
    {
        public int Age { get; set; }

        public string Description { get; set; }

        public string GoalsCategory { get; set; }

        public double? GoalValue { get; set; }

        public string ModifierName { get; set; }

        public string PersonId { get; set; }

        public string Title { get; set; }

        public int Year { get; set; }
    }

    public class Insure : EntityBase
    {
    }

    public class Liabilities : EntityBase
    {
    }

    public class Loan : EntityBase
    {
    }

    public class OtherContract : EntityBase
    {
        public string CategoryName { get; set; }

        public string ContractNumber { get; set; }

        public DateTime? EndDate { get; set; }

        public double? InstallmentAmount { get; set; }

        public string Note { get; set; }

        public string PartnerItemId { get; set; }

        public string PartnerName { get; set; }

        public string PaymentFrequency { get; set; }

        public string PersonId { get; set; }

        public DateTime? SignedDate { get; set; }

        public string Source { get; set; }

        public DateTime? StartDate { get; set; }

        public string Title { get; set; }

        public double? TotalPayment { get; set; }
    }

    public class Partner : EntityBase
    {
        public string Description { get; set; }

        public string HelplineEmail { get; set; }

        public string HelplinePhone { get; set; }

        public string Icon { get; set; }

        public string KeyAccountManagerDesignation { get; set; }

        public string KeyAccountManagerEmail { get; set; }

        public string KeyAccountManagerName { get; set; }

        public string KeyAccountManagerNumber { get; set; }

        public string Logo { get; set; }

        public string MarketName { get; set; }

        public string Name { get; set; }

        public string PartnerUrl { get; set; }

        public int TotalProducts { get; set; }
    }

    public class PersonIdentification : EntityBase
    {
        public string[] FileId { get; set; }

        public string IdentificationNo { get; set; }

        public DateTime? IssuedDate { get; set; }

        public string IssuedPlace { get; set; }

        public string PersonId { get; set; }

        public string Type { get; set; }

        public DateTime? ValidityDate { get; set; }
    }

    public class Resource : EntityBase
    {
        public string Category { get; set; }

        public string FileId { get; set; }

        public string Link { get; set; }

        public string Name { get; set; }

        public string ProductId { get; set; }

        public string Size { get; set; }

        public string Type { get; set; }
    }

    public class Retirement : EntityBase
    {
        public double? AnnualPayment { get; set; }

        public double? AnnualPaymentIncrementRate { get; set; }

        public string ContractNumber { get; set; }

        public string Description { get; set; }

        public DateTime? EndDate { get; set; }

        public double? EstimatedAmount { get; set; }

        public string FundType { get; set; }

        public double? InterestRate { get; set; }

        public double? MonthlyPension { get; set; }

        public string Notes { get; set; }

        public double? PensionAmount { get; set; }

        public string PersonId { get; set; }

        public string ProductPartnerDescription { get; set; }

        public string Provider { get; set; }

        public int RetirementAge { get; set; }

        public string Source { get; set; }

        public DateTime? StartDate { get; set; }

        public int Term { get; set; }

        public string Title { get; set; }

        public string Type { get; set; }
    }

    public class SnAnnouncement : EntityBase
    {
        public DateTime? AbortTime { get; set; }

        public DateTime? EndDate { get; set; }

        public string Message { get; set; }

        public DateTime? PublishTime { get; set; }

        public DateTime? StartDate { get; set; }

        public int State { get; set; }

        public string Subtitle { get; set; }

        public string Title { get; set; }
    }

    public class SnApplication : EntityBase
    {
        public string AdvisorName { get; set; }

        public string Customer { get; set; }

        public string CustomerId { get; set; }

        public string Status { get; set; }

        public string Title { get; set; }
    }

    public class SnBusinessOppurtunity : EntityBase
    {
        public string AsignedAdvisorId { get; set; }

        public string AsignedAdvisorName { get; set; }

        public double BruttoBody { get; set; }

        public string BusinessOpportunityName { get; set; }

        public string CatagoryName { get; set; }

        public string Currency { get; set; }

        public string Description { get; set; }

        public DateTime ExpiringDate { get; set; }

        public string[] FileIds { get; set; }

        public string Frequency { get; set; }

        public string[] OpportunityTag { get; set; }

        public string PartnerName { get; set; }

        public string ProductName { get; set; }

        public string SalesStage { get; set; }

        public string SelectedCustomerId { get; set; }

        public string SelectedCustomerName { get; set; }

        public string SelectedCustomerProfileImage { get; set; }

        public string SubCatagoryName { get; set; }

        public string[] TeamOfAdvisors { get; set; }

        public int? Unit { get; set; }
    }

    public class SnMeeting : EntityBase
    {
        public string AdvisorId { get; set; }

        public string AdvisorName { get; set; }

        public string[] Contracts { get; set; }

        public string CustomerName { get; set; }

        public DateTime Date { get; set; }

        public string Description { get; set; }

        public string Email { get; set; }

        public string[] FileIds { get; set; }

        public string MeetingHeld { get; set; }

        public string MeetingNote { get; set; }

        public string Status { get; set; }

        public string Time { get; set; }

        public string Type { get; set; }
    }

    public class SnPlanning : EntityBase
    {
        public long? AccompanyingRecruitment { get; set; }

        public string AgreementWith { get; set; }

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

    public class SnProductLicense : EntityBase
    {
        public string LicenseKey { get; set; }

        public string LicenseName { get; set; }
    }

    public class SnProductWorkflowDocument : EntityBase
    {
        public string FileId { get; set; }

        public string ProductId { get; set; }

        public string SnApplicationId { get; set; }

        public string Title { get; set; }

        public string WorkflowPathId { get; set; }
    }

    public class SnProductWorkflowPath : EntityBase
    {
        public string Category { get; set; }

        public string ProductId { get; set; }

        public string ProductName { get; set; }

        public string SnApplicationId { get; set; }

        public string SubCategory { get; set; }

        public string WorkflowId { get; set; }
    }

    public class SnSurvey : EntityBase
    {
        public string FinSecChildInitailLifeCurrentFinMethod { get; set; }

        public string FinSecChildInitailLifeImplementationDate { get; set; }

        public string FinSecChildInitailLifeName { get; set; }

        public string FinSecChildInitailLifeSupportForm { get; set; }

        public double FinSecChildStudyAmountRequired { get; set; }

        public string FinSecChildStudyCurrentFinMethod { get; set; }

        public string FinSecChildStudyImplementationDate { get; set; }

        public string FinSecChildStudyName { get; set; }

        public double[] FinSecDreamAmountRequired { get; set; }

        public string[] FinSecDreamCurrentFinMethod { get; set; }

        public string[] FinSecDreamImplementationDate { get; set; }

        public string[] FinSecDreamIntention { get; set; }

        public double FinSecVehicleEMI { get; set; }

        public double FinSecVehicleForeignSources { get; set; }

        public int FinSecVehicleMaturityLen { get; set; }

        public string FinSecVehicleOwnership { get; set; }

        public double FinSecVehicleOwnResources { get; set; }

        public double FinSecVehiclePrice { get; set; }

        public DateTime? FinSecVehicleRealizationDate { get; set; }

        public string FinSecVehicleType { get; set; }

        public string HealthQuesEightDescription { get; set; }

        public DateTime? HealthQuesEightTime { get; set; }

        public string HealthQuesElevenHeight { get; set; }

        public string HealthQuesElevenWeight { get; set; }

        public string HealthQuesFiveDescription { get; set; }

        public DateTime? HealthQuesFiveTime { get; set; }

        public string HealthQuesFourDescription { get; set; }

        public string HealthQuesFourDuration { get; set; }

        public string HealthQuesNineDescription { get; set; }

        public DateTime? HealthQuesNineTime { get; set; }

        public string HealthQuesOneDescription { get; set; }

        public DateTime? HealthQuesOneTime { get; set; }

        public string HealthQuesSevenDescription { get; set; }

        public DateTime? HealthQuesSevenTime { get; set; }

        public string HealthQuesSixDescription { get; set; }

        public DateTime? HealthQuesSixTime { get; set; }

        public int HealthQuesTenDaily { get; set; }

        public int HealthQuesTenMonthly { get; set; }

        public string HealthQuesThreeDescription { get; set; }

        public DateTime? HealthQuesThreeTime { get; set; }

        public string HealthQuesTwoDescription { get; set; }

        public DateTime? HealthQuesTwoTime { get; set; }

        public double HouseFinBuyHomeCost { get; set; }

        public string HouseFinBuyHomeDate { get; set; }

        public double HouseFinBuyHomeOwnFund { get; set; }

        public double HouseFinBuyNewPropertyCost { get; set; }

        public string HouseFinBuyNewPropertyDate { get; set; }

        public double HouseFinBuyNewPropertyOwnFund { get; set; }

        public int HouseFinHomeLoanDuration { get; set; }

        public double HouseFinHomeLoanTotalEMI { get; set; }

        public double HouseFinRenovateHomeCost { get; set; }

        public string HouseFinRenovateHomeDate { get; set; }

        public double HouseFinRenovateHomeOwnFund { get; set; }

        public double HouseFinRentalHomeMarketValue { get; set; }

        public string HouseFinRentalHomeRent { get; set; }

        public string InvestQuesOneAns { get; set; }

        public string InvestQuesSevenAns { get; set; }

        public string InvestQuesSixAns { get; set; }

        public string InvestQuesThreeAns { get; set; }

        public string InvestQuesTwoAns { get; set; }

        public double PenSecMonthlyIncome { get; set; }

        public double PenSecMonthlyPension { get; set; }

        public int PenSecRetireAge { get; set; }

        public int PenSecRetireDuration { get; set; }

        public double PenSecRetireIncomeAmount { get; set; }

        public string PersonId { get; set; }

        public string SurveyType { get; set; }
    }

    public class SOLTEDEXProduct : EntityBase
    {
    }

    public class TradeLicence : EntityBase
    {
        public string CompanyIDNumber { get; set; }

        public string CompanyVATIDNumber { get; set; }

        public string IssuedBy { get; set; }

        public DateTime? IssuedOn { get; set; }

        public string ReferenceNum { get; set; }

        public string ScopeOfBusiness { get; set; }

        public string VATIDNumber { get; set; }
    }

    public class UserPreferenceSetting : EntityBase
    {
        public string EntityName { get; set; }

        public string FeatureName { get; set; }

        public string[] Order { get; set; }

        public string UserId { get; set; }
    }

    public class WorkflowDocument : EntityBase
    {
        public string Category { get; set; }

        public DateTime? DocumentExpirationDateTime { get; set; }

        public string DocumentId { get; set; }

        public string DocumentName { get; set; }

        public string DocumentSource { get; set; }

        public string DocumentType { get; set; }

        public string DocumentUrl { get; set; }

        public string FormType { get; set; }

        public bool IsApprovalRequirement { get; set; }

        public bool IsPrimaryPolicyholder { get; set; }

        public bool IsSecondPolicyholder { get; set; }

        public bool IsSignatureRequirement { get; set; }

        public string MarketName { get; set; }

        public string ProcessingId { get; set; }

        public string StorageFileId { get; set; }

        public string SubCategory { get; set; }

        public string Type { get; set; }
    }
}
