/*
 * Validates a Tag by requiring a logged-in user and a name that passes the required, string and
 * minimum-length checks. Both checks are FluentValidation rules registered in the constructor, and
 * IsSatisfiedby runs them.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsATag : ITagSpecificValidator<Tag>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsATag(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The type must match exactly, so subclasses of Tag are not checked.
            When(model => model.GetType() == typeof(Tag), () =>
            {

                // The predicate ignores the Name value and only checks the security context. A
                // missing login is therefore reported as a Name error, alongside any failures from
                // the separate chain below.
                RuleFor(model => model.Name)
                    .Cascade(CascadeMode.Stop)
                    .Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");

                RuleFor(p => p.Name)
                    .Cascade(CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING")
                    .Must(ValidatorHelpers.IsLengthMinOne).WithMessage("ERR_MSG_MIN_LENGTH_ONE");
            });
        }
        /// <summary>
        /// Any non-null user id counts as logged in.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            if (siteToken.GetSecurityContext().UserId == null)
                return false;

            return true;
        }

        public override ValidationResult IsSatisfiedby(Tag entity)
        {
            return Validate(entity);
        }
    }
}
