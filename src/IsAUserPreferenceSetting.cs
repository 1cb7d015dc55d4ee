/*
 * Checks a UserPreferenceSetting with FluentValidation rules built in the constructor and returns
 * the outcome through IsSatisfiedby. Each rule runs unconditionally whenever the runtime type is
 * exactly UserPreferenceSetting. The identifier, both names and the Order value must therefore all
 * pass their checks.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAUserPreferenceSetting : ITagSpecificValidator<UserPreferenceSetting>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public IsAUserPreferenceSetting(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            When(model => model.GetType() == typeof(UserPreferenceSetting), () =>
            {
            RuleFor(x => x.UserId).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID");

            // IsValid runs first. With StopOnFirstFailure, a value that fails it reports only
            // ERR_MSG_REQUIRED and skips the length check. FeatureName follows the same order.
            RuleFor(x => x.EntityName).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");

            RuleFor(x => x.FeatureName).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");

            // Order must first pass IsValidArray, and only then is IsValidStringArray applied, so
            // a failing value yields one of the two message keys, never both.
            RuleFor(x => x.Order).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY")
                .Must(ValidatorHelpers.IsValidStringArray).WithMessage("ERR_MSG_STRING_ARRAY");
            });
        }

        bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return this.siteToken.GetSecurityContext().UserId == null ? false : true;
        }

        public override ValidationResult IsSatisfiedby(UserPreferenceSetting entity)
        {
            return Validate(entity);
        }
    }
}
