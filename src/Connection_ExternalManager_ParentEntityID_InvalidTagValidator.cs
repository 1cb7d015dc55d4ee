/*
 * Rejects a Connection entity when no user is logged in by checking that the current security
 * context carries a user ID. The constructor registers this as a rule on ParentEntityID, and
 * IsSatisfiedby runs it through the base Validate.
 */
using FluentValidation;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class ExternalManager : ITagSpecificValidator
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;

        public ExternalManager(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;
            // The runtime type must match exactly, so entities of any other type, including
            // subclasses of Connection, skip the rule and come back as passing.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                RuleFor(model => ((Connection)model).ParentEntityID)
                   .Cascade(CascadeMode.StopOnFirstFailure)
                   .Must(IsLoginUser).WithMessage("You are not LoggedIn user");

                
            });
        }

        /// <summary>
        /// Both arguments are ignored, and the result depends only on the security context.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return base.Validate(entity);
        }
    }
}
