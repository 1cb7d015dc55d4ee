/*
 * Declares one rule for Person entities, applied only when the runtime type is exactly Person, and
 * exposes it through IsSatisfiedby, which returns the result of Validate. The rule's predicate
 * returns true for every input, so results from this class carry no errors for any entity.
 */
namespace ObvaRen.TagValidators.Series.Two
{
    using FluentValidation;
    using FluentValidation.Results;
    using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
    using ObvaRen.Genesis.Framework.Infrastructure;
    using ObvaRen.Genesis.Framework.PDS.Entity;
    using ObvaRen.Genesis.Framework.PDS.TagValidator;

    public class IsBlankAdmin : ITagSpecificValidator
    {
        private readonly ISecurityContextProvider siteToken;
        private readonly IValidationRepository validationRepository;

        public IsBlankAdmin(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.siteToken = siteToken;
            this.validationRepository = validationRepository;

            When(
                model => model.GetType() == typeof(Person),
                () =>
                {
                    // The rule targets the whole Person rather than a property, so the predicate
                    // receives the entity itself. The message Is not admin would be reported only
                    // if the predicate returned false.
                    RuleFor(model => ((Person)model))
                        .Cascade(CascadeMode.StopOnFirstFailure)
                        .Must(IsPositiveValue)
                        .WithMessage("Is not admin");

                }
            );
        }

        private bool IsPositiveValue(EntityBase entity)
        {
            return true;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }
    }
}
