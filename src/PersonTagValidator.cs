/*
 * Enforces maximum lengths on a Person's name, display name and phone number with four independent
 * rules, which IsSatisfiedby runs through Validate.
 */
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class PersonTagValidator : ITagSpecificValidator<Person>
    {
        public PersonTagValidator()
        {
            RuleFor(p => p.FirstName).MaximumLength(50).WithMessage("Maximum character limit is 50");
            RuleFor(p => p.LastName).MaximumLength(50).WithMessage("Maximum character limit is 50");
            RuleFor(p => p.DisplayName).MaximumLength(100).WithMessage("Maximum character limit is 100");
            // MaximumLength lets null values pass, so a limit applies only to fields that are set:
            // a 16-character PhoneNumber fails, while a null one passes.
            RuleFor(p => p.PhoneNumber).MaximumLength(15).WithMessage("Maximum character limit is 15");
        }

        public override ValidationResult IsSatisfiedby(Person entity)
        {
            return Validate(entity);
        }
    }
}
