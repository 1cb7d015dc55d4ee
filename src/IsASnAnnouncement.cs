/*
 * Validates SnAnnouncement entities with FluentValidation rules declared in the constructor, and
 * IsSatisfiedby runs them and returns the result. Text and date fields are checked only when they
 * hold a value, so absent fields pass. State is the only field checked on every call. Each
 * property chain stops at its first failure, so a property reports at most one message.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;

namespace ObvaRen.TagValidators.Series.Two;

public class IsASnAnnouncement : ITagSpecificValidator<SnAnnouncement>
{
    private readonly IValidationRepository validationRepository;
    private readonly ISecurityContextProvider siteToken;

    public IsASnAnnouncement(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
    {
        this.validationRepository = validationRepository;
        this.siteToken = siteToken;

        // The rules apply only when the runtime type is exactly SnAnnouncement, so an instance of
        // a derived type gets no rule checks and validates as passing.
        When(model => model.GetType() == typeof(SnAnnouncement), () =>
        {
            #region Title
            // The trailing When covers both length checks, so a null or empty Title skips them and
            // passes.
            RuleFor(p => p.Title).Cascade(CascadeMode.Stop)
            .Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR")
            .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY")

            .When(p => !string.IsNullOrEmpty(p.Title));
            #endregion

            #region Subtitle
            // Subtitle and Message share the same pattern: empty values are skipped, and a failing
            // lower bound hides the upper-bound message.
            RuleFor(p => p.Subtitle).Cascade(CascadeMode.Stop)
            .Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR")
            .Must(ValidatorHelpers.IsLengthMaxFiveHundred).WithMessage("ERR_MSG_MAX_LENGTH_FIVE_HUNDRED")

            .When(p => !string.IsNullOrEmpty(p.Subtitle));
            #endregion

            #region Message
            RuleFor(p => p.Message).Cascade(CascadeMode.Stop)
            .Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR")
            .Must(ValidatorHelpers.IsLengthMaxFiveHundred).WithMessage("ERR_MSG_MAX_LENGTH_FIVE_HUNDRED")

            .When(p => !string.IsNullOrEmpty(p.Message));
            #endregion

            #region StartDate
            // A null StartDate passes, because the check runs only when HasValue is true.
            RuleFor(p => p.StartDate).Cascade(CascadeMode.Stop)
            .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE")
            .When(p => p.StartDate.HasValue);
            #endregion

            #region EndDate
            RuleFor(p => p.EndDate).Cascade(CascadeMode.Stop)
            .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE")
            .When(p => p.EndDate.HasValue);
            #endregion

            #region PublishTime
            RuleFor(p => p.PublishTime).Cascade(CascadeMode.Stop)
            .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE")
            .When(p => p.PublishTime.HasValue);
            #endregion

            #region AbortTime
            RuleFor(p => p.AbortTime).Cascade(CascadeMode.Stop)
            .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE")
            .When(p => p.AbortTime.HasValue);
            #endregion

            #region State
            // State has no When, so it is checked on every validation, including the default 0,
            // which passes.
            RuleFor(p => p.State).Cascade(CascadeMode.Stop)
            .Must(IsValidAnnouncementState).WithMessage("ERR_MSG_MIN_LENGTH_FOUR");
            #endregion


        });
    }

    /// <summary>
    /// Returns the full ValidationResult from running the constructor's rules rather than a bare
    /// boolean.
    /// </summary>
    public override ValidationResult IsSatisfiedby(SnAnnouncement entity)
    {
        return Validate(entity);
    }

    /// <summary>
    /// Accepts the inclusive range 0 to 4: 0 and 4 pass, while -1 and 5 fail.
    /// </summary>
    public static bool IsValidAnnouncementState(int value)
    {
        if (value >= 0 && value <= 4)
        {
            return true;
        }
        return false;
    }
}
