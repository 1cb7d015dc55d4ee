/*
 * Validates a Person with FluentValidation rules: the constructor registers the rule set once, and
 * IsSatisfiedby runs it and returns the collected result. The first rule looks at the current
 * security context rather than the entity, so a caller with no user id gets YOU_ARE_NOT_LOGGED_IN.
 * Each other rule chains required, format and length checks for one field, stopping at that
 * field's first failure, so each rule adds at most one message key.
 */
using FluentValidation;
using Microsoft.Extensions.Logging;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAHousehold : ITagSpecificValidator<Person>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsAHousehold(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            
            // The check compares exact runtime types, so for a subclass of Person none of these
            // rules run and validation reports no errors.
            When(model => model.GetType() == typeof(Person), () =>
            {
                // The ItemId value is only a hook for this rule, because IsLoginUser ignores it.
                RuleFor(model => model.ItemId).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");
                // With StopOnFirstFailure an empty CustomerId reports only ERR_MSG_REQUIRED, not
                // also the minimum-length message, because the later checks are skipped.
                RuleFor(p => p.CustomerId).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsLengthMinFive).WithMessage("ERR_MSG_MIN_LENGTH_FIVE").Must(ValidatorHelpers.IsLengthMaxThirty).WithMessage("ERR_MSG_MAX_LENGTH_THIRTY");
                RuleFor(p => p.MarketName).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED");
                RuleFor(p => p.PhoneNumber).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsValidTelephoneNumber).WithMessage("ERR_MSG_INVALID_PHONE_NUMBER").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");
                RuleFor(p => p.Email).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.isValidEmail).WithMessage("ERR_MSG_INVALID_EMAIL").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");
                RuleFor(p => p.Salutation).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED");
                RuleFor(p => p.FirstName).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsLengthMinTwo).WithMessage("ERR_MSG_MIN_LENGTH_TWO").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");
                RuleFor(p => p.LastName).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsLengthMinTwo).WithMessage("ERR_MSG_MIN_LENGTH_TWO").Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY");
                RuleFor(p => p.Sex).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED");
                // IsValidDateOfBirth only runs once IsValid has passed for the same value.
                RuleFor(p => p.DateOfBirth).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsValidDateOfBirth).WithMessage("ERR_MSG_INVALID_DATEOFBIRTH");
                RuleFor(p => p.Nationality).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED");
            });
        }

        /// <summary>
        /// Both parameters are ignored, so the result depends only on whether the security context
        /// has a UserId at the moment validation runs.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            if (siteToken.GetSecurityContext().UserId == null)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Delegates to the base Validate with the registered rules; a result with no errors means
        /// every applicable rule passed.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Person entity)
        {
            var validationResult = base.Validate(entity);
            return validationResult;
        }
    }
}
