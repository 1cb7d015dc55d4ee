/*
 * Checks a Person's contact and identity fields against format and length rules and returns the
 * failures, using FluentValidation. The constructor registers every rule once, and IsSatisfiedby
 * later runs them all through Validate. Each rule chain is skipped when its field is null or
 * empty, so only fields that hold values are checked. Failures carry message keys such as
 * ERR_MSG_EMAIL rather than display text.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAAdvisor:ITagSpecificValidator<Person>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsAAdvisor(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The exact runtime-type comparison means an instance of a class derived from Person
            // matches none of these rules, so Validate reports it as valid.
            When(model => model.GetType() == typeof(Person), () =>
            {
                // StopOnFirstFailure halts a field's chain at its first failing Must, so each
                // field yields at most one message. The trailing When guards every Must before it,
                // so a null or empty field produces no failure at all.
                RuleFor(p => p.Salutation).Cascade(CascadeMode.StopOnFirstFailure)
                                          .Must(DataValidationHelper.IsValidSalutation).WithMessage("ERR_MSG_INVALID_SALUTATION")
                                          .When(p => !string.IsNullOrEmpty(p.Salutation));

                // FirstName "A" fails the minimum-two check, the maximum-fifty check is never run,
                // and the only error for this field is ERR_MSG_MIN_LENGTH_TWO.
                RuleFor(p => p.FirstName).Cascade(CascadeMode.StopOnFirstFailure)
                                         .Must(ValidatorHelpers.IsLengthMinTwo).WithMessage("ERR_MSG_MIN_LENGTH_TWO")
                                         .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY")
                                         .When(p => !string.IsNullOrEmpty(p.FirstName));

                RuleFor(p => p.LastName).Cascade(CascadeMode.StopOnFirstFailure)
                                        .Must(ValidatorHelpers.IsLengthMinTwo).WithMessage("ERR_MSG_MIN_LENGTH_TWO")
                                        .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY")
                                        .When(p => !string.IsNullOrEmpty(p.LastName));

                RuleFor(p => p.ProposedUserId).Cascade(CascadeMode.StopOnFirstFailure)
                                              .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_PROPOSED_USERID")
                                              .When(p => !string.IsNullOrEmpty(p.ProposedUserId));

                RuleFor(p => p.ManagerNr).Cascade(CascadeMode.StopOnFirstFailure)
                                         .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                                         .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY")
                                         .When(p => !string.IsNullOrEmpty(p.ManagerNr));

                // DisplayName uses wider bounds than the other text fields, with a minimum of four
                // and a maximum of one hundred, each with its own message key.
                RuleFor(p => p.DisplayName).Cascade(CascadeMode.StopOnFirstFailure)
                                           .Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR")
                                           .Must(ValidatorHelpers.IsLengthMaxHundred).WithMessage("ERR_MSG_MAX_LENGTH_ONE_HUNDRED")
                                           .When(p => !string.IsNullOrEmpty(p.DisplayName));

                RuleFor(p => p.CustomerId).Cascade(CascadeMode.StopOnFirstFailure)
                                          .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                                          .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY")
                                          .When(p => !string.IsNullOrEmpty(p.CustomerId));

                // Format is checked before length, so a badly formed address longer than fifty
                // characters reports only ERR_MSG_EMAIL.
                RuleFor(p => p.Email).Cascade(CascadeMode.StopOnFirstFailure)
                                     .Must(ValidatorHelpers.isValidEmail).WithMessage("ERR_MSG_EMAIL")
                                     .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY")
                                     .When(p => !string.IsNullOrEmpty(p.Email));

                // As with Email, an invalid phone number stops the chain before the length check,
                // so only ERR_MSG_INVALID_PHONE_NUMBER is reported.
                RuleFor(p => p.PhoneNumber).Cascade(CascadeMode.StopOnFirstFailure)
                                           .Must(ValidatorHelpers.IsValidTelephoneNumber).WithMessage("ERR_MSG_INVALID_PHONE_NUMBER")
                                           .Must(ValidatorHelpers.IsLengthMaxFifty).WithMessage("ERR_MSG_MAX_LENGTH_FIFTY")
                                           .When(p => !string.IsNullOrEmpty(p.PhoneNumber));


            });
        }
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }
        /// <summary>
        /// Validate runs the rules registered in the constructor against the entity and collects
        /// every failing field's message into a single ValidationResult.
        /// </summary>
        public override ValidationResult IsSatisfiedby(Person entity)
        {
            return Validate(entity);
        }
    }
}
