/*
 * Validates GiMandateChange entities through the FluentValidation base class. The constructor only
 * stores the injected repository and security context provider and registers no rules.
 * IsSatisfiedby therefore returns base.Validate's result with no rule defined in this class.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Giraffe;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAMandateTagValidator : ITagSpecificValidator<GiMandateChange>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsAMandateTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(GiMandateChange entity)
        {
            return base.Validate(entity);
        }
    }
}
