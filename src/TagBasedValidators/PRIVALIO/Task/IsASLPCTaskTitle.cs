/*
 * Checks only the Title of a PRIVALIOTask, under the same exact-type guard. IsSatisfiedby passes
 * the entity to the inherited Validate, so no other property can affect the result.
 */
using System.Threading.Tasks;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO.Task;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.DataManager;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Genesis;


namespace ObvaRen.TagValidators.Series.Two.TagBasedValidators.PRIVALIO.Task
{
    public class IsASLPCTaskTitle : ITagSpecificValidator<PRIVALIOTask>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public IsASLPCTaskTitle(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            When(
                 model => model.GetType() == typeof(PRIVALIOTask),
                  () =>
                  {
                      // StopOnFirstFailure gives Title at most one failure: ERR_MSG_REQUIRED, else
                      // ERR_MSG_MIN_LENGTH_FOUR, else ERR_MSG_MAX_LENGTH_FIFTY, whichever
                      // predicate fails first in that order.
                      RuleFor(p => p.Title).Cascade(CascadeMode.StopOnFirstFailure)
                      .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                      .Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR")
                      .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");
                  });
        }

        /// <summary>
        /// Returns true only when the current security context has a non-null UserId.
        /// </summary>
        bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        /// <summary>
        /// The result is valid exactly when the Title chain reports no failure.
        /// </summary>
        public override ValidationResult IsSatisfiedby(PRIVALIOTask entity)
        {
            return base.Validate(entity);
        }
    }
}
