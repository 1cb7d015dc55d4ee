using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Checks a CampaignSegmentation with FluentValidation rules that the constructor registers
    /// once per instance. IsSatisfiedby runs those rules, so an instance can be used as soon as it
    /// is constructed.
    /// </summary>
    public class IsACampaignSegmentation : ITagSpecificValidator<CampaignSegmentation>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public IsACampaignSegmentation(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The condition compares the exact runtime type, so an instance of a type derived from
            // CampaignSegmentation skips every rule below and comes back with no errors.
            When(model => model.GetType() == typeof(CampaignSegmentation), () =>
            {
                // StopOnFirstFailure gives each property at most one error. If the required check
                // fails, the GUID check never runs, so a missing id reports only ERR_MSG_REQUIRED
                // and not both messages. The three id rules that follow work the same way.
                RuleFor(p => p.AdvisorPersonId)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID");

                RuleFor(p => p.AdvisorPromotionId)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID");

                RuleFor(p => p.WorkflowInstanceId)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID");

                RuleFor(p => p.CustomerPersonId)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID");

                // The checks run in order: required, then minimum length, then maximum length. A
                // name that fails the minimum-length check never reaches the maximum-length check,
                // so it gets only ERR_MSG_MIN_LENGTH_FOUR. CustomerName below follows the same
                // chain.
                RuleFor(p => p.AdvisorName)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR")
                .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");

                RuleFor(p => p.CustomerName)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR")
                .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");

                // The email format is checked only after the required check has passed, so an
                // absent address reports ERR_MSG_REQUIRED and not ERR_MSG_EMAIL.
                RuleFor(p => p.AdvisorEmail)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .Must(ValidatorHelpers.isValidEmail).WithMessage("ERR_MSG_EMAIL");

                RuleFor(p => p.CustomerEmail)
               .Cascade(CascadeMode.StopOnFirstFailure)
               .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
               .Must(ValidatorHelpers.isValidEmail).WithMessage("ERR_MSG_EMAIL");

                // The phone format check runs only when the required check succeeds.
                RuleFor(p => p.CustomerPhoneNumber)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .Must(ValidatorHelpers.IsValidPhoneNumber).WithMessage("ERR_MSG_PHONE_NUM");
            });
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            var securityContext = siteToken.GetSecurityContext();
            return securityContext.UserId != null;
        }

        /// <summary>
        /// Hands the entity to the inherited Validate. The ValidationResult it returns gathers the
        /// failures across all properties, at most one per property, and it is empty for a derived
        /// type because of the exact-type condition.
        /// </summary>
        public override ValidationResult IsSatisfiedby(CampaignSegmentation entity)
        {
            return Validate(entity);
        }
    }
}
