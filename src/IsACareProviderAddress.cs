/*
 * Validates entities whose runtime type is exactly CareProviderAddress, so a subclass or any other
 * entity type skips the rule and gets a result with no errors. The constructor registers the
 * conditional rule once, and IsSatisfiedby is the entry point that runs it through
 * FluentValidation's Validate.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Net.Mail;
using ObvaRen.Entities.Series.Two.PrimaryEntities.JALLERIO.UnifiedSearch;

namespace ObvaRen.TagValidators.Series.Two
{
    /// <summary>
    /// Add This Validator class in TagValidatorProvider to make it Effective
    /// eg TagValidators.Add(typeof(IsACareProviderAddress));
    /// </summary>
    public class IsACareProviderAddress : ITagSpecificValidator
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;

        public IsACareProviderAddress(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;
            // The exact GetType comparison, not an is check, guards the cast inside the rule, so
            // the entity is cast and passed to the predicate only when it really is a
            // CareProviderAddress.
            When(model => model.GetType() == typeof(CareProviderAddress), () =>
            {
                RuleFor(model => (CareProviderAddress)model).Cascade(CascadeMode.Stop).Must(isValidCareProviderAddress).WithMessage("Care Provider Address in not valid");
            });
        }

        bool isValidCareProviderAddress(CareProviderAddress arg)
        {
            return true;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
