/*
 * Validates a Goals entity with FluentValidation. It runs a login check, requires Title, PersonId
 * and GoalsCategory, and checks Age, Year, Description, GoalValue and ModifierName only when a
 * value is present. Each property chain stops at its first failing check, so a property reports at
 * most one message key. IsSatisfiedby runs the rules built in the constructor and returns the
 * ValidationResult.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAGoal : ITagSpecificValidator<Goals>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public IsAGoal(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // The match is on the exact type, so a subclass of Goals skips all rules.
            When(model => model.GetType() == typeof(Goals), () =>
            {
            // IsLoginUser ignores ItemId and tests only whether the security context carries a
            // user id.
            RuleFor(model => model.ItemId).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");
            RuleFor(p => p.Title).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE");
            RuleFor(p => p.PersonId).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_GUID_ARRAY");
            // A NaN Age counts as not supplied and skips the integer and positivity checks; any
            // other value, including zero or a negative one, is checked.
            When(p => !double.IsNaN(p.Age), () =>
            {
                RuleFor(p => p.Age).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER");
            });
            When(p => !double.IsNaN(p.Year), () =>
            {
                RuleFor(p => p.Year).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidInt).WithMessage("ERR_MSG_INT").Must(ValidatorHelpers.IsPositiveIntValue).WithMessage("ERR_MSG_POSITIVE_NUMBER");
            });
            When(p => !string.IsNullOrEmpty(p.Description), () =>
            {
                // Checks run in the order string, minimum three, maximum 250. If the
                // minimum-length check fails, the maximum-length check is not evaluated and only
                // ERR_MSG_MIN_LENGTH_THREE is reported.
                RuleFor(p => p.Description).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinThree).WithMessage("ERR_MSG_MIN_LENGTH_THREE").Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY");
            });
            // Null is tested before Value is read, so a null GoalValue skips the rule instead of
            // throwing; a NaN GoalValue is skipped too.
            When(p => p.GoalValue != null && !double.IsNaN(p.GoalValue.Value), () =>
            {
                RuleFor(p => p.GoalValue).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidDouble).WithMessage("ERR_MSG_DOUBLE").Must(ValidatorHelpers.IsPositiveValue).WithMessage("ERR_MSG_POSITIVE_NUMBER");
            });
            // Unlike the conditional blocks, this rule requires GoalsCategory on every validated
            // Goals instance.
            RuleFor(p => p.GoalsCategory).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED");
            When(p => !string.IsNullOrEmpty(p.ModifierName), () =>
            {
                RuleFor(p => p.ModifierName).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE");
            });
            });
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        public override ValidationResult IsSatisfiedby(Goals entity)
        {
            return Validate(entity);
        }
    }
}
