/*
 * Validates a UserSetting: one chain requires a logged-in user, and four more chains require
 * UserId, AppId, ObjectId and Setting to be non-empty. Each RuleFor is its own chain, so
 * StopOnFirstFailure only stops checks within one property. Every failing property adds its own
 * error to the result that IsSatisfiedby returns.
 */
using FluentValidation;
using FluentValidation.Results;
using Microsoft.Extensions.Logging;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SmartCity;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidUserSetting : ITagSpecificValidator<UserSetting>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;

        public IsValidUserSetting( IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;

            // ItemId's value is passed to IsLoginUser but never read, so this rule fails only when
            // no user is logged in.
            RuleFor(model => model.ItemId)
            .Cascade(CascadeMode.StopOnFirstFailure)
            .Must(IsLoginUser).WithMessage("You are not LoggedIn user (IsValidUserSetting)");

            // Here and in the chains below, the custom message is attached to NotEmpty only, so a
            // null value fails NotNull with FluentValidation's default message.
            RuleFor(model => model.UserId)
            .Cascade(CascadeMode.StopOnFirstFailure)
            .NotNull().NotEmpty()
            .WithMessage("UserId required (IsValidUserSetting)");

            RuleFor(model => model.AppId)
            .Cascade(CascadeMode.StopOnFirstFailure)
            .NotNull().NotEmpty()
            .WithMessage("AppId required (IsValidUserSetting)");

            RuleFor(model => model.ObjectId)
            .Cascade(CascadeMode.StopOnFirstFailure)
            .NotNull().NotEmpty()
            .WithMessage("ObjectId required (IsValidUserSetting)");

            RuleFor(model => model.Setting)
            .Cascade(CascadeMode.StopOnFirstFailure)
            .NotNull().NotEmpty()
            .WithMessage("Setting required (IsValidUserSetting)");
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return _siteToken.GetSecurityContext().UserId != null;
        }

        public override ValidationResult IsSatisfiedby(UserSetting entity)
        {
            return Validate(entity);
        }        
    }
}
