/*
 * Validates an AdvisorDenormalized with FluentValidation rules built in the constructor, and
 * IsSatisfiedby runs them through Validate and returns the ValidationResult. Each field rule
 * applies only when that field is non-null and non-empty, so missing values pass. Within a rule,
 * StopOnFirstFailure ends checking at the first failed check, so each field adds at most one
 * message key.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAAdvisorDenormalized : ITagSpecificValidator<AdvisorDenormalized>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public IsAAdvisorDenormalized(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The check compares the exact runtime type, so an instance of a subclass of
            // AdvisorDenormalized skips every rule below and validates with no errors.
            When(of => of.GetType() == typeof(AdvisorDenormalized), () =>
            {
                // A DisplayName that fails IsLengthMinFour reports only ERR_MSG_MIN_LENGTH_FOUR,
                // and IsLengthMaxFifty is not run for it; the same order of checks holds for
                // Email, Phone and MarketName.
                RuleFor(p => p.DisplayName)
.Cascade(CascadeMode.StopOnFirstFailure)
.Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR")
.Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY")
.When(p => !string.IsNullOrEmpty(p.DisplayName));
                RuleFor(p => p.Email)
.Cascade(CascadeMode.StopOnFirstFailure)
.Must(ValidatorHelpers.isValidEmail).WithMessage("ERR_MSG_EMAIL")
.Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY")
.When(p => !string.IsNullOrEmpty(p.Email));
                RuleFor(p => p.Phone)
.Cascade(CascadeMode.StopOnFirstFailure)
.Must(ValidatorHelpers.IsValidTelephoneNumber).WithMessage("ERR_MSG_INVALID_PHONE_NUMBER")
.Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY")
.When(p => !string.IsNullOrEmpty(p.Phone));
                // ProposedUserId is only format-checked with IsValidGuid, and it gets its own
                // message key so the caller can tell it apart from a bad PersonId.
                RuleFor(p => p.ProposedUserId)
.Cascade(CascadeMode.StopOnFirstFailure)
.Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_PROPOSED_USERID")
.When(p => !string.IsNullOrEmpty(p.ProposedUserId));
                RuleFor(p => p.MarketName)
.Cascade(CascadeMode.StopOnFirstFailure)
.Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
.Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY")
.When(p => !string.IsNullOrEmpty(p.MarketName));
                RuleFor(p => p.PersonId)
.Cascade(CascadeMode.StopOnFirstFailure)
.Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID")
.When(p => !string.IsNullOrEmpty(p.PersonId));
            });
        }
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }
        /// <summary>
        /// Callers get a ValidationResult whose errors carry the ERR_MSG keys above rather than
        /// display text.
        /// </summary>
        public override ValidationResult IsSatisfiedby(AdvisorDenormalized entity)
        {
            return Validate(entity);
        }
    }
}
