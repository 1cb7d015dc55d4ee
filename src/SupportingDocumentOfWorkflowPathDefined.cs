/*
 * Rejects a Connection entity when the current security context has no user id. Other entity types
 * get no rules here and pass.
 */
using FluentValidation;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class SupportingDocumentOfWorkflowPathDefined : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public SupportingDocumentOfWorkflowPathDefined(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // GetType() equality matches Connection exactly, so a type derived from Connection
            // skips the rule.
            When(model => model.GetType() == typeof(Connection), () =>
            {
                RuleFor(model => ((Connection)model).ChildEntityID)
                    .Cascade(CascadeMode.Stop)
                    .Must(IsLoginUser).WithMessage("You are not LoggedIn user");
            });
        }

        /// <summary>
        /// Ignores both the entity and the ChildEntityID value. The result depends only on the
        /// security context read at validation time and is true when UserId is non-null.
        /// </summary>
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            var sctx = siteToken.GetSecurityContext();
            return sctx.UserId != null;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {

            return base.Validate(entity);
        }
    }
}
