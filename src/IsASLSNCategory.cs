/*
 * Validates a Category: the current user must be logged in, Parent and Child must be present,
 * non-empty strings, and DenormPath, when given, must be a non-empty string. The constructor
 * registers the rules, IsSatisfiedby runs them through Validate, and IsLoginUser reads the user
 * from the injected security context.
 */
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using FluentValidation;
using FluentValidation.Results;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsASLSNCategory : ITagSpecificValidator<Category>
    {
        private readonly IValidationRepository validationRepository;
        /// <summary>
        /// The security context is queried on each validation, not just once at construction.
        /// </summary>
        private readonly ISecurityContextProvider siteToken;

        public IsASLSNCategory(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Because this compares the exact type, a subclass of Category skips every rule below
            // and validates with no errors.
            When(model => model.GetType() == typeof(Category), () =>
            {
                // The login check is attached to Parent, so its error appears under that property.
                RuleFor(model => model.Parent)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");

                RuleFor(p => p.Parent)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                    .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE");

                // With StopOnFirstFailure, a null Child reports only ERR_MSG_REQUIRED and does not
                // also fail the string and length checks.
                RuleFor(p => p.Child)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                    .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE");

                // The trailing When covers the whole chain, so a null or empty DenormPath skips
                // both checks.
                RuleFor(p => p.DenormPath)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                    .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE")
                    .When(p => !string.IsNullOrEmpty(p.DenormPath));
            });
        }

        /// <summary>
        /// Both arguments are ignored. The result depends only on whether the security context has
        /// a user id.
        /// </summary>
        bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        public override ValidationResult IsSatisfiedby(Category entity)
        {
            return Validate(entity);
        }
    }

}
