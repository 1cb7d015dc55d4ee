/*
 * Validates an EntityBasedChat through FluentValidation rules that the constructor registers for
 * topic name, topic entity name, topic id and recipients. IsSatisfiedby runs those rules with
 * Validate and returns the collected result, and failures are reported as message keys rather than
 * display text.
 */
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;

    namespace ObvaRen.TagValidators.Series.Two
    {
        public class IsAEntityBasedChat : ITagSpecificValidator<EntityBasedChat>
        {
            private readonly IValidationRepository validationRepository;
            private readonly ISecurityContextProvider siteToken;
            public IsAEntityBasedChat(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
            {
                this.validationRepository = validationRepository;
                this.siteToken = siteToken;
                // These rules apply only when the runtime type is exactly EntityBasedChat, so an
                // instance of a derived type skips every rule and validates with no errors.
                When((model) => model.GetType() == typeof(EntityBasedChat), () =>
                {
                    // StopOnFirstFailure ends each chain at its first failing check, so an empty
                    // TopicName yields only ERR_MSG_REQUIRED and the length checks after it never
                    // run.
                    RuleFor(p => p.TopicName).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxFiveHundred).WithMessage("ERR_MSG_MAX_LENGTH_FIVE_HUNDRED");
                    RuleFor(p => p.TopicEntityName).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE").Must(ValidatorHelpers.IsLengthMaxTwoFifty).WithMessage("ERR_MSG_MAX_LENGTH_TWO_FIFTY");
                    RuleFor(p => p.TopicId).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_PROPOSED_USERID");
                    // Recipients must be present, then an array, then hold only GUIDs, and each
                    // stage runs only if the one before it passed.
                    RuleFor(p => p.Recipients).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY").Must(ValidatorHelpers.IsValidGuidArray).WithMessage("ERR_MSG_STRING_ARRAY");
                });
            }

            /// <summary>
            /// Reports whether the current security context carries a user id; neither argument is
            /// read.
            /// </summary>
            bool IsLoginUser(EntityBase arg1, string arg2)
            {
                return siteToken.GetSecurityContext().UserId != null;
            }

            public override ValidationResult IsSatisfiedby(EntityBasedChat entity)
            {
                return Validate(entity);
            }
        }
    }
