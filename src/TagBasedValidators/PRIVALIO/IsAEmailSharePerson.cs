/*
 * Rejects a Person whose email fails the shared helper check or already belongs to a stored
 * Person. The constructor registers the rule and IsSatisfiedby runs it through Validate, so the
 * repository lookup happens at validation time.
 */
using System.Linq;
using FluentValidation;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using FluentValidation.Results;

namespace ObvaRen.TagValidators.Series.Two.TagBasedValidators.PRIVALIO
{
    public class IsAEmailSharePerson : ITagSpecificValidator<Person>
    {
        private readonly IValidationRepository validationRepository;
        private readonly Genesis.Framework.Infrastructure.ISecurityContextProvider siteToken;

        public IsAEmailSharePerson(IValidationRepository validationRepository, Genesis.Framework.Infrastructure.ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;

            // The rule applies only when the runtime type is exactly Person, so an instance of a
            // subclass gets no email rule.
            When(model => model.GetType() == typeof(Person), () =>
            {
                RuleFor(p => p.Email)
                    .Cascade(FluentValidation.CascadeMode.Stop)
                    .Must(ValidatorHelpers.IsValid).WithMessage("ERR_MSG_REQUIRED")
                    .Must(IsEmailExists).WithMessage("Person already exsists with the email.");
            });
        }

        /// <summary>
        /// Passes only when no stored Person has this exact email. Because of the Stop cascade, it
        /// runs only after the helper check has succeeded.
        /// </summary>
        public bool IsEmailExists(string email)
        {
            return validationRepository.GetItems<Person>(x => x.Email == email).FirstOrDefault() == null;
        }

        public override ValidationResult IsSatisfiedby(Person entity)
        {
            return Validate(entity);
        }
    }

}
