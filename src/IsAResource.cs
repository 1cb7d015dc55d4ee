/*
 * Validates a Resource with rules set up in the constructor: a login check, required Type and
 * Name, and format checks on optional fields that run only when those fields hold text.
 * IsSatisfiedby runs them all through Validate and returns the collected result. The login check
 * reads the injected security context each time validation runs, not when the validator is built.
 */
using FluentValidation;
using FluentValidation.Results;
using Helpers;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two;

public class IsAResource : ITagSpecificValidator<Resource>
{
    private readonly IValidationRepository validationRepository;
    private readonly ISecurityContextProvider siteToken;
    public IsAResource(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
    {
        this.validationRepository = validationRepository;
        this.siteToken = siteToken;

        // The rules apply only when the runtime type is exactly Resource, so an instance of a
        // subclass gets none of them and validates with no errors.
        When(model => model.GetType() == typeof(Resource), () =>
        {
            // The login check is attached to Name, so its error is reported under that property.
            // It is a separate chain from the Name checks below, so a logged-out user with an
            // empty Name gets both messages.
            RuleFor(model => model.Name).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");

            // StopOnFirstFailure ends the chain at the first failing Must, so each chain reports
            // at most one of its messages.
            RuleFor(p=>p.Type)
              .Cascade(CascadeMode.StopOnFirstFailure)
              .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
              .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
              .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE");

            RuleFor(p => p.Name)
              .Cascade(CascadeMode.StopOnFirstFailure)
              .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
              .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
              .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE");

            // A null or empty optional value skips its rules entirely, so an empty ProductId,
            // Link, FileId, Size or Category passes.
            When(p => !string.IsNullOrEmpty(p.ProductId), () =>
            {
                RuleFor(p => p.ProductId)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_GUID_STRING");
            });

            When(p => !string.IsNullOrEmpty(p.Link), () =>
            {
                RuleFor(p => p.Link)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                .Must(ValidatorHelpers.IsValidSiteUrl).WithMessage("ERR_MSG_SITE_URL");
            });

            When(p => !string.IsNullOrEmpty(p.FileId), () =>
            {
                RuleFor(p => p.FileId)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_GUID_STRING");
            });

            When(p => !string.IsNullOrEmpty(p.Size), () =>
            {
                RuleFor(p => p.Size)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE");
            });

            When(p => !string.IsNullOrEmpty(p.Category), () =>
            {
                RuleFor(p => p.Category)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE");
            });
        });
    }

    /// <summary>
    /// Both arguments are ignored, so the result depends only on whether the current security
    /// context carries a UserId.
    /// </summary>
    bool IsLoginUser(EntityBase arg1, string arg2)
    {
        return siteToken.GetSecurityContext().UserId != null;
    }

    /// <summary>
    /// Runs every rule registered in the constructor against entity.
    /// </summary>
    public override ValidationResult IsSatisfiedby(Resource entity)
    {
        return Validate(entity);
    }
}
