/*
 * Validates an SNAdvisorPromotionStatus entity with FluentValidation rules registered once in the
 * constructor, which IsSatisfiedby then runs. Status, AdvisorPersonId and SNAdvisorPromotionId
 * each go through a presence check and then a format check. Failures carry error keys, not display
 * text.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsASnAdvisorPromotionStatus : ITagSpecificValidator<SNAdvisorPromotionStatus>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public IsASnAdvisorPromotionStatus(IValidationRepository validationRepository, ISecurityContextProvider
            siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // Rules apply only when the runtime type is exactly SNAdvisorPromotionStatus, so an
            // instance of a derived class runs none of them and comes back valid.
            When(model => model.GetType() == typeof(SNAdvisorPromotionStatus), () =>
            {
                // The Stop cascade skips the second check once the first fails, so each property
                // reports at most one error.
                RuleFor(p => p.Status)
                .Cascade(cascadeMode: CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_REQUIRED");

                RuleFor(p => p.AdvisorPersonId)
                .Cascade(cascadeMode: CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID");

                RuleFor(p => p.SNAdvisorPromotionId)
                .Cascade(cascadeMode: CascadeMode.Stop).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID");
            });
        }

        /// <summary>
        /// Returns true when the current security context has a non-null UserId.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null ? true : false;
        }

        /// <summary>
        /// Runs the rules registered in the constructor and returns their result unchanged.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(SNAdvisorPromotionStatus entity)
        {
            var result = Validate(entity);

            return result;
        }
    }
}
