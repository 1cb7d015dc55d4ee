/*
 * Validates SnApplication entities with FluentValidation rules declared in the constructor, and
 * IsSatisfiedby runs them and returns the result. One rule on ItemId checks whether the current
 * security context has a user instead of checking the field itself. The text fields are checked on
 * every call, whether null or not. Each chain stops at its first failing check.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.TagValidators.Series.Two;
public class IsASnApplication : ITagSpecificValidator<SnApplication>
{
    private readonly IValidationRepository validationRepository;
    private readonly ISecurityContextProvider siteToken;

    public IsASnApplication(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
    {
        this.validationRepository = validationRepository;
        this.siteToken = siteToken;

        // The rules apply only when the runtime type is exactly SnApplication, so derived types
        // skip every rule.
        When(model => model.GetType() == typeof(SnApplication), () =>
        {
            // The failure is reported against ItemId, but the outcome depends only on the security
            // context.
            RuleFor(model => model.ItemId).Cascade(CascadeMode.Stop)
            .Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");

            // Cascade Stop means a missing Title yields only ERR_MSG_REQUIRED, without the string
            // or length messages.
            RuleFor(p => p.Title).Cascade(CascadeMode.Stop)
            .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
            .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
            .Must(ValidatorHelpers.IsLengthMinFive).WithMessage("ERR_MSG_MIN_LENGTH_FIVE");

            RuleFor(p => p.Customer).Cascade(CascadeMode.Stop)
            .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
            .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING");

            RuleFor(p => p.CustomerId).Cascade(CascadeMode.Stop)
            .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_REQUIRED");

            RuleFor(p => p.AdvisorName).Cascade(CascadeMode.Stop)
            .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
            .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING");

            RuleFor(p => p.Status).Cascade(CascadeMode.Stop)
            .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
            .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
            .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_THREE");
        });
    }
    /// <summary>
    /// Ignores both arguments and passes whenever the security context returns a non-null UserId.
    /// </summary>
    private bool IsLoginUser(EntityBase entity, string userId)
    {
        return siteToken.GetSecurityContext().UserId != null;
    }
    public override ValidationResult IsSatisfiedby(SnApplication entity)
    {
        return Validate(entity);
    }
}
