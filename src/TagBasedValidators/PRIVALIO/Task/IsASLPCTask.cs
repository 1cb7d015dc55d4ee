/*
 * Checks a PRIVALIOTask property by property. The constructor registers one rule chain per
 * property inside a block that applies only when the object's runtime type is exactly
 * PRIVALIOTask. IsSatisfiedby hands the entity to the inherited Validate, which runs those chains.
 * Each chain stops at its first failing predicate, so a property reports at most one message key.
 * RelatedToCategory and Description are checked only when non-empty; every other listed property
 * is always checked.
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
    public class IsASLPCTask : ITagSpecificValidator<PRIVALIOTask>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public IsASLPCTask(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // The type comparison is an equality test, so an instance of a derived type fails it,
            // and none of the rules below apply to it.
            When(
                 model => model.GetType() == typeof(PRIVALIOTask),
                  () =>
                  {
                      // The predicates run in the order written, and StopOnFirstFailure ends the
                      // chain at the first one that returns false. For example, a Title that
                      // IsValid rejects yields only ERR_MSG_REQUIRED, and the length predicates
                      // never see it.
                      RuleFor(p => p.Title).Cascade(CascadeMode.StopOnFirstFailure)
                      .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                      .Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR")
                      .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");

                      RuleFor(p => p.StartDate).Cascade(CascadeMode.StopOnFirstFailure)
                      .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE");

                      RuleFor(p => p.EndDate).Cascade(CascadeMode.StopOnFirstFailure)
                      .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE");

                      RuleFor(p => p.Priority).Cascade(CascadeMode.StopOnFirstFailure)
                      .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                      .Must(ValidatorHelpers.IsLengthMaxTen).WithMessage("ERR_MSG_MAX_LENGTH_TEN");

                      RuleFor(p => p.Status).Cascade(CascadeMode.StopOnFirstFailure)
                      .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                      .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");

                      RuleFor(p => p.Organizer).Cascade(CascadeMode.StopOnFirstFailure)
                      .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID");

                      // The condition guards every Must in this chain, so a null or empty
                      // RelatedToCategory passes with no message.
                      RuleFor(p => p.RelatedToCategory).Cascade(CascadeMode.StopOnFirstFailure)
                      .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY")
                      .When(p => !string.IsNullOrEmpty(p.RelatedToCategory), ApplyConditionTo.AllValidators);

                      // This uses the same optional pattern: an empty Description skips both
                      // checks. A non-empty one must pass IsLengthMinFour before
                      // IsLengthMaxTwoFifty is tried.
                      RuleFor(p => p.Description).Cascade(CascadeMode.StopOnFirstFailure)
                      .Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR")
                      .Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY")
                      .When(p => !string.IsNullOrEmpty(p.Description), ApplyConditionTo.AllValidators);

                      // IsValidGuidArray runs only when IsValidArray accepts the value, so Team
                      // yields ERR_MSG_ARRAY or ERR_MSG_GUID_ARRAY, never both.
                      RuleFor(p => p.Team).Cascade(CascadeMode.StopOnFirstFailure)
                      .Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY")
                      .Must(ValidatorHelpers.IsValidGuidArray).WithMessage("ERR_MSG_GUID_ARRAY");

                      RuleFor(p => p.ResponsiblePerson).Cascade(CascadeMode.StopOnFirstFailure)
                      .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID");

                      RuleFor(p => p.ResponsiblePersonName).Cascade(CascadeMode.StopOnFirstFailure)
                      .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                      .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");

                      // This is the same two-step shape as Team: the array check gates
                      // IsValidStringArrayOfLengthTen.
                      RuleFor(p => p.TaskTags).Cascade(CascadeMode.StopOnFirstFailure)
                      .Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY")
                      .Must(ValidatorHelpers.IsValidStringArrayOfLengthTen).WithMessage("ERR_MSG_STRING_ARRAY_LENGTH_TEN");

                  });
        }

        /// <summary>
        /// Returns true when the security context obtained from siteToken carries a non-null
        /// UserId. Each call asks the provider again rather than caching the context.
        /// </summary>
        bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        /// <summary>
        /// The returned ValidationResult holds one failure for each property whose chain failed,
        /// carrying the message key set in the constructor.
        /// </summary>
        public override ValidationResult IsSatisfiedby(PRIVALIOTask entity)
        {
            return base.Validate(entity);
        }
    }
}
