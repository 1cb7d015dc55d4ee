/*
 * Registers a single rule for entities whose runtime type is exactly Person, and IsSatisfiedby
 * runs it through base.Validate. Other entity types skip the rule entirely.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Genesis.Framework.Entity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class TemporaryProfileUpdateRequest : ITagSpecificValidator
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;

        public TemporaryProfileUpdateRequest(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;
            When(model => model.GetType() == typeof(Person), () =>
            {
                // The predicate returns true for every Person, so the "Not a temporary profile"
                // message is never produced and the result has no failures.
                RuleFor(model => (Person)model).Cascade(CascadeMode.StopOnFirstFailure).Must(FakeTrue).WithMessage("Not a temporary profile");
            });
        }

        private bool FakeTrue(EntityBase entity)
        {
           
                return true;
            
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return base.Validate(entity);
        }
    }
}
