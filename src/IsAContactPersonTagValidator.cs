/*
 * Validates a contact Person: last name, first name, email, first address line and designation
 * must be non-empty, and the designation must also equal the name of a Designation enum member.
 * The constructor registers the rules once, and IsSatisfiedby runs them through the inherited
 * Validate.
 */
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using FluentValidation;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAContactPersonTagValidator : ITagSpecificValidator<Person>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsAContactPersonTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            RuleFor(model => model.LastName)
             .NotEmpty()
             .WithMessage("LASTNAME_REQUIRED");
            RuleFor(model => model.FirstName)
            .NotEmpty()
            .WithMessage("FIRSTNAME_REQUIRED");
            RuleFor(model => model.Email)
            .NotEmpty()
            .WithMessage("EMAIL_REQUIRED");
            RuleFor(model => model.AddressLine1)
            .NotEmpty()
            .WithMessage("ADDRESS_REQUIRED");
            RuleFor(model => model.Designation)
            .NotEmpty()
            .WithMessage("DESIGNATION_REQUIRED")
            .Must(isValidDesignation)
            .WithMessage("INVALID_DESIGNATION");
        }

        /// <summary>
        /// Compares the string with each defined member's ToString name using ordinal string
        /// equality, so only an exact, case-sensitive member name passes; a differently cased name
        /// or the member's numeric value written as text fails, and null fails because no name
        /// equals null.
        /// </summary>
        private bool isValidDesignation(string designation)
        {
            var values = typeof(Designation).GetEnumValues();

            foreach (var designationItem in values)
            {
                if (designationItem.ToString() == designation)
                {
                    return true;
                }
            }

            return false;
        }


        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Person entity)
        {
            return Validate(entity);
        }

    }
}
