using System;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

/// <summary>
/// Validates SnMeeting entities for the tag-specific validation pipeline.
/// </summary>
public class IsASnMeeting : ITagSpecificValidator<SnMeeting>
{
    private readonly IValidationRepository validationRepository;
    /// <summary>
    /// Source of the current user's security context, read by IsLoginUser.
    /// </summary>
    private readonly ISecurityContextProvider siteToken;

    public IsASnMeeting(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
    {
        this.validationRepository = validationRepository;
        this.siteToken = siteToken;
        // Rules exist only when the runtime type is exactly SnMeeting; an instance of a derived
        // type fails this exact type comparison and is validated against none of the rules below.
        When(model => model.GetType() == typeof (SnMeeting), ValidateRules);
    }
	#region Necessary_methods
    /// <summary>
    /// Both arguments are ignored; the result depends only on whether the current security context
    /// carries a UserId.
    /// </summary>
    private bool IsLoginUser(EntityBase arg1, string arg2)
    {
        return siteToken.GetSecurityContext().UserId != null;
    }

    /// <summary>
    /// Runs the full rule set and returns every property's failure together, not just the first.
    /// </summary>
    public override ValidationResult IsSatisfiedby(SnMeeting entity)
    {
        return base.Validate(entity);
    }
    #endregion Necessary_methods
    /// <summary>
    /// Each property stops at its first failed check, so a null CustomerName reports only
    /// ERR_MSG_REQUIRED and never the length messages. Type, CustomerName, AdvisorId and Date are
    /// always checked. Status, Email, MeetingHeld, MeetingNote, AdvisorName, Description and Time
    /// are skipped when null or empty. FileIds and Contracts are skipped only when null, so an
    /// empty array is still checked. Messages are keys, not display text.
    /// </summary>
    private void ValidateRules()
    {
        /*******************This block will be used to Validate Property Status************************/
        RuleFor(p => p.Status).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").When(p => !string.IsNullOrEmpty(p.Status));
/*******************This block will be used to Validate Property Type*************************/
        RuleFor(p => p.Type).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING");
/*******************This block will be used to Validate Property CustomerName*************************/
        RuleFor(p => p.CustomerName).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");
/*******************This block will be used to Validate Property AdvisorId*************************/
        RuleFor(p => p.AdvisorId).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID");
/*******************This block will be used to Validate Property Email*************************/
        RuleFor(p => p.Email).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsValidEmail).WithMessage("ERR_MSG_EMAIL").When(p => !string.IsNullOrEmpty(p.Email));
/*******************This block will be used to Validate Property MeetingHeld*************************/
        RuleFor(p => p.MeetingHeld).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").When(p => !string.IsNullOrEmpty(p.MeetingHeld));
/*******************This block will be used to Validate Property MeetingNote*************************/
        RuleFor(p => p.MeetingNote).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").When(p => !string.IsNullOrEmpty(p.MeetingNote));
/*******************This block will be used to Validate Property AdvisorName*************************/
        RuleFor(p => p.AdvisorName).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY").When(p => !string.IsNullOrEmpty(p.AdvisorName));
/*******************This block will be used to Validate Property Description*************************/
        RuleFor(p => p.Description).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR").When(p => !string.IsNullOrEmpty(p.Description));
/*******************This block will be used to Validate Property Date*************************/
        RuleFor(p => p.Date).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE");
/*******************This block will be used to Validate Property FileIds*************************/
        RuleFor(p => p.FileIds).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY").Must(ValidatorHelpers.IsValidStringArray).WithMessage("ERR_MSG_STRING_ARRAY").When(p => p.FileIds != null);
/*******************This block will be used to Validate Property Contracts*************************/
        RuleFor(p => p.Contracts).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY").Must(ValidatorHelpers.IsValidStringArray).WithMessage("ERR_MSG_STRING_ARRAY").When(p => p.Contracts != null);
/*******************This block will be used to Validate Property Time*************************/
        RuleFor(p => p.Time).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").When(p => !string.IsNullOrEmpty(p.Time));
    }
}
