/*
 * Validates only the Title of an SnTask, with the same checks and message keys as the Title chain
 * in IsASnTask. Its constructor dependencies, exact-type guard and IsSatisfiedby entry point match
 * that class, but only this one rule chain is registered.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsASnTaskTitle : ITagSpecificValidator<SnTask>
    {
        public IsASnTaskTitle(
            IValidationRepository validationRepository,
            ISecurityContextProvider siteToken
            ) : base()
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // Only objects whose runtime type is exactly SnTask have the Title rule applied.
            When(
                model => model.GetType() == typeof(SnTask)
                , () =>
                {

                    // Because of Cascade Stop, a title that passes IsValid but fails
                    // IsLengthMinFour reports only ERR_MSG_MIN_LENGTH_FOUR, and the maximum-length
                    // check is skipped.
                    RuleFor(p => p.Title)
                         .Cascade(CascadeMode.Stop)
                        .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                        .Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR")
                        .Must(ValidatorHelpers.IsLengthMaxHundred).WithMessage("ERR_MSG_MAX_LENGTH_ONE_HUNDRED");

                });
        }

        /// <summary>
        /// Returns true when the security context has a UserId. Both arguments are ignored.
        /// </summary>
        bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return this.siteToken.GetSecurityContext().UserId != null;
        }

        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        /// <summary>
        /// Runs the registered Title rule and returns its FluentValidation result.
        /// </summary>
        public override ValidationResult IsSatisfiedby(SnTask entity) => Validate(entity);
    }
}
