/*
 * Validates a GdprUser entity with FluentValidation rules. The caller must have a user id in the
 * security context, and UserId must pass the required, string and GUID checks. UserPnr is checked
 * only when it is non-empty. IsSatisfiedby is the entry point and returns the collected
 * ValidationResult.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAGdprUser : ITagSpecificValidator<GdprUser>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public IsAGdprUser(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // GetType equality matches only the exact GdprUser type, so an instance of a subclass
            // skips every rule below and produces a result with no errors.
            When(model => model.GetType() == typeof(GdprUser), () =>
            {
                RuleFor(model => model.ItemId).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");
                RuleFor(p => p.UserId).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_GUID_STRING");
                When(p => !string.IsNullOrEmpty(p.UserPnr), () =>
                {
                    RuleFor(p => p.UserPnr).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE");
                });
            });
        }

        /// <summary>
        /// Ignores both the entity and the ItemId value. The rule on ItemId only serves to report
        /// YOU_ARE_NOT_LOGGED_IN when the security context has no user id.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        public override ValidationResult IsSatisfiedby(GdprUser entity)
        {
            return Validate(entity);
        }
    }
}
