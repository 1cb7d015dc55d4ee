/*
 * Checks ContactPerson entities with one rule set up in the constructor, the same type
 * IsAuthorisedSignatory checks; IsSatisfiedby returns the outcome of Validate.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SB;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;


namespace ObvaRen.TagValidators.Series.Two
{
    public class IsContactPerson : ITagSpecificValidator
    {
        readonly IValidationRepository validationRepository;
        readonly ISecurityContextProvider siteToken;

        public IsContactPerson(
            IValidationRepository validationRepository,
             ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Equality on GetType() lets only exact ContactPerson instances through; other types,
            // derived ones included, produce no failure here.
            When(model => model.GetType() == typeof(ContactPerson), () =>
            {
                // The cast follows the When check; a false Must result adds a failure with this
                // message.
                RuleFor(model => (ContactPerson)model).Cascade(CascadeMode.StopOnFirstFailure)
                    .Must(IsEntityExist)
                    .WithMessage("Entity not exist");
            });
        }

        private bool IsEntityExist(ContactPerson arg)
        {
            return true;
        }

        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            return Validate(entity);
        }

    }
}
