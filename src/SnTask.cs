/*
 * Declares FluentValidation rules for SnTask entities. The constructor stores the injected
 * repository and security-context provider, then registers one rule chain per task property inside
 * a guard on the entity's runtime type. IsSatisfiedby is the entry point: it runs those registered
 * rules and returns the FluentValidation result, which carries the message key of each failing
 * property.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsASnTask : ITagSpecificValidator<SnTask>
    {
        public IsASnTask(
            IValidationRepository validationRepository,
            ISecurityContextProvider siteToken
            ) : base()
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // The guard compares exact runtime types, so an object whose type derives from SnTask
            // gets none of the rules below applied to it.
            When(
                model => model.GetType() == typeof(SnTask)
                , () =>
                {

                    // Cascade Stop ends a property's chain at its first failing check, so each
                    // property reports at most one message key. For example, a Title that fails
                    // IsValid yields only ERR_MSG_REQUIRED, and the two length checks are never
                    // called.
                    RuleFor(p => p.Title)
                         .Cascade(CascadeMode.Stop)
                        .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                        .Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR")
                        .Must(ValidatorHelpers.IsLengthMaxHundred).WithMessage("ERR_MSG_MAX_LENGTH_ONE_HUNDRED");

                    // StartDate and EndDate are each checked on their own with IsValidDateTime
                    // alone.
                    RuleFor(p => p.StartDate)
                         .Cascade(CascadeMode.Stop)
                        .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE");

                    RuleFor(p => p.EndDate)
                         .Cascade(CascadeMode.Stop)
                        .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE");


                    // Priority and Status share one pattern: a required check first, then a
                    // maximum-length check that only runs once the value has passed IsValid.
                    RuleFor(p => p.Priority)
                         .Cascade(CascadeMode.Stop)
                        .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                        .Must(ValidatorHelpers.IsLengthMaxTen).WithMessage("ERR_MSG_MAX_LENGTH_TEN");

                    RuleFor(p => p.Status)
                         .Cascade(CascadeMode.Stop)
                        .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                        .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");

                    // Organizer and ResponsiblePerson both go through IsValidGuid and fail with
                    // the same ERR_MSG_INVALID_ID key.
                    RuleFor(p => p.Organizer)
                         .Cascade(CascadeMode.Stop)
                        .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID");


                    // The trailing When covers the whole chain, so a null or empty
                    // RelatedToCategory skips validation and the field is optional. Only a
                    // non-empty value is length-checked.
                    RuleFor(p => p.RelatedToCategory)
                         .Cascade(CascadeMode.Stop)
                        .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY")
                        .When(p => !string.IsNullOrEmpty(p.RelatedToCategory));


                    // Team and TaskTags both pass IsValidArray first, so their element checks only
                    // run after the array check has passed.
                    RuleFor(p => p.Team)
                         .Cascade(CascadeMode.Stop)
                        .Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY")
                        .Must(ValidatorHelpers.IsValidGuidArray).WithMessage("ERR_MSG_GUID_ARRAY");


                    RuleFor(p => p.ResponsiblePerson)
                         .Cascade(CascadeMode.Stop)
                        .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID");

                    RuleFor(p => p.ResponsiblePersonName)
                        .Cascade(CascadeMode.Stop)
                        .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                        .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");


                    RuleFor(p => p.TaskTags)
                         .Cascade(CascadeMode.Stop)
                        .Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY")
                        .Must(ValidatorHelpers.IsValidStringArrayOfLengthTen).WithMessage("ERR_MSG_STRING_ARRAY_LENGTH_TEN");

                });
        }

        /// <summary>
        /// Reports whether the current security context carries a UserId. The entity and string
        /// parameters are ignored.
        /// </summary>
        bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return this.siteToken.GetSecurityContext().UserId != null;
        }

        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        /// <summary>
        /// Delegates straight to Validate, so the result holds every property failure found by the
        /// rules registered in the constructor.
        /// </summary>
        public override ValidationResult IsSatisfiedby(SnTask entity) => Validate(entity);
    }
}
