/*
 * Validates GiProcess entities by delegating to base.Validate. The constructor only stores the
 * repository and security context provider and registers no rules of its own, so no checks are
 * added here.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Giraffe;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAProcessTagValidator : ITagSpecificValidator<GiProcess>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsAProcessTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(GiProcess entity)
        {
            return base.Validate(entity);
        }
    }
}
