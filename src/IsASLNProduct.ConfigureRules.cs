/*
 * Validates a product model by attaching one FluentValidation predicate per field to the rule
 * builder the caller supplies. Most rules test presence only: strings must be non-null and
 * non-empty, reference fields non-null, doubles not NaN, and the nullable date must have a value.
 * Each paired min/max field also gets a rule that max is at least min. Presence rules pair the
 * shared failure text "is not set" with a field label passed through WithSucessMessage. Nothing is
 * evaluated here; the caller runs the validation later.
 */
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using FluentValidation;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;

namespace ObvaRen.TagValidators.Series.Two
{
	public partial class IsASLNProduct : ITagSpecificValidator<SOLTEDEXProduct>
	{
		/// <summary>
		/// Every rule is added unconditionally, so the insurance, life, mortgage and fund fields
		/// are all required on the same model, whatever kind of product it describes.
		/// </summary>
		public void ConfigureRules(IRuleBuilderInitial<SOLTEDEXProduct, SOLTEDEXProduct> rules)
		{
			// Type check
			rules.Must(model => model.GetType() == typeof(SOLTEDEXProduct))
				.WithMessage("Model needs to be of type SLSN");

			// Product information
			rules.Must(p => !string.IsNullOrEmpty(p.ProductShortCode)).WithMessage("is not set").WithSucessMessage("Product Short Code");
		    // IsNullOrEmpty fails null and "" alike, but a whitespace-only string such as " "
		    // passes.
		    rules.Must(p => !string.IsNullOrEmpty(p.Description)).WithMessage("is not set").WithSucessMessage("Description");
			rules.Must(p => !string.IsNullOrEmpty(p.SpecialOffer)).WithMessage("is not set").WithSucessMessage("Special Offer");
			// Fields checked with != null get no content check, so any non-null value passes.
			rules.Must(p => p.KeyBenifits != null).WithMessage("is not set").WithSucessMessage("Key Benefits");
			rules.Must(p => !string.IsNullOrEmpty(p.FileId)).WithMessage("is not set").WithSucessMessage("File Identifier");
			rules.Must(p => !string.IsNullOrEmpty(p.ProductManagerName)).WithMessage("is not set").WithSucessMessage("Product Manager Name");
			rules.Must(p => !string.IsNullOrEmpty(p.ProductManagerNumber)).WithMessage("is not set").WithSucessMessage("Product Manager Number");
			rules.Must(p => !string.IsNullOrEmpty(p.ProductManagerEmail)).WithMessage("is not set").WithSucessMessage("Product Manager Email");
			rules.Must(p => !string.IsNullOrEmpty(p.ProductSiteUrl)).WithMessage("is not set").WithSucessMessage("Product Site URL");
			rules.Must(p => p.Location != null).WithMessage("is not set").WithSucessMessage("Location");

			// Generic Insurance
			rules.Must(p => !double.IsNaN(p.MaxSumInsured)).WithMessage("is not set").WithSucessMessage("Max Sum Insured");
			// Unset doubles are recognised only as NaN, so 0, negatives and infinities all count
			// as set.
			rules.Must(p => !double.IsNaN(p.DeductibleRangeMin)).WithMessage("is not set").WithSucessMessage("Deductible Range Min");
			rules.Must(p => !double.IsNaN(p.DeductibleRangeMax)).WithMessage("is not set").WithSucessMessage("Deductible Range Max");
			// Range rules carry no success label, only a failure message. Example: min 100, max
			// 500 passes; min 500, max 500 passes because equality is allowed; min 500, max 100
			// fails. A NaN on either side fails this rule as well as the matching presence rule.
			rules.Must(p => !double.IsNaN(p.DeductibleRangeMax) && !double.IsNaN(p.DeductibleRangeMin) && p.DeductibleRangeMax >= p.DeductibleRangeMin)
				.WithMessage("Deductible Range Max should not be smaller than Deductible Range Min");
			// The day counts are doubles, so a fractional value such as 3.5 passes; only NaN is
			// rejected.
			rules.Must(p => !double.IsNaN(p.MinWaitingPeriodDays)).WithMessage("is not set").WithSucessMessage("Min Waiting Period Days");
			rules.Must(p => !double.IsNaN(p.MaxWaitingPeriodDays)).WithMessage("is not set").WithSucessMessage("Max Waiting Period Days");
			// Same range pattern as the deductible rule; equal min and max waiting periods are
			// accepted.
			rules.Must(p => !double.IsNaN(p.MaxWaitingPeriodDays) && !double.IsNaN(p.MinWaitingPeriodDays) && p.MaxWaitingPeriodDays >= p.MinWaitingPeriodDays)
				.WithMessage("Max Waiting period should not be smaller than Min Waiting period.");
			// ClaimProcess is tested only for null.
			rules.Must(p => p.ClaimProcess != null).WithMessage("is not set").WithSucessMessage("Claim Process");

			// Life Insurance
			rules.Must(p => p.TermLength != null).WithMessage("is not set").WithSucessMessage("Term Length");
			// The pension sum bounds follow the same NaN-means-unset convention as the generic
			// insurance fields.
			rules.Must(p => !double.IsNaN(p.SumRangePensionMin)).WithMessage("is not set").WithSucessMessage("Sum Range Pension Min");
			rules.Must(p => !double.IsNaN(p.SumRangePensionMax)).WithMessage("is not set").WithSucessMessage("Sum Range Pension Max");
			// Example: min 10000, max 5000 fails; min 5000, max 10000 passes.
			rules.Must(p => !double.IsNaN(p.SumRangePensionMax) && !double.IsNaN(p.SumRangePensionMin) && p.SumRangePensionMax >= p.SumRangePensionMin)
				.WithMessage("SumRangePensionMax should not be smaller than SumRangePensionMin");
			rules.Must(p => !double.IsNaN(p.PremiumRangeMin)).WithMessage("is not set").WithSucessMessage("Premium Range Min");
			rules.Must(p => !double.IsNaN(p.PremiumRangeMax)).WithMessage("is not set").WithSucessMessage("Premium Range Max");
			// Premium bounds are ordered with >=, so a single fixed premium, with min equal to
			// max, is valid.
			rules.Must(p => !double.IsNaN(p.PremiumRangeMax) && !double.IsNaN(p.PremiumRangeMin) && p.PremiumRangeMax >= p.PremiumRangeMin)
				.WithMessage("PremiumRangeMax should not be smaller than PremiumRangeMin");
			// Only NaN is rejected, so no bound is placed on the percentage: -5 or 250 both pass.
			rules.Must(p => !double.IsNaN(p.YieldRatePercentage)).WithMessage("is not set").WithSucessMessage("Yield Rate Percentage");
			// ParticipatingFunds passes whenever it is non-null.
			rules.Must(p => p.ParticipatingFunds != null).WithMessage("is not set").WithSucessMessage("Participating Funds");

			// Mortgage
			rules.Must(p => p.InvestmentIndustry != null).WithMessage("is not set").WithSucessMessage("Investment Industry");
			// Loan amount bounds are doubles with no sign check; a negative minimum passes as long
			// as the range rule holds.
			rules.Must(p => !double.IsNaN(p.LoanRangeMin)).WithMessage("is not set").WithSucessMessage("Loan Range Min");
			rules.Must(p => !double.IsNaN(p.LoanRangeMax)).WithMessage("is not set").WithSucessMessage("Loan Range Max");
			// Example: min 20000, max 15000 fails this rule while both presence rules pass, giving
			// one failure for the pair.
			rules.Must(p => !double.IsNaN(p.LoanRangeMax) && !double.IsNaN(p.LoanRangeMin) && p.LoanRangeMax >= p.LoanRangeMin)
				.WithMessage("Loan range max should not be smaller than Loan range min");
			rules.Must(p => !double.IsNaN(p.LoanProcessingFee)).WithMessage("is not set").WithSucessMessage("Loan Processing Fee");
			// Month counts are doubles, so fractional durations are not rejected.
			rules.Must(p => !double.IsNaN(p.LoanPaybackDurationMonthMin)).WithMessage("is not set").WithSucessMessage("Loan Payback Duration Month Min");
			rules.Must(p => !double.IsNaN(p.LoanPaybackDurationMonthMax)).WithMessage("is not set").WithSucessMessage("Loan Payback Duration Month Max");
			// Equal minimum and maximum months are accepted.
			rules.Must(p => !double.IsNaN(p.LoanPaybackDurationMonthMax) && !double.IsNaN(p.LoanPaybackDurationMonthMin) && p.LoanPaybackDurationMonthMax >= p.LoanPaybackDurationMonthMin)
				.WithMessage("duration month range max should not be smaller than month range min");
			// The allowed purposes are held in one string; only emptiness is tested, not its
			// contents.
			rules.Must(p => !string.IsNullOrEmpty(p.LoanPurposesAllowed)).WithMessage("is not set").WithSucessMessage("Loan Purposes Allowed");
			rules.Must(p => !string.IsNullOrEmpty(p.AcceptableUnderlyingValue)).WithMessage("is not set").WithSucessMessage("Acceptable Underlying Value");
			rules.Must(p => !double.IsNaN(p.LoanInterestRateRangeMin)).WithMessage("is not set").WithSucessMessage("Loan Interest Rate Range Min");
			rules.Must(p => !double.IsNaN(p.LoanInterestRateRangeMax)).WithMessage("is not set").WithSucessMessage("Loan Interest Rate Range Max");
			// Example: min 2.5, max 1.9 fails; min 1.9, max 2.5 passes.
			rules.Must(p => !double.IsNaN(p.LoanInterestRateRangeMax) && !double.IsNaN(p.LoanInterestRateRangeMin) && p.LoanInterestRateRangeMax >= p.LoanInterestRateRangeMin)
				.WithMessage("loan interest rate range max should not be smaller than loan interest rate range min");
			// LoanProcess is tested only for null.
			rules.Must(p => p.LoanProcess != null).WithMessage("is not set").WithSucessMessage("Loan Process");

			// Investment Fund
            rules.Must(p => !double.IsNaN(p.FundSizeMoneyAmount)).WithMessage("is not set").WithSucessMessage("Fund Size");
            // FundSizeLastDate is nullable, so null fails; any value that is present passes, with
            // no check on how old it is.
            rules.Must(p => p.FundSizeLastDate.HasValue).WithMessage("is not set").WithSucessMessage("Fund Size Last Date");
            rules.Must(p => !double.IsNaN(p.MinimumInvestment)).WithMessage("is not set").WithSucessMessage("Minimum Investment");
            // The risk profile is a double with no range bound; any non-NaN number passes.
            rules.Must(p => !double.IsNaN(p.RiskRewardProfile)).WithMessage("is not set").WithSucessMessage("Risk Reward Profile");
            rules.Must(p => p.AvailableBanks != null).WithMessage("is not set").WithSucessMessage("Available Banks");
            // Performance figures accept negative values, and no relation between the periods is
            // checked.
            rules.Must(p => !double.IsNaN(p.FiveYearPerformance)).WithMessage("is not set").WithSucessMessage("Five Year Performance");
            rules.Must(p => !double.IsNaN(p.ThreeYearPerformance)).WithMessage("is not set").WithSucessMessage("Three Year Performance");
            rules.Must(p => !double.IsNaN(p.OneYearPerformance)).WithMessage("is not set").WithSucessMessage("One Year Performance");
            rules.Must(p => !double.IsNaN(p.SixMonthPerformance)).WithMessage("is not set").WithSucessMessage("Six Month Performance");
            rules.Must(p => !double.IsNaN(p.ThreeMonthPerformance)).WithMessage("is not set").WithSucessMessage("Three Month Performance");
            rules.Must(p => !double.IsNaN(p.OneMonthPerformance)).WithMessage("is not set").WithSucessMessage("One Month Performance");
            // ISIN and WKN are checked only for presence; their format and length are not
            // validated.
            rules.Must(p => !string.IsNullOrEmpty(p.Isin)).WithMessage("is not set").WithSucessMessage("Isin");
            rules.Must(p => !string.IsNullOrEmpty(p.Wkn)).WithMessage("is not set").WithSucessMessage("Wkn");
            // Only a non-empty file reference is required; whether the file exists is not checked
            // here.
            rules.Must(p => !string.IsNullOrEmpty(p.KiidDocumentFile)).WithMessage("is not set").WithSucessMessage("Kiid Document File");
            // The charges have no range rules, so entry charge above exit charge, or negative
            // charges, pass.
            rules.Must(p => !double.IsNaN(p.EntryCharge)).WithMessage("is not set").WithSucessMessage("Entry Charge");
            rules.Must(p => !double.IsNaN(p.ExitCharge)).WithMessage("is not set").WithSucessMessage("Exit Charge");
            rules.Must(p => !double.IsNaN(p.OngoingCharge)).WithMessage("is not set").WithSucessMessage("Ongoing Charge");
            rules.Must(p => !double.IsNaN(p.MaxAnnualCharge)).WithMessage("is not set").WithSucessMessage("Max Annual Charge");
            rules.Must(p => !double.IsNaN(p.NetExpenseRatio)).WithMessage("is not set").WithSucessMessage("Net Expense Ratio");
            // Aga follows the same NaN-means-unset test as the other doubles.
            rules.Must(p => !double.IsNaN(p.Aga)).WithMessage("is not set").WithSucessMessage("Aga");
            rules.Must(p => !string.IsNullOrEmpty(p.PortfolioType)).WithMessage("is not set").WithSucessMessage("Portfolio Type");
            rules.Must(p => !string.IsNullOrEmpty(p.FundClassification)).WithMessage("is not set").WithSucessMessage("Fund Classification");
            // AdvisorPayout is a string, so it is tested only for emptiness.
            rules.Must(p => !string.IsNullOrEmpty(p.AdvisorPayout)).WithMessage("is not set").WithSucessMessage("Advisor Payout");
            rules.Must(p => !string.IsNullOrEmpty(p.AcquisitionCommission)).WithMessage("is not set").WithSucessMessage("Acquisition Commission");
            // The commission value is checked apart from the AcquisitionCommission string and its
            // multiplier; no rule ties the three together.
            rules.Must(p => !double.IsNaN(p.AcquisitionCommissionValue)).WithMessage("is not set").WithSucessMessage("Acquisition Commission Value");
            rules.Must(p => !string.IsNullOrEmpty(p.AcquisitionCommissionMultiplier)).WithMessage("is not set").WithSucessMessage("Acquisition Commission Multiplier");
            rules.Must(p => !string.IsNullOrEmpty(p.SubsequentCommission)).WithMessage("is not set").WithSucessMessage("Subsequent Commission");
            // Subsequent commission mirrors the acquisition pair: its string and its numeric value
            // are each required on their own, with no cross-check.
            rules.Must(p => !double.IsNaN(p.SubsequentCommissionValue)).WithMessage("is not set").WithSucessMessage("Subsequent Commission Value");
        }
	}
}
