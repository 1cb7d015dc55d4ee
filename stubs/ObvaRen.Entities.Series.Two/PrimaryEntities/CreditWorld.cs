// Stand-in for the platform's entity classes (not in this repository): CreditWorld investment entities, with the members their validators read.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.CreditWorld
{
    public class InvestInsure : EntityBase
    {
    }

    public class Investment : EntityBase
    {
        public string AccountName { get; set; }

        public string AccountNumber { get; set; }

        public double Aga { get; set; }

        public double Amount { get; set; }

        public double AnnualCharge { get; set; }

        public double AverageYield { get; set; }

        public double BookValue { get; set; }

        public double CurrentValue { get; set; }

        public DateTime? DividendAddedDate { get; set; }

        public double DividendEarnedTillNow { get; set; }

        public double EntryCharge { get; set; }

        public double EstimatedAnnualDividend { get; set; }

        public double ExitCharge { get; set; }

        public double? InvestmentAmount { get; set; }

        public double? InvestmentBookValue { get; set; }

        public double? InvestmentCurrentValue { get; set; }

        public string[] InvestmentIndustry { get; set; }

        public double? InvestmentPayment { get; set; }

        public double? InvestmentPaymentSum { get; set; }

        public DateTime? InvestmentStartDate { get; set; }

        public string IsinNumber { get; set; }

        public string ManagerName { get; set; }

        public string ManagerNumber { get; set; }

        public DateTime? MarketValueUpdatedDate { get; set; }

        public double NetEarning { get; set; }

        public double NetExpenseRatio { get; set; }

        public string Notes { get; set; }

        public double OngoingCharge { get; set; }

        public string[] ParticipatingFund { get; set; }

        public double Payment { get; set; }

        public double PaymentSum { get; set; }

        public double PerformanceFiveYear { get; set; }

        public double PerformanceOneMonth { get; set; }

        public double PerformanceOneYear { get; set; }

        public double PerformanceSixMonth { get; set; }

        public double PerformanceThreeMonth { get; set; }

        public double PerformanceThreeYear { get; set; }

        public string PersonId { get; set; }

        public string PortfolioType { get; set; }

        public string ProductPartnerDescription { get; set; }

        public string ProviderName { get; set; }

        public int Status { get; set; }

        public string Title { get; set; }

        public string WknNumber { get; set; }
    }

    public class InvestmentBond : EntityBase
    {
        public string Adress { get; set; }

        public string BondName { get; set; }

        public string Business { get; set; }

        public string CompanyName { get; set; }

        public DateTime EndOfSubscriptionDate { get; set; }

        public string FinancingPurpose { get; set; }

        public double FinancingVolume { get; set; }

        public DateTime IndicativeEndDate { get; set; }

        public DateTime IndicativeStartDate { get; set; }

        public string NoOfEmployees { get; set; }

        public string Profit { get; set; }

        public int Rating { get; set; }

        public string RegistrationNumber { get; set; }

        public string Sales { get; set; }

        public string Summary { get; set; }

        public string Various { get; set; }
    }
}
