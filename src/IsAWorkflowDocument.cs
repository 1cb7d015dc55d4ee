/*
 * Checks a WorkflowDocument and returns a FluentValidation result of message keys such as
 * ERR_MSG_REQUIRED. The constructor registers every rule once, and IsSatisfiedby later runs them
 * against one entity. Required text fields must pass a validity check and then a minimum-length
 * check. Optional text fields, the true flags and the expiry date are checked only when they hold
 * a value. A security-context provider is kept so that a method can ask whether a user is signed
 * in.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAWorkflowDocument : ITagSpecificValidator<WorkflowDocument>
    {
        private readonly IValidationRepository validationRepository;

        /// <summary>
        /// Read only by IsLoginUser, which asks it for the current security context on each call.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;

        /// <summary>
        /// Rules are only declared here; nothing is checked until IsSatisfiedby calls Validate.
        /// </summary>
        public IsAWorkflowDocument(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Compares the exact runtime type, so an instance of a type derived from
            // WorkflowDocument gets none of these rules and validates with no errors.
            When(model => model.GetType() == typeof(WorkflowDocument), () =>
            {
                // StopOnFirstFailure means that when IsValid fails, the length check does not run.
                // A field therefore reports at most one message, ERR_MSG_REQUIRED taking
                // precedence over ERR_MSG_MIN_LENGTH_ONE.
                RuleFor(p => p.DocumentName).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE");
                RuleFor(p => p.DocumentSource).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE");
                // Optional fields follow this pattern: a null or empty DocumentType skips the rule
                // and adds no error, so only a non-empty value is tested.
                When(p => !string.IsNullOrEmpty(p.DocumentType), () =>
                {
                    RuleFor(p => p.DocumentType).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE");
                });
                RuleFor(p => p.MarketName).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE");
                RuleFor(p => p.FormType).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE");
                RuleFor(p => p.Category).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE");
                RuleFor(p => p.SubCategory).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE");
                // A non-empty DocumentUrl must also pass the site-URL check, which runs only after
                // the length check succeeds.
                When(p => !string.IsNullOrEmpty(p.DocumentUrl), () =>
                {
                    RuleFor(p => p.DocumentUrl).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsValidSiteUrl).WithMessage("ERR_MSG_SITE_URL");
                });
                // A non-empty StorageFileId must also parse as a GUID; when it does not, the
                // entity gets ERR_MSG_GUID_STRING.
                When(p => !string.IsNullOrEmpty(p.StorageFileId), () =>
                {
                    RuleFor(p => p.StorageFileId).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_GUID_STRING");
                });
                When(p => !string.IsNullOrEmpty(p.DocumentId), () =>
                {
                    RuleFor(p => p.DocumentId).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE");
                });
                When(p => !string.IsNullOrEmpty(p.ProcessingId), () =>
                {
                    RuleFor(p => p.ProcessingId).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE");
                });
                When(p => !string.IsNullOrEmpty(p.Type), () =>
                {
                    RuleFor(p => p.Type).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE");
                });
                // This flag and the three below are checked only when they are true, so a false
                // value never yields ERR_MSG_BOOLEAN.
                When(p => p.IsSignatureRequirement, () =>
                {
                    RuleFor(p => p.IsSignatureRequirement).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidBoolean).WithMessage("ERR_MSG_BOOLEAN");
                });
                When(p => p.IsApprovalRequirement, () =>
                {
                    RuleFor(p => p.IsApprovalRequirement).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidBoolean).WithMessage("ERR_MSG_BOOLEAN");
                });
                When(p => p.IsPrimaryPolicyholder, () =>
                {
                    RuleFor(p => p.IsPrimaryPolicyholder).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidBoolean).WithMessage("ERR_MSG_BOOLEAN");
                });
                When(p => p.IsSecondPolicyholder, () =>
                {
                    RuleFor(p => p.IsSecondPolicyholder).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidBoolean).WithMessage("ERR_MSG_BOOLEAN");
                });
                // A null expiry date passes, and only a supplied date goes through
                // IsValidDateTime.
                When(p => p.DocumentExpirationDateTime.HasValue, () =>
                {
                    RuleFor(p => p.DocumentExpirationDateTime).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_VALID_DATE");
                });
            });
        }

        /// <summary>
        /// Both arguments are ignored. The method returns true whenever the current security
        /// context carries a non-null UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return (siteToken.GetSecurityContext().UserId != null);
        }
        /// <summary>
        /// Runs every rule registered in the constructor through the inherited Validate and returns
        /// its result unchanged.
        /// </summary>
        public override ValidationResult IsSatisfiedby(WorkflowDocument entity)
        {
            return this.Validate(entity);
        }
    }
}
