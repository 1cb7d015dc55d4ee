/*
 * Declares validation rules for Loan entities with FluentValidation and runs them on request. The
 * constructor stores two injected services, then registers one rule per Loan property inside a
 * single type-guarded block. Each rule is a Cascade-Stop chain of ValidatorHelpers predicates,
 * each carrying an error-code message, and most rules are guarded so an absent value is not
 * checked. IsSatisfiedby passes the entity to the base Validate, which evaluates the registered
 * rules and returns a ValidationResult holding the codes of the failing checks. Rules exist only
 * after construction finishes, so the validator must be built before it is used.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Implements ITagSpecificValidator&lt;Loan&gt;, whose base supplies the RuleFor, When and
    /// Validate members used below; IsSatisfiedby is the entry point callers use.
    /// </summary>
    public class IsALoan:ITagSpecificValidator<Loan>
    {
        private readonly IValidationRepository validationRepository;
        /// <summary>
        /// Source of the security context, queried afresh on each IsLoginUser call rather than
        /// cached in a field.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;
        public IsALoan(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // The guard compares the exact runtime type with Loan, so an instance of a class
            // derived from Loan fails it, none of the rules inside run, and its result carries no
            // errors from them.
            When(model => { return ((object)model).GetType() == typeof(Loan); }, () =>
            {
                // Pattern for string rules: Cascade Stop ends the chain at the first failing Must,
                // so Title reports at most one of its two codes. The trailing When covers both
                // Must checks, so a null or empty Title is never checked and adds no error.
                RuleFor(p => p.Title).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY").When(p => { return (!string.IsNullOrEmpty(p.Title)); });
                // No When guard here, so Type is checked on every Loan, and failing IsValid
                // reports ERR_MSG_REQUIRED; PaymentFrequency below follows the same rule.
                RuleFor(p => p.Type).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED");
                RuleFor(p => p.ContractNumber).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY").When(p => { return (!string.IsNullOrEmpty(p.ContractNumber)); });
                // Pattern for nullable numbers: a null or NaN value skips both checks. Otherwise
                // IsPositiveValue runs first, and IsValueMaxTenDigit runs only if it passes, so an
                // Amount that fails the first helper reports just ERR_MSG_MINIMUM_VALUE_ZERO.
                RuleFor(p => p.Amount).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT").When(p => { return (p.Amount.HasValue && !double.IsNaN(p.Amount.Value)); });
                // Unlike Amount, the lower bound here comes from IsValueMinMinusEightDigit rather
                // than IsPositiveValue. InterestAmount, PaidTillNow, AmountLeft, MoneyFactor and
                // AmountPayableAfterIOPeriod pair that same lower helper with the eighteen-digit
                // upper helper instead.
                RuleFor(p => p.PayableAmount).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValueMinMinusEightDigit).WithMessage("ERR_MSG_MIN_VALUE_MINUS_EIGHT_DIGIT").Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT").When(p => { return (p.PayableAmount.HasValue && !double.IsNaN(p.PayableAmount.Value)); });
                RuleFor(p => p.InterestRate).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxTwentyFive).WithMessage("ERR_MSG_MAXIMUM_VALUE_TWENTY_FIVE").When(p => { return (p.InterestRate.HasValue && !double.IsNaN(p.InterestRate.Value)); });
                // Term has no HasValue test, so only a NaN value skips it. Its lower check uses
                // the integer variant IsPositiveIntValue, with IsValueMaxEightDigit as the upper
                // bound.
                RuleFor(p => p.Term).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT").When(p => { return !double.IsNaN(p.Term); });
                // A date is checked only when it is set, so a null StartDate or EndDate adds no
                // error.
                RuleFor(p => p.StartDate).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE").When(p => { return p.StartDate.HasValue; });
                RuleFor(p => p.EndDate).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE").When(p => { return p.EndDate.HasValue; });
                RuleFor(p => p.Source).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY").When(p => { return (!string.IsNullOrEmpty(p.Source)); });
                RuleFor(p => p.Provider).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY").When(p => { return (!string.IsNullOrEmpty(p.Provider)); });
                // PersonId is checked with IsValidGuid only when non-empty and reports
                // ERR_MSG_INVALID_ID on failure; ConnectedAsset below is handled the same way.
                RuleFor(p => p.PersonId).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID").When(p => { return (!string.IsNullOrEmpty(p.PersonId)); });
                RuleFor(p => p.InterestAmount).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValueMinMinusEightDigit).WithMessage("ERR_MSG_MIN_VALUE_MINUS_EIGHT_DIGIT").Must(ValidatorHelpers.IsValueMaxEighteenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHTEEN_DIGIT").When(p => { return (p.InterestAmount.HasValue && !double.IsNaN(p.InterestAmount.Value)); });
                RuleFor(p => p.PaymentFrequency).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED");
                RuleFor(p => p.InstallmentAmount).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValueMinMinusEightDigit).WithMessage("ERR_MSG_MIN_VALUE_MINUS_EIGHT_DIGIT").Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT").When(p => { return (p.InstallmentAmount.HasValue && !double.IsNaN(p.InstallmentAmount.Value)); });
                RuleFor(p => p.Description).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxTwentyFiveHundred).WithMessage("ERR_MSG_MAX_LENGTH_TWENTY_FIVE_HUNDRED").When(p => { return (!string.IsNullOrEmpty(p.Description)); });
                // Notes is the only string whose lower check is IsLengthMinTen. A non-empty Notes
                // value that fails it reports ERR_MSG_MIN_LENGTH_TEN and never reaches the
                // upper-length check.
                RuleFor(p => p.Notes).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsLengthMinTen).WithMessage("ERR_MSG_MIN_LENGTH_TEN").Must(ValidatorHelpers.IsLengthMaxOneThousand).WithMessage("ERR_MSG_MAX_LENGTH_ONE_THOUSAND").When(p => { return (!string.IsNullOrEmpty(p.Notes)); });
                RuleFor(p => p.ConnectedAsset).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID").When(p => { return (!string.IsNullOrEmpty(p.ConnectedAsset)); });
                RuleFor(p => p.PaidTillNow).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValueMinMinusEightDigit).WithMessage("ERR_MSG_MIN_VALUE_MINUS_EIGHT_DIGIT").Must(ValidatorHelpers.IsValueMaxEighteenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHTEEN_DIGIT").When(p => { return (p.PaidTillNow.HasValue && !double.IsNaN(p.PaidTillNow.Value)); });
                RuleFor(p => p.AmountLeft).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValueMinMinusEightDigit).WithMessage("ERR_MSG_MIN_VALUE_MINUS_EIGHT_DIGIT").Must(ValidatorHelpers.IsValueMaxEighteenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHTEEN_DIGIT").When(p => { return (p.AmountLeft.HasValue && !double.IsNaN(p.AmountLeft.Value)); });
                RuleFor(p => p.DownPayment).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT").When(p => { return (p.DownPayment.HasValue && !double.IsNaN(p.DownPayment.Value)); });
                RuleFor(p => p.ValueOfTradeIn).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT").When(p => { return (p.ValueOfTradeIn.HasValue && !double.IsNaN(p.ValueOfTradeIn.Value)); });
                RuleFor(p => p.Collateral).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY").When(p => { return (!string.IsNullOrEmpty(p.Collateral)); });
                RuleFor(p => p.ResidualValue).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxEightDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHT_DIGIT").When(p => { return (p.ResidualValue.HasValue && !double.IsNaN(p.ResidualValue.Value)); });
                RuleFor(p => p.MoneyFactor).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValueMinMinusEightDigit).WithMessage("ERR_MSG_MIN_VALUE_MINUS_EIGHT_DIGIT").Must(ValidatorHelpers.IsValueMaxEighteenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHTEEN_DIGIT").When(p => { return (p.MoneyFactor.HasValue && !double.IsNaN(p.MoneyFactor.Value)); });
                // Handled like Term: only NaN skips it and the lower check is IsPositiveIntValue,
                // but the upper bound here comes from IsValueMaxOneHundred.
                RuleFor(p => p.InterestOnlyPeriod).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxOneHundred).WithMessage("ERR_MSG_MAXIMUM_VALUE_ONE_HUNDRED").When(p => { return !double.IsNaN(p.InterestOnlyPeriod); });
                RuleFor(p => p.AmountPayableAfterIOPeriod).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValueMinMinusEightDigit).WithMessage("ERR_MSG_MIN_VALUE_MINUS_EIGHT_DIGIT").Must(ValidatorHelpers.IsValueMaxEighteenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_EIGHTEEN_DIGIT").When(p => { return (p.AmountPayableAfterIOPeriod.HasValue && !double.IsNaN(p.AmountPayableAfterIOPeriod.Value)); });
                RuleFor(p => p.ProductPartnerDescription).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY").When(p => { return (!string.IsNullOrEmpty(p.ProductPartnerDescription)); });
                RuleFor(p => p.RemainingAmount).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO").Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT").When(p => { return (p.RemainingAmount.HasValue && !double.IsNaN(p.RemainingAmount.Value)); });
                // ExtraPayment has only an upper check, so no lower-bound helper applies to it;
                // null or NaN still skips the rule entirely.
                RuleFor(p => p.ExtraPayment).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT").When(p => { return (p.ExtraPayment.HasValue && !double.IsNaN(p.ExtraPayment.Value)); });
            });
        }
        /// <summary>
        /// Returns true when the current security context has a non-null UserId. Both parameters
        /// are ignored, so the result depends only on the context the siteToken provider returns at
        /// call time.
        /// </summary>
        bool IsLoginUser(EntityBase arg1, String arg2)
        {
            return this.siteToken.GetSecurityContext().UserId != null;
        }
        /// <summary>
        /// Runs all rules registered in the constructor against entity through the base Validate
        /// and returns that result unchanged. An empty Errors collection means every applicable
        /// check passed; otherwise each failure contributes the message code attached to its Must.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Loan entity)
        {
            return base.Validate(entity);
        }
    }
}
