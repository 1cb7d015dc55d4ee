/*
 * Validates a Commission by returning the inherited Validate result; the constructor only stores
 * its two dependencies and registers no rules of its own, so IsSatisfiedby adds no checks beyond
 * those the base type applies.
 */
using ObvaRen.Entities.Series.Two.PrimaryEntities.JobPortal;
using FluentValidation;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsACommissionTagValidator : ITagSpecificValidator<Commission>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsACommissionTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
        }
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Commission entity)
        {
            return Validate(entity);
        }
    }
}
