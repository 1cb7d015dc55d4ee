/*
 * Validates Employee entities through a single rule registered at construction time; IsSatisfiedby
 * hands the incoming EntityBase to FluentValidation's Validate.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SB;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;


namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAEmployee : ITagSpecificValidator
    {
        readonly IValidationRepository validationRepository;
        readonly ISecurityContextProvider siteToken;

        public IsAEmployee(
            IValidationRepository validationRepository,
             ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The type test is exact, so an entity derived from Employee, like any other type, is
            // not checked here.
            When(model => model.GetType() == typeof(Employee), () =>
            {
                // Casting is only reached after the When test matched; StopOnFirstFailure halts
                // the chain at the first failing check, which then carries "Entity not exist".
                RuleFor(model => (Employee)model).Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(IsEntityyExist)
                    .WithMessage("Entity not exist");
            });
        }

        private bool IsEntityyExist(Employee arg)
        {
            return true;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }

    }
}
