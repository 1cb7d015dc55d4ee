/*
 * Tag validator for market updates that registers no rules.
 */
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SLSN;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using FluentValidation;
using ObvaRen.Genesis.Framework.Infrastructure.Constant;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SAA;

namespace ObvaRen.TagValidators.Series.Two
{
    public class SaaMarketUpdate : ITagSpecificValidator
    {
        

        /// <summary>
        /// Builds a new ValidationResult with no errors and ignores the entity, so any input, null
        /// included, comes back valid.
        /// </summary>
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            var test = new FluentValidation.Results.ValidationResult();         
            return test;
        }
    }

}
