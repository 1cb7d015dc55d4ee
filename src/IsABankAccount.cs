/*
 * Checks a bank account entity against FluentValidation rules that the constructor registers once.
 * Callers run them through IsSatisfiedby, which passes the entity to Validate and returns the
 * collected result. Title is always required. Most other text fields are checked only when
 * non-empty. Account number and balance rules depend on AccountType being "Manual". Every chain
 * uses CascadeMode.Stop, so the checks after the first failing one in a chain do not run.
 */
using FluentValidation;
using ObvaRen.Entities.Common;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsABankAccount : ITagSpecificValidator<BankAccount>
    {
        private readonly IValidationRepository validationRepository;
        /// <summary>
        /// The only member shown reading this field is IsLoginUser.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;
        public IsABankAccount(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // The type comparison is exact, so an instance of a class derived from BankAccount
            // skips every rule below and validates with no errors.
            When(model => model.GetType() == typeof(BankAccount),
               () =>
               {
                   // Title has no guard, so it is checked even when null or empty. If the first
                   // check fails with ERR_MSG_REQUIRED, the length checks after it do not run.
                   RuleFor(p => p.Title).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");
                   // Optional text fields follow this pattern: a null or empty value skips its
                   // rules entirely, so only supplied values are length-checked.
                   When(p => !string.IsNullOrEmpty(p.Name), () =>
                   {
                       RuleFor(p => p.Name).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY");;
                   });
                   When(p => !string.IsNullOrEmpty(p.IBANNo), () =>
                   {
                       RuleFor(p => p.IBANNo).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");;
                   });
                   When(p => !string.IsNullOrEmpty(p.BankCode), () =>
                   {
                       RuleFor(p => p.BankCode).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");;
                   });
                   When(p => !string.IsNullOrEmpty(p.AccountType), () =>
                   {
                       RuleFor(p => p.AccountType).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidAccountType).WithMessage("ERR_MSG_ACC_TYPE");;
                   });
                   // Balance is range-checked only when it has a value and AccountType equals
                   // "Manual" exactly; the string comparison is case-sensitive. For example,
                   // "manual" or "Linked" with any balance adds no balance error.
                   When(p => (p.Balance.HasValue && ((p.AccountType == "Manual"))), () =>
                   {
                       RuleFor(p => p.Balance).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValueMinMinusTenDigit).WithMessage("ERR_MSG_MIN_VALUE_MINUS_TEN_DIGIT").Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT");;
                   });
                   When(p => !string.IsNullOrEmpty(p.Currency), () =>
                   {
                       RuleFor(p => p.Currency).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxTen).WithMessage("ERR_MSG_MAX_LENGTH_TEN");;
                   });
                   When(p => !string.IsNullOrEmpty(p.PersonId), () =>
                   {
                       RuleFor(p => p.PersonId).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID");;
                   });
                   // For "Manual" accounts AccountNo is required even when empty. For every other
                   // AccountType, AccountNo is not checked at all, even if it is supplied.
                   When(p => (((p.AccountType == "Manual"))), () =>
                   {
                       RuleFor(p => p.AccountNo).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");;
                   });
                   When(p => !string.IsNullOrEmpty(p.Description), () =>
                   {
                       RuleFor(p => p.Description).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxTwentyFiveHundred).WithMessage("ERR_MSG_MAX_LENGTH_TWENTY_FIVE_HUNDRED");
                   });
                   When(p => !string.IsNullOrEmpty(p.Notes), () =>
                   {
                       // Notes gets a different lower bound from the other optional text fields,
                       // so a short non-empty note can fail while an empty one passes.
                       RuleFor(p => p.Notes).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsLengthMinTen).WithMessage("ERR_MSG_MIN_LENGTH_TEN").Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY");;
                   });
                   // This guard tests for null, not emptiness, so an empty collection still goes
                   // through both checks below.
                   When(p => p.SixMonthNames != null, () =>
                   {
                       RuleFor(p => p.SixMonthNames).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY").Must(ValidatorHelpers.IsValidStringArray).WithMessage("ERR_MSG_STRING_ARRAY");;
                   });
                   When(p => p.SixMonthBalances != null, () =>
                   {
                       RuleFor(p => p.SixMonthBalances).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY").Must(ValidatorHelpers.IsValidDoubleArray).WithMessage("ERR_MSG_STRING_ARRAY");;
                   });
                   When(p => !string.IsNullOrEmpty(p.Status), () =>
                   {
                       RuleFor(p => p.Status).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");;
                   });
                   When(p => !string.IsNullOrEmpty(p.BIC), () =>
                   {
                       RuleFor(p => p.BIC).Cascade(CascadeMode.Stop).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");;
                   });
               });
        }
        /// <summary>
        /// Returns true when the current security context carries a non-null UserId. The two
        /// parameters match the shape of a Must predicate taking the entity and a property value,
        /// but neither is read.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }
        /// <summary>
        /// Runs every registered rule on the entity through Validate and returns the result, so
        /// callers must inspect the result to learn whether the entity passed.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(BankAccount entity)
        {
            return Validate(entity);
        }
    }
}
