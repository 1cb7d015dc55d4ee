/*
 * Rejects a PRIVALIOEvent when no user is logged in. The constructor registers the single rule,
 * and IsSatisfiedby runs it through Validate.
 */
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO;
using ObvaRen.Genesis.Framework.Infrastructure;
using FluentValidation.Results;

namespace ObvaRen.TagValidators.Series.Two
{
    public class PRIVALIOEventTagValidator : ITagSpecificValidator<PRIVALIOEvent>
    {
        private readonly ISecurityContextProvider securityContext;

        public PRIVALIOEventTagValidator(ISecurityContextProvider securityContext)
        {
            this.securityContext = securityContext;

            RuleFor(p => p.ItemId)
                .Cascade(CascadeMode.Stop)
                .Must(IsLoginUser)
                .WithMessage("You are not LoggedIn user");
        }

        /// <summary>
        /// Neither the event nor its ItemId affects the result, which rests only on the security
        /// context's UserId being non-null.
        /// </summary>
        private bool IsLoginUser(PRIVALIOEvent arg1, string arg2)
        {
            return securityContext.GetSecurityContext().UserId != null;
        }

        public override ValidationResult IsSatisfiedby(PRIVALIOEvent entity)
        {
            return Validate(entity);
        }
    }
}
