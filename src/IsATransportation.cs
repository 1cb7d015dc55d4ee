/*
 * Checks who is making the request rather than the Transportation itself: both rules ignore the
 * entity and read the current security context from the injected provider. The first rule requires
 * a user id and the second requires the admin role. IsSatisfiedby runs both rules through Validate
 * and returns the combined result.
 */
using System.Linq;
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities;
using ObvaRen.Entities.Series.Two.PrimaryEntities.IDM;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;


namespace ObvaRen.TagValidators.Series.Two
{
    public class IsATransportation : ITagSpecificValidator<Transportation>
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;
        private readonly string ADMIN;

        public IsATransportation(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            ADMIN = "admin";
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;

            // The two checks are separate rules, and StopOnFirstFailure only stops within one
            // rule's chain, so a caller with no user id and no admin role gets both messages.
            var message1 = "You need to login first.";
            RuleFor(p => p)
                    .Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(isLoggedInUser)
                    .WithMessage(message1);
            var message = "You are not a authenticate user.";
            RuleFor(p => p)
                   .Cascade(CascadeMode.StopOnFirstFailure)
                   .Must(isAdminUser)
                   .WithMessage(message);
        }

        /// <summary>
        /// Looks only at the role list of the current context; arg is never read.
        /// </summary>
        private bool isAdminUser(Transportation arg)
        {
            if (siteToken.GetSecurityContext().Roles.Contains(ADMIN))
            {
                return true;
            }
            return false;
        }

        private bool isLoggedInUser(Transportation arg)
        {
            // Any non-null user id counts as logged in, including an empty string.
            return siteToken.GetSecurityContext().UserId == null? false:true;
        }

        /// <summary>
        /// Hands the entity straight to Validate, which runs the two context-based rules in the
        /// order they were registered.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Transportation entity)
        {
            return Validate(entity);
        }
    }

}
