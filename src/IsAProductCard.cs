/*
 * Validates a ProductCard with FluentValidation rules that the constructor registers once and
 * IsSatisfiedby runs. Every rule applies only when the object's runtime type is exactly
 * ProductCard. The login rule reads the current user from the injected security context.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.TagValidators.Series.Two;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAProductCard : ITagSpecificValidator<ProductCard>
    {
        private readonly ISecurityContextProvider siteToken;

        public IsAProductCard(ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            // The test compares exact types, so an instance of a subclass gets no rules and passes
            // with no failures.
            When(model => (typeof(ProductCard) == model.GetType()), () =>
            {
                // IsLoginUser ignores the ItemId value; a failure here is only reported against
                // ItemId.
                RuleFor(model => model.ItemId).Cascade(CascadeMode.StopOnFirstFailure).Must(IsLoginUser).WithMessage("YOU_ARE_NOT_LOGGED_IN");
                RuleFor(p => p.ProductCardId).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED").Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING");
                // A null or empty Name skips this check and counts as valid.
                When(p => !string.IsNullOrEmpty(p.Name), () => { RuleFor(p => p.Name).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsString).WithMessage("ERR_MSG_STRING"); });
                // A null type id skips the check entirely.
                When(p => p.ProductCardTypeId != null, () => { RuleFor(p => p.ProductCardTypeId).Cascade(CascadeMode.StopOnFirstFailure).Must(ValidatorHelpers.IsValidPositiveInt).WithMessage("ERR_MSG_NEGETIVE_INT"); });
            });
        }
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId is not null;
        }

        /// <summary>
        /// Returns FluentValidation's result, which collects failures from every rule that ran.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(ProductCard entity)
        {
            return Validate(entity);
        }
    }
}
