/*
 * Validates an Investment entity with FluentValidation rules that are registered once, in the
 * constructor, and run when IsSatisfiedby hands the entity to the inherited Validate. All rules
 * sit inside one condition that holds only when the runtime type is exactly Investment, so an
 * instance of a derived type gets none of these checks. Each property has its own rule chain set
 * to stop at the first failing check, so a property reports at most one message key. Most chains
 * are skipped entirely when the value is null, NaN or an empty string. The security-context
 * provider is kept for the login test in IsLoginUser.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.PrimaryEntities.CreditWorld;

namespace ObvaRen.TagValidators.Series.Two;

public class IsAInvestment : ITagSpecificValidator<Investment>
{
    private readonly IValidationRepository validationRepository;
    /// <summary>
    /// Source of the current security context. IsLoginUser reads it on each call rather than
    /// caching it, so the answer reflects the context at that moment.
    /// </summary>
    private readonly ISecurityContextProvider siteToken;

    /// <summary>
    /// Registers every rule at construction, so an instance carries a fixed rule set. A new rule
    /// belongs inside the When block below if it should share the same exact-type gate.
    /// </summary>
    public IsAInvestment(IValidationRepository validationRepository,
                            ISecurityContextProvider siteToken)
    {
        this.validationRepository = validationRepository;
        this.siteToken = siteToken;

        // GetType() == typeof(Investment) is an exact match, not an is-check. For a subclass
        // instance the whole block is skipped, and Validate returns no errors from it. Changing
        // this to "model is Investment" would start applying every rule below to derived types.
        When(model => model.GetType() == typeof(Investment), () =>
        {
            // Pattern for nullable amounts: the trailing When applies to both Must calls, because
            // FluentValidation's default is ApplyConditionTo.AllValidators, so a null or NaN value
            // yields no error. The null test comes first so that && short-circuits before the
            // (double) cast, which cannot convert null. Under StopOnFirstFailure, a value failing
            // the lower-bound check reports only ERR_MSG_MIN_VALUE_MINUS_EIGHT_DIGIT; the
            // upper-bound check runs only after the lower one passes.
            RuleFor(p => p.InvestmentAmount).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValueMinMinusEightDigit).WithMessage("ERR_MSG_MIN_VALUE_MINUS_EIGHT_DIGIT")
                       .Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT").When(p => p.InvestmentAmount != null && !double.IsNaN((double)p.InvestmentAmount));
            RuleFor(p => p.InvestmentPaymentSum).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValueMinMinusEightDigit).WithMessage("ERR_MSG_MIN_VALUE_MINUS_EIGHT_DIGIT")
                       .Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT").When(p => p.InvestmentPaymentSum != null && !double.IsNaN((double)p.InvestmentPaymentSum));
            // InvestmentPayment, InvestmentBookValue and InvestmentCurrentValue replace the
            // lower-bound check with IsPositiveValue, whose failure key is
            // ERR_MSG_MINIMUM_VALUE_ZERO. Of the three, only the book value is capped by the
            // eight-digit check instead of the ten-digit one.
            RuleFor(p => p.InvestmentPayment).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
                       .Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT").When(p => p.InvestmentPayment != null && !double.IsNaN((double)p.InvestmentPayment));
            RuleFor(p => p.InvestmentBookValue).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
                       .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT").When(p => p.InvestmentBookValue != null && !double.IsNaN((double)p.InvestmentBookValue));
            RuleFor(p => p.InvestmentCurrentValue).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
                       .Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT").When(p => p.InvestmentCurrentValue != null && !double.IsNaN((double)p.InvestmentCurrentValue));
            // Amount and PaymentSum are passed to double.IsNaN without a null test. The gate here
            // skips only NaN, so every other value, including 0, goes through both bound checks.
            RuleFor(p => p.Amount).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValueMinMinusEightDigit).WithMessage("ERR_MSG_MIN_VALUE_MINUS_EIGHT_DIGIT")
                       .Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT").When(p => !double.IsNaN(p.Amount));
            RuleFor(p => p.PaymentSum).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValueMinMinusEightDigit).WithMessage("ERR_MSG_MIN_VALUE_MINUS_EIGHT_DIGIT")
                       .Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT").When(p => !double.IsNaN(p.PaymentSum));
            // Payment has no When, so NaN is not exempted. The chain runs IsValid
            // (ERR_MSG_REQUIRED), then IsPositiveValue, then the ten-digit cap, and it stops at
            // the first failure. A value that fails IsValid therefore reports only
            // ERR_MSG_REQUIRED.
            RuleFor(p => p.Payment).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                       .Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
                       .Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT");
            // BookValue repeats InvestmentBookValue's pair of checks, including the eight-digit
            // cap, but its gate has no null test.
            RuleFor(p => p.BookValue).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
                       .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT").When(p => !double.IsNaN(p.BookValue));
            // Like Payment, CurrentValue is required and ungated, so the same three checks run in
            // the same order for every entity.
            RuleFor(p => p.CurrentValue).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                       .Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
                       .Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT");
            // From here through NetEarning, each property repeats the same pair of checks:
            // IsPositiveValue with ERR_MSG_MINIMUM_VALUE_ZERO, then the eight-digit cap. Both
            // checks are skipped for NaN.
            RuleFor(p => p.EstimatedAnnualDividend).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
                       .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT").When(p => !double.IsNaN((double)p.EstimatedAnnualDividend));
            RuleFor(p => p.DividendEarnedTillNow).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
                       .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT").When(p => !double.IsNaN(p.DividendEarnedTillNow));
            RuleFor(p => p.PerformanceFiveYear).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
                       .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT").When(p => !double.IsNaN(p.PerformanceFiveYear));
            RuleFor(p => p.PerformanceThreeYear).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
                       .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT").When(p => !double.IsNaN(p.PerformanceThreeYear));
            RuleFor(p => p.PerformanceOneYear).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
                       .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT").When(p => !double.IsNaN(p.PerformanceOneYear));
            RuleFor(p => p.PerformanceSixMonth).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
                       .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT").When(p => !double.IsNaN(p.PerformanceSixMonth));
            RuleFor(p => p.PerformanceThreeMonth).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
                       .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT").When(p => !double.IsNaN(p.PerformanceThreeMonth));
            RuleFor(p => p.PerformanceOneMonth).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
                       .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT").When(p => !double.IsNaN(p.PerformanceOneMonth));
            RuleFor(p => p.EntryCharge).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
                       .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT").When(p => !double.IsNaN(p.EntryCharge));
            RuleFor(p => p.ExitCharge).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
                       .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT").When(p => !double.IsNaN((double)p.ExitCharge));
            RuleFor(p => p.OngoingCharge).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
                       .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT").When(p => !double.IsNaN(p.OngoingCharge));
            RuleFor(p => p.AnnualCharge).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
                       .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT").When(p => !double.IsNaN(p.AnnualCharge));
            RuleFor(p => p.NetExpenseRatio).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
                       .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT").When(p => !double.IsNaN(p.NetExpenseRatio));
            RuleFor(p => p.Aga).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
                       .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT").When(p => !double.IsNaN(p.Aga));
            RuleFor(p => p.AverageYield).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
                       .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT").When(p => !double.IsNaN(p.AverageYield));
            RuleFor(p => p.NetEarning).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
                       .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT").When(p => !double.IsNaN(p.NetEarning));
            // Status swaps in IsPositiveIntValue, whose failure key is ERR_MSG_MINIMUM_VALUE_ONE,
            // before the eight-digit cap. Like the other numeric fields, it is cast to double for
            // the NaN gate.
            RuleFor(p => p.Status).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ONE")
                       .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT").When(p => !double.IsNaN((double)p.Status));
            // Title is the one chain using ApplyConditionTo.CurrentValidator, so the non-empty
            // gate covers only the IsLengthMaxFifty check, while IsValid and IsLengthMinOne always
            // run. Example with an empty Title: IsValid runs first, and if it fails, only
            // ERR_MSG_REQUIRED is reported. If it passes, IsLengthMinOne runs next, and the
            // maximum-length check is skipped.
            RuleFor(p => p.Title).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                       .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                       .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY").When(p => !string.IsNullOrEmpty(p.Title), ApplyConditionTo.CurrentValidator);
            // PersonId is checked only when it is non-empty. Null or "" pass, and any other text
            // must satisfy IsValidGuid or report ERR_MSG_INVALID_ID.
            RuleFor(p => p.PersonId).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID").When(p => !string.IsNullOrEmpty(p.PersonId));
            // The nullable dates are checked only when set. DividendAddedDate and
            // InvestmentStartDate use IsValidDateTime, while MarketValueUpdatedDate uses
            // IsValidDate. The failure keys also differ, with ERR_MSG_VALID_DATE here and
            // ERR_MSG_INVALID_DATE for the start date, so callers mapping keys to text need both.
            RuleFor(p => p.DividendAddedDate).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_VALID_DATE").When(p => p.DividendAddedDate.HasValue);
            RuleFor(p => p.MarketValueUpdatedDate).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidDate).WithMessage("ERR_MSG_VALID_DATE").When(p => p.MarketValueUpdatedDate.HasValue);
            // Notes may be absent. A non-empty value must pass IsLengthMinTen before
            // IsLengthMaxOneThousand is tried, so a note failing the minimum check never reaches
            // the maximum check.
            RuleFor(p => p.Notes).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinTen).WithMessage("ERR_MSG_MIN_LENGTH_TEN")
                       .Must(ValidatorHelpers.IsLengthMaxOneThousand).WithMessage("ERR_MSG_MAX_LENGTH_ONE_THOUSAND").When(p => !string.IsNullOrEmpty(p.Notes));
            RuleFor(p => p.InvestmentStartDate).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE").When(p => p.InvestmentStartDate.HasValue);
            // The collections are checked only when not null. IsValidArray (ERR_MSG_ARRAY) runs
            // first, so ERR_MSG_STRING_ARRAY can appear only once that check has passed.
            RuleFor(p => p.ParticipatingFund).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY")
                       .Must(ValidatorHelpers.IsValidStringArray).WithMessage("ERR_MSG_STRING_ARRAY").When(p => p.ParticipatingFund != null);
            RuleFor(p => p.InvestmentIndustry).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY")
                       .Must(ValidatorHelpers.IsValidStringArray).WithMessage("ERR_MSG_STRING_ARRAY").When(p => p.InvestmentIndustry != null);
            // The remaining text fields share one pattern: skipped when null or empty, otherwise
            // checked by IsLengthMinOne and then IsLengthMaxFifty. Because the gate already
            // excludes empty strings, the minimum-length check only ever sees non-empty values.
            RuleFor(p => p.PortfolioType).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                       .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY").When(p => !string.IsNullOrEmpty(p.PortfolioType));
            RuleFor(p => p.ProviderName).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                       .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY").When(p => !string.IsNullOrEmpty(p.ProviderName));
            RuleFor(p => p.ManagerName).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                       .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY").When(p => !string.IsNullOrEmpty(p.ManagerName));
            RuleFor(p => p.ManagerNumber).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                       .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY").When(p => !string.IsNullOrEmpty(p.ManagerNumber));
            RuleFor(p => p.AccountName).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                       .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY").When(p => !string.IsNullOrEmpty(p.AccountName));
            RuleFor(p => p.AccountNumber).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                       .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY").When(p => !string.IsNullOrEmpty(p.AccountNumber));
            RuleFor(p => p.IsinNumber).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                       .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY").When(p => !string.IsNullOrEmpty(p.IsinNumber));
            RuleFor(p => p.WknNumber).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                       .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY").When(p => !string.IsNullOrEmpty(p.WknNumber));
            RuleFor(p => p.ProductPartnerDescription).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                       .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY").When(p => !string.IsNullOrEmpty(p.ProductPartnerDescription));
        });
    }

    /// <summary>
    /// Returns true when the security context fetched from siteToken at call time has a non-null
    /// UserId. Both parameters are ignored, so the result depends neither on the entity nor on the
    /// string passed in.
    /// </summary>
    private bool IsLoginUser(EntityBase arg1, string arg2)
    {
        return siteToken.GetSecurityContext().UserId != null;
    }
    /// <summary>
    /// Entry point for callers holding an Investment: runs the whole rule set through the inherited
    /// Validate and returns its ValidationResult. The result's errors carry the message keys above.
    /// It holds no errors when every applicable check passes, or when the entity's runtime type is
    /// not exactly Investment.
    /// </summary>
    public override ValidationResult IsSatisfiedby(Investment entity)
    {
        return Validate(entity);
    }
}
