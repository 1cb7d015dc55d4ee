/*
 * Validates a ServiceExperience by requiring a signed-in user who holds the admin role, without
 * checking any field of the entity itself. IsSatisfiedby runs the two rules that the constructor
 * registers.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.IDM;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Linq;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAServiceExperience : ITagSpecificValidator<ServiceExperience>
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;
        readonly string ADMIN;
        public IsAServiceExperience(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            ADMIN = "admin";
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;
            var ERR_MSG_NOT_LOC_USER = "You need to login first.";
            RuleFor(p => p)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .Must(isLoggedInUser)
                .WithMessage(ERR_MSG_NOT_LOC_USER);

            string ERR_MSG_NOT_ADMIN_GROUP = "You are not a authenticate user.";
            // Because this rule is separate from the login rule, both always run, and a signed-out
            // caller may receive both messages.
            RuleFor(p => p)
            .Cascade(CascadeMode.StopOnFirstFailure)
            .Must(isAdminUser)
            .WithMessage(ERR_MSG_NOT_ADMIN_GROUP);
        }
        /// <summary>
        /// Uses a case-sensitive match against "admin" under default string equality.
        /// </summary>
        private bool isAdminUser(ServiceExperience arg)
        {
            if (siteToken.GetSecurityContext().Roles.Contains(ADMIN))
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Only a null UserId fails.
        /// </summary>
        private bool isLoggedInUser(ServiceExperience arg)
        {
            if (siteToken.GetSecurityContext().UserId == null)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// An empty result means that both the login check and the role check passed.
        /// </summary>
        public override ValidationResult IsSatisfiedby(ServiceExperience entity)
        {
            return this.Validate(entity);
        }
    }
}
