/*
 * Validates an OtherContract entity field by field with FluentValidation, and each failure carries
 * a message key such as ERR_MSG_REQUIRED instead of display text. The constructor stores its
 * dependencies and registers the rule set through a When condition, and IsSatisfiedby runs
 * Validate against that set. Most fields are checked only when they hold a value, while
 * PaymentFrequency, PartnerName and PartnerItemId are checked on every call.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAOtherContract : ITagSpecificValidator<OtherContract>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsAOtherContract(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // The condition compares exact runtime types, so an instance of a type derived from
            // OtherContract gets none of these rules and validates with no errors.
            When(model => model.GetType() == typeof(OtherContract), AddValidationRules);
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        /// <summary>
        /// Entry point for callers; each failed rule in the returned result pairs the property name
        /// with its message key.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(OtherContract entity)
        {
            return Validate(entity);
        }

        /// <summary>
        /// Each chain uses StopOnFirstFailure, so once one Must fails, the later ones on that
        /// property are skipped and each property reports at most one error. A trailing When
        /// applies to every Must before it in the chain, so a null or empty string skips the whole
        /// chain. For example, a Title of "" yields no error at all.
        /// </summary>
        private void AddValidationRules()
        {
            RuleFor(p => p.Title).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY")
                .When(p => !string.IsNullOrEmpty(p.Title));

            RuleFor(p => p.ContractNumber).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                .Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY")
                .When(p => !string.IsNullOrEmpty(p.ContractNumber));

            RuleFor(p => p.CategoryName).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .When(p => !string.IsNullOrEmpty(p.CategoryName));

            // HasValue guards the nullable amounts, so a null TotalPayment passes and only a set
            // value reaches the range checks.
            RuleFor(p => p.TotalPayment).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
                .Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT")
                .When(p => p.TotalPayment.HasValue);

            RuleFor(p => p.InstallmentAmount).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_MINIMUM_VALUE_ZERO")
                .Must(ValidatorHelpers.IsValueMaxTenDigit).WithMessage("ERR_MSG_MAXIMUM_VALUE_TEN_DIGIT")
                .When(p => p.InstallmentAmount.HasValue);

            // There is no When here, so PaymentFrequency is checked even when it is unset.
            RuleFor(p => p.PaymentFrequency).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.StartDate).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE")
                .When(p => p.StartDate.HasValue);

            RuleFor(p => p.EndDate).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE")
                .When(p => p.EndDate.HasValue);

            RuleFor(p => p.SignedDate).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE")
                .When(p => p.SignedDate.HasValue);

            // PartnerName and PartnerItemId have no When guard, so null or empty values reach the
            // helpers on every validation.
            RuleFor(p => p.PartnerName).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                .Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY");

            RuleFor(p => p.PartnerItemId).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                .Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY");

            RuleFor(p => p.Source).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                .Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY")
                .When(p => !string.IsNullOrEmpty(p.Source));

            // Like Title, an empty Note skips both length checks rather than failing the minimum.
            RuleFor(p => p.Note).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsLengthMinTen).WithMessage("ERR_MSG_MIN_LENGTH_TEN")
                .Must(ValidatorHelpers.IsLengthMaxOneThousand).WithMessage("ERR_MSG_MAX_LENGTH_ONE_THOUSAND")
                .When(p => !string.IsNullOrEmpty(p.Note));

            // PersonId is held as a string and is checked for Guid form only when it is non-empty.
            RuleFor(p => p.PersonId).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID")
                .When(p => !string.IsNullOrEmpty(p.PersonId));
        }
    }
}
