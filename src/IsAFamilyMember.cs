/*
 * Validates a FamilyMember through FluentValidation rules that the constructor registers, and
 * IsSatisfiedby runs them with Validate and returns the result. Name, Relation and Gender are
 * always required, while Email, ImageId, PhoneNumber, Dialcode and FileIds are checked only when
 * their condition holds. Each property reports at most one message key, because every chain stops
 * at its first failure.
 */
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Entities.Series.Two.PrimaryEntities.OBTADEX;

    namespace ObvaRen.TagValidators.Series.Two
    {
        public class IsAFamilyMember : ITagSpecificValidator<FamilyMember>
        {
            private readonly IValidationRepository validationRepository;
            private readonly ISecurityContextProvider siteToken;
            public IsAFamilyMember(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
            {
                this.validationRepository = validationRepository;
                this.siteToken = siteToken;
                // These rules apply only when the runtime type is exactly FamilyMember, so an
                // instance of a derived type skips every rule and passes.
                When((model) => model.GetType() == typeof(FamilyMember), () =>
                {
                    // The trailing When covers both checks, so a null or empty Email passes, and
                    // only a present value must be a string and a valid email.
                    RuleFor(p => p.Email).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING").Must(ValidatorHelpers.IsValidEmail).WithMessage("ERR_MSG_EMAIL").When((p) => !string.IsNullOrEmpty(p.Email));
                    // The condition is always true, so DateOfBirth is checked on every model,
                    // including when it is unset, and whether an unset value passes depends on
                    // IsValidDateTime.
                    RuleFor(p => p.DateOfBirth).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidDateTime).WithMessage("ERR_MSG_INVALID_DATE").When((p) => true);
                    // Name must pass IsValid before the minimum-length check runs, so a missing
                    // name reports only ERR_MSG_REQUIRED.
                    RuleFor(p => p.Name).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsLengthMinFour).WithMessage("ERR_MSG_MIN_LENGTH_FOUR");
                    RuleFor(p => p.Relation).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED");
                    RuleFor(p => p.Gender).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED");
                    RuleFor(p => p.ImageId).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidGuid).WithMessage("ERR_MSG_INVALID_ID").When((p) => !string.IsNullOrEmpty(p.ImageId));
                    // Both checks run only for a non-empty PhoneNumber; an 18-character value that
                    // passes the format check still fails with ERR_MSG_MAX_LENGTH_SEVENTEEN, while
                    // a 17-character one passes the length rule.
                    RuleFor(p => p.PhoneNumber).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidPhoneNumber).WithMessage("ERR_MSG_INVALID_PHONE_NUMBER").Must((p, context) => DataValidationHelper.IsLengthUpToMax(p.PhoneNumber, 17)).WithMessage("ERR_MSG_MAX_LENGTH_SEVENTEEN").When((p) => !string.IsNullOrEmpty(p.PhoneNumber));
                    // Dialcode is required only alongside a phone number, and with no phone number
                    // it is not checked at all.
                    RuleFor(p => p.Dialcode).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").When((p) => !string.IsNullOrEmpty(p.PhoneNumber));
                    // A null FileIds skips both checks, while any non-null value must be an array
                    // whose entries all pass the GUID check.
                    RuleFor(p => p.FileIds).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidArray).WithMessage("ERR_MSG_ARRAY").Must(ValidatorHelpers.IsValidGuidArray).WithMessage("ERR_MSG_GUID_ARRAY").When((p) => p.FileIds != null);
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

            public override ValidationResult IsSatisfiedby(FamilyMember entity)
            {
                return Validate(entity);
            }
        }
    }
