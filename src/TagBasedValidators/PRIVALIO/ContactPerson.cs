/*
 * Validates a Person for the ContactPersonOfEvent tag. The constructor registers FluentValidation
 * rules, and IsSatisfiedby runs them all through Validate and returns the collected result. The
 * rules require a logged-in caller, a CompanyId in guid form, first and last names, an email and a
 * boolean IsPrimaryContact, each checked by shared ValidatorHelpers predicates.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;


namespace ObvaRen.TagValidators.Series.Two.TagBasedValidators.PRIVALIO
{
   public class ContactPersonOfEvent : ITagSpecificValidator<Person>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;

        /// <summary>
        /// Rules must be registered here, before IsSatisfiedby is called, because Validate
        /// evaluates only the rules already added to the validator.
        /// </summary>
        public ContactPersonOfEvent(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;

            // The login check is attached to ItemId so it runs once per validation, and the ItemId
            // value itself is ignored. StopOnFirstFailure ends each property's chain at its first
            // failed Must, so a missing FirstName reports only the required-field message and not
            // the length messages as well.
            RuleFor(model => model.ItemId).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsLoginUser).WithMessage("You are not LoggedIn user (ContactPersonOfEvent)");

            RuleFor(model => model.CompanyId).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidGuid).WithMessage("CompanyId must be a valid guid id (ContactPersonOfEvent)");

            RuleFor(model => model.FirstName).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsString).WithMessage("FirstName is a required field (ContactPersonOfEvent)")
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("Minimum lenght of FirstName is one (ContactPersonOfEvent)")
                .Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("Maximum length of FirstName is 250 (ContactPersonOfEvent)");

            RuleFor(model => model.LastName).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsString).WithMessage("LastName is a required field (ContactPersonOfEvent)")
                .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("Minimum lenght of LastName is one (ContactPersonOfEvent)")
                .Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("Maximum length of LastName is 250 (ContactPersonOfEvent)");


            // Email format is checked before length, so an over-long address that is also
            // malformed reports only the format message.
            RuleFor(model => model.Email).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsString).WithMessage("Email is a required field (ContactPersonOfEvent)")
                .Must(ValidatorHelpers.IsValidEmail).WithMessage("Email is not valid (ContactPersonOfEvent)")
                .Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("Maximum length of Email is 250 (ContactPersonOfEvent)");


            RuleFor(model => model.IsPrimaryContact).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(ValidatorHelpers.IsValidBoolean).WithMessage("IsPrimaryContact is not valid (IsAContactPerson)");
        }

        /// <summary>
        /// This Must callback receives the root entity and the ItemId value but ignores both. It
        /// passes exactly when the current security context has a non-null UserId.
        /// </summary>
        bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return _siteToken.GetSecurityContext().UserId != null;
        }

        public override ValidationResult IsSatisfiedby(Person entity)
        {
            return Validate(entity);
        }       
    }
}
