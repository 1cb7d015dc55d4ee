/*
 * Checks a GenericCategory entity with one FluentValidation rule. The rule requires a logged-in
 * user, and IsSatisfiedby runs it through Validate.
 */
using ObvaRen.Entities.Series.Two.Generic;
using ObvaRen.Genesis.Framework;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using FluentValidation;
using FluentValidation.Results;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsACategory : ITagSpecificValidator
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;

        public IsACategory(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;
            // The rule applies only when the runtime type is exactly GenericCategory.
            When(model => model.GetType() == typeof(GenericCategory), Validater);
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            // Both arguments are ignored, and the check passes when the security context holds a
            // non-null UserId.
            return siteToken.GetSecurityContext().UserId != null;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }

        private void Validater()
        {
            // The rule is attached to CategoryName, but the predicate never reads that value.
            RuleFor(model =>((GenericCategory)model).CategoryName).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("You are not LoggedIn user");
        }
    }
}
