/*
 * Validates a Retirement entity with FluentValidation rules that the constructor declares once per
 * instance. Text fields get length bounds, numeric amounts get sign and upper bounds, dates get a
 * validity check, and the fund type and person id get format checks. Each chain cascades with
 * stop-on-first-failure, so it reports at most one message, and most chains run only when the
 * property holds a value. Callers validate through IsSatisfiedby, which runs every registered rule
 * and returns the FluentValidation result.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Tag-specific validator for Retirement; the rule set is fixed once the constructor finishes,
    /// so changing a check means editing the rule chains below.
    /// </summary>
    public class IsARetirement : ITagSpecificValidator<Retirement>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsARetirement(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The block applies only when the runtime type is exactly Retirement; an instance of a
            // subclass fails the equality check and gets none of these rules.
            When(m => m.GetType() == typeof(Retirement), () =>
            {
                // ApplyConditionTo.CurrentValidator ties the non-empty condition to the
                // fifty-character check alone, so IsValid and the minimum-length check run even on
                // a null or empty Title, and a failure there stops the chain before the maximum
                // check.
                this.RuleFor(p => p.Title).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
               .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY").When(p => !string.IsNullOrEmpty(p.Title), ApplyConditionTo.CurrentValidator);

                // With no ApplyConditionTo argument, the When covers both checks in the chain, so
                // a null or empty ContractNumber skips validation entirely; a 31-character value
                // passes the minimum and fails with ERR_MSG_MAX_LENGTH_THIRTY.
                this.RuleFor(p => p.ContractNumber).Cascade(CascadeMode.StopOnFirstFailure)
               .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
               .Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY").When(p => !string.IsNullOrEmpty(p.ContractNumber));

                // The rule is skipped when the amount is null or NaN. For -5 the positive check
                // fails and the cascade stops, so only ERR_MSG_MINIMUM_VALUE_ZERO is reported and
                // the ten-digit check never runs.
                this.RuleFor(p => p.EstimatedAmount).Cascade(CascadeMode.StopOnFirstFailure)
               .Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
               .Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT")
               .When(p => p.EstimatedAmount != null && p.EstimatedAmount.HasValue && !double.IsNaN(p.EstimatedAmount.Value));

                // Same guard and order as the estimated amount, but the upper bound uses the
                // eighteen-digit check.
                this.RuleFor(p => p.AnnualPayment).Cascade(CascadeMode.StopOnFirstFailure)
               .Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
               .Must(ValidatorHelpers.IsValueMaxEighteenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHTEEN_DIGIT")
               .When(p => p.AnnualPayment != null && p.AnnualPayment.HasValue && !double.IsNaN(p.AnnualPayment.Value));

                // The increment rate must be positive and is capped by IsValueMaxTwentyFive; null
                // or NaN skips both checks.
                this.RuleFor(p => p.AnnualPaymentIncrementRate).Cascade(CascadeMode.StopOnFirstFailure)
               .Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
               .Must(ValidatorHelpers.IsValueMaxTwentyFive).WithMessage("ERR_MSG_MAXIMUM_VALUE_TWENTY_FIVE")
               .When(p => p.AnnualPaymentIncrementRate != null && p.AnnualPaymentIncrementRate.HasValue && !double.IsNaN(p.AnnualPaymentIncrementRate.Value));

                this.RuleFor(p => p.MonthlyPension).Cascade(CascadeMode.StopOnFirstFailure)
               .Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
               .Must(ValidatorHelpers.IsValueMaxEighteenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHTEEN_DIGIT")
               .When(p => p.MonthlyPension != null && p.MonthlyPension.HasValue && !double.IsNaN(p.MonthlyPension.Value));

                this.RuleFor(p => p.PensionAmount).Cascade(CascadeMode.StopOnFirstFailure)
               .Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
               .Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT")
               .When(p => p.PensionAmount != null && p.PensionAmount.HasValue && !double.IsNaN(p.PensionAmount.Value));

                this.RuleFor(p => p.InterestRate).Cascade(CascadeMode.StopOnFirstFailure)
               .Must(ValidatorHelpers.IsValueMaxTwentyFive).WithMessage("ERR_MSG_MAXIMUM_VALUE_TWENTY_FIVE")
               .When(p => p.InterestRate != null && p.InterestRate.HasValue && p.Type == "PENSION_WITH_INTEREST" || p.Type == "ONE_TYPE_INVESTMENT_WITH_INTEREST");

                // FundType is checked against the known retirement fund types only when it is
                // non-empty, so a missing fund type passes.
                this.RuleFor(p => p.FundType).Cascade(CascadeMode.StopOnFirstFailure)
               .Must(DataValidationHelper.IsValidRetirementFundType).WithMessage("INVALID_RETIREMENT_FUND_TYPE")
               .When(p => !string.IsNullOrEmpty(p.FundType));

                // The positive check runs first; a negative Term reports only the minimum message
                // before the eight-digit check is reached.
                this.RuleFor(p => p.Term).Cascade(CascadeMode.StopOnFirstFailure)
               .Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
               .Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT")
               .When(p => !double.IsNaN((double)p.Term));

                // Dates are checked only when present, so a null StartDate or EndDate passes this
                // rule.
                this.RuleFor(p => p.StartDate).Cascade(CascadeMode.StopOnFirstFailure)
               .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE")
               .When(p => p.StartDate != null && p.StartDate.HasValue);

                this.RuleFor(p => p.EndDate).Cascade(CascadeMode.StopOnFirstFailure)
               .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE")
               .When(p => p.EndDate != null && p.EndDate.HasValue);

                // An age of 70 passes IsPositiveIntValue and then fails with
                // ERR_MSG_MAXIMUM_VALUE_SIXTY_FIVE; a negative age stops at the first check.
                this.RuleFor(p => p.RetirementAge).Cascade(CascadeMode.StopOnFirstFailure)
               .Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
               .Must(ValidatorHelpers.IsValueMaxSixtyFive).WithMessage("ERR_MSG_MAXIMUM_VALUE_SIXTY_FIVE")
               .When(p => !double.IsNaN((double)p.RetirementAge));

                this.RuleFor(p => p.ContractNumber).Cascade(CascadeMode.StopOnFirstFailure)
               .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
               .Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY").When(p => !string.IsNullOrEmpty(p.ContractNumber));

                this.RuleFor(p => p.Provider).Cascade(CascadeMode.StopOnFirstFailure)
               .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
               .Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY").When(p => !string.IsNullOrEmpty(p.Provider));

                this.RuleFor(p => p.Source).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                .Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY").When(p => !string.IsNullOrEmpty(p.Source));

                // A non-empty PersonId must pass IsValidGuid, otherwise ERR_MSG_INVALID_ID is
                // reported; an empty id is not checked.
                this.RuleFor(p => p.PersonId).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID").When(p => !string.IsNullOrEmpty(p.PersonId));

                this.RuleFor(p => p.Description).Cascade(CascadeMode.StopOnFirstFailure)
               .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
               .Must(ValidatorHelpers.IsLengthMaxTwentyFiveHundred).WithMessage("ERR_MSG_MAX_LENGTH_TWENTY_FIVE_HUNDRED").When(p => !string.IsNullOrEmpty(p.Description));

                // Notes have a higher minimum than the other text fields: a five-character note
                // fails with ERR_MSG_MIN_LENGTH_TEN and the thousand-character check is not
                // reached.
                this.RuleFor(p => p.Notes).Cascade(CascadeMode.StopOnFirstFailure)
               .Must(ValidatorHelpers.IsLengthMinTen).WithMessage("ERR_MSG_MIN_LENGTH_TEN")
               .Must(ValidatorHelpers.IsLengthMaxOneThousand).WithMessage("ERR_MSG_MAX_LENGTH_ONE_THOUSAND").When(p => !string.IsNullOrEmpty(p.Notes));

                this.RuleFor(p => p.ProductPartnerDescription).Cascade(CascadeMode.StopOnFirstFailure)
               .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
               .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY").When(p => !string.IsNullOrEmpty(p.ProductPartnerDescription));
            });
        }

        bool IsLoginUser(EntityBase arg1, string arg2)
        {
            // True when the security context from siteToken carries a user id; both parameters are
            // ignored.
            return this.siteToken.GetSecurityContext().UserId != null;
        }
       
        /// <summary>
        /// Runs every rule registered in the constructor through base.Validate and returns its
        /// result unchanged, so callers read IsValid and the error codes from it.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Retirement entity)
        {
            return base.Validate(entity);
        }
    }
}
