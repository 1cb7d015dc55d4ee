/*
 * Tag validator for MarketplaceConsumptionDetail: the constructor keeps a validation repository
 * and a security context provider and registers a conditional block keyed on the exact runtime
 * type. IsSatisfiedby passes the entity to the inherited FluentValidation Validate and returns its
 * result.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Arc.ArcMarketplace;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.Responses;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two.TagBasedValidators.Arc
{
    public class IsAMarketplaceConsumptionDetail : ITagSpecificValidator<MarketplaceConsumptionDetail>
    {

        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsAMarketplaceConsumptionDetail(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // The condition uses exact type equality, so a subclass of
            // MarketplaceConsumptionDetail skips rules placed in the following action.
            When(model =>
            {
                return model.GetType() == typeof(MarketplaceConsumptionDetail);
            }, () =>
            {
            });
        }
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(MarketplaceConsumptionDetail entity)
        {
            return Validate(entity);
        }
        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }
    }
}
