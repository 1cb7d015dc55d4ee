/*
 * Checks that an entity saved as an InvestmentBond has an ItemId containing something other than
 * whitespace. The rule sits inside a When block keyed on the exact runtime type, so other entity
 * types, subclasses of InvestmentBond included, pass with no failures. IsSatisfiedby simply runs
 * that conditional rule through base.Validate.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.CreditWorld;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
namespace ObvaRen.TagValidators.Series.Two
{
    public class IsInvestmentBondForSave : ITagSpecificValidator
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;
        public IsInvestmentBondForSave(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;
            When(model => (model).GetType() == typeof(InvestmentBond), () =>
            {
                RuleFor(model => ((InvestmentBond)model).ItemId).Cascade(CascadeMode.StopOnFirstFailure).Must(HasItemId).WithMessage("BONDS.VALIDATORS.ITEM_ID");
            });
        }

        /// <summary>
        /// Null, empty and whitespace-only ids such as "  " fail; "B1" passes.
        /// </summary>
        private bool HasItemId(string itemId)
        {

            return !string.IsNullOrWhiteSpace(itemId);


        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return base.Validate(entity);
        }
    }
}
