/*
 * Validates a PersonIdentification against FluentValidation rules registered once in the
 * constructor and run by IsSatisfiedby. The login check and the required fields Type, PersonId and
 * IdentificationNo are always evaluated. IssuedDate, IssuedPlace, ValidityDate and FileId are
 * checked only when they are set, so leaving any of them out never adds an error. Each chain stops
 * at its first failing check, so one chain yields at most one message.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAPersonIdentification : ITagSpecificValidator<PersonIdentification>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public IsAPersonIdentification(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // A subclass instance fails this exact-type test, so none of the rules run and the
            // result is valid.
            this.When(model => model.GetType() == typeof(PersonIdentification), () =>
            {
                // The rule is attached to Type only so it has a property to report against, and
                // the check itself ignores Type. Because the next chain is separate, an anonymous
                // caller can get this error as well as a Type error.
                RuleFor(model => model.Type)
                   .Cascade(CascadeMode.StopOnFirstFailure)
                   .Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");

                 RuleFor(p => p.Type)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                    .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE");

                RuleFor(p => p.PersonId)
                   .Cascade(CascadeMode.StopOnFirstFailure)
                   .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                   .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                   .Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_GUID_STRING");

                RuleFor(p => p.IdentificationNo)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                    .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE");

                // Nullable dates are validated only when they are present, so a null IssuedDate or
                // ValidityDate is accepted.
                When(p => p.IssuedDate.HasValue, () =>
                {
                    RuleFor(p => p.IssuedDate)
                        .Cascade(CascadeMode.StopOnFirstFailure)
                        .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_VALID_DATE");
                });

                // Null and empty IssuedPlace both skip this rule, so only non-empty values reach
                // the string and length checks.
                When(p => !string.IsNullOrEmpty(p.IssuedPlace), () =>
                {
                    RuleFor(p => p.IssuedPlace)
                        .Cascade(CascadeMode.StopOnFirstFailure)
                        .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                        .Must(ValidatorHelpers.IsLengthMinTwo).WithMessage("ERR_MSG_MIN_LENGTH_TWO");
                });

                When(p => p.ValidityDate.HasValue, () =>
                {
                    RuleFor(p => p.ValidityDate)
                        .Cascade(CascadeMode.StopOnFirstFailure)
                        .Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_VALID_DATE");
                });


                // FileId is checked only when it is not null. The array check comes first, so the
                // GUID-array check runs only on a value that passed as an array.
                When(p => p.FileId != null, () =>
                {
                    RuleFor(p => p.FileId)
                        .Cascade(CascadeMode.StopOnFirstFailure)
                        .Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY")
                        .Must(ValidatorHelpers.IsValidGuidArray).WithMessage("ERR_MSG_GUID_ARRAY");
                });
            });
        }

        /// <summary>
        /// Same check as the login rule: it ignores its arguments and returns true whenever the
        /// current security context has a user id.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(PersonIdentification entity)
        {
            return this.Validate(entity);
        }
    }
}
