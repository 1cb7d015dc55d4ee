/*
 * Validates an Education record with FluentValidation rules registered in the constructor, applied
 * only when the runtime type is exactly Education. LevelCompleted and Institution are required and
 * length-checked through shared helpers, with a different maximum helper for Institution.
 * StartYear, EndYear and PersonId are optional, and each is checked only when non-empty.
 * IsSatisfiedby runs the rules and returns the result.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAEducation : ITagSpecificValidator<Education>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public IsAEducation(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            When(model => model.GetType() == typeof(Education), () =>
            {
                // With the cascade stopping at the first failure, a missing value reports only
                // ERR_MSG_REQUIRED, not the length messages as well.
                RuleFor(p => p.LevelCompleted).Cascade(CascadeMode.Stop)
                   .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                   .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                   .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");

                RuleFor(p => p.Institution).Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                    .Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY");

                // A null or empty StartYear skips the check entirely; a non-empty value such as
                // "2019" is handed to IsLengthEquelFour.
                RuleFor(p => p.StartYear).Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsLengthEquelFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR")
                    .When(p => !string.IsNullOrEmpty(p.StartYear), ApplyConditionTo.AllValidators);

                RuleFor(p => p.EndYear).Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsLengthEquelFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR")
                    .When(p => !string.IsNullOrEmpty(p.EndYear), ApplyConditionTo.AllValidators);

                // A missing PersonId passes; only a supplied value is checked with IsValidGuid,
                // and a failure carries ERR_MSG_REQUIRED.
                RuleFor(p => p.PersonId)
                    .Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_REQUIRED")
                    .When(p => !string.IsNullOrEmpty(p.PersonId), ApplyConditionTo.AllValidators);

            });
        }

        /// <summary>
        /// Returns true when the security context has a non-null UserId; both arguments are
        /// ignored.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            if (siteToken.GetSecurityContext().UserId != null)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Runs every rule registered in the constructor against the given entity.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Education entity)
        {
            return Validate(entity);
        }
    }
}
