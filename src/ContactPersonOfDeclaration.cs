/*
 * Validates ContactPerson entities: the constructor registers one existence rule that applies only
 * when the validated entity's runtime type is exactly ContactPerson, and IsSatisfiedby runs it
 * through Validate.
 */
using FluentValidation;
using ObvaRen.Entities.Series.Two.PrimaryEntities.SB;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class ContactPersonOfDeclaration : ITagSpecificValidator
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public ContactPersonOfDeclaration(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // Any other entity type, including subclasses of ContactPerson, skips the rule and
            // validates with no failures.
            When(model => model.GetType() == typeof(ContactPerson), () =>
            {
                RuleFor(model => (ContactPerson)model).Must(IsEntityyExist).WithMessage("Entity not exist");
            });
        }

        private bool IsEntityyExist(ContactPerson arg)
        {
            
                return true;
           
        }

        public override FluentValidation.Results.ValidationResult IsSatisfiedby(EntityBase entity)
        {
            // IsValid on the returned result is true when no rule failed.
            return Validate(entity);
        }
    }
}
