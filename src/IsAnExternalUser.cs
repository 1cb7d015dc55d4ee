/*
 * Checks a Connection entity with one FluentValidation rule. The rule requires a logged-in user,
 * and IsSatisfiedby runs it through Validate.
 */
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using FluentValidation;
using FluentValidation.Results;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAnExternalUser : ITagSpecificValidator
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;

        public IsAnExternalUser(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;
            // The rule is registered only for objects whose runtime type is exactly Connection.
            When(model => model.GetType() == typeof(Connection), Validater);
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            // Neither argument is read, so the result depends only on whether the security context
            // has a non-null UserId.
            return siteToken.GetSecurityContext().UserId != null;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }

        private void Validater()
        {
            // The rule is bound to ParentEntityID, but the predicate never inspects that value.
            RuleFor(model => ((Connection)model).ParentEntityID).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user");
        }
    }
}
