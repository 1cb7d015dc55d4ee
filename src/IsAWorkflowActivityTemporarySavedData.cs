/*
 * Checks a WorkflowActivityTemporarySavedData before it is accepted: the constructor registers
 * rules on its ItemId, and IsSatisfiedby runs them. One rule needs the current security context to
 * carry a user. A separate chain requires ItemId to be present, a string and a GUID.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAWorkflowActivityTemporarySavedData : ITagSpecificValidator<WorkflowActivityTemporarySavedData>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsAWorkflowActivityTemporarySavedData(IValidationRepository validationRepository,
            ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The exact type comparison means instances of derived types get none of these rules.
            When(model => model.GetType() == typeof(WorkflowActivityTemporarySavedData), () =>
            {
                RuleFor(model => model.ItemId)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(IsLoginUser).WithMessage(model => "YOU_ARE_NOT_LOGGED_IN");

                // Stop-on-first-failure makes a missing ItemId report only ERR_MSG_REQUIRED; the
                // login rule is separate, so its error can appear alongside.
                RuleFor(p => p.ItemId)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(p => ValidatorHelpers.IsValid(p)).WithMessage(_ => "ERR_MSG_REQUIRED")
                    .Must(p => ValidatorHelpers.IsString(p)).WithMessage(_ => "ERR_MSG_STRING")
                    .Must(p => ValidatorHelpers.IsValidGuid(p)).WithMessage(_ => "ERR_MSG_INVALID_ID");
            });
        }

        /// <summary>
        /// Passes only when the security context's UserId is non-null; neither argument is read.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        /// <summary>
        /// Returns the combined result of every rule registered in the constructor.
        /// </summary>
        public override ValidationResult IsSatisfiedby(WorkflowActivityTemporarySavedData entity)
        {
            return Validate(entity);
        }
    }
}
