/*
 * Validates a Person with a single rule, registered in the constructor, that rejects certain role
 * combinations for admins; IsSatisfiedby runs it and returns the result.
 */
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System;
using System.Linq;


namespace ObvaRen.TagValidators.Series.Two
{
    public class IsValidPerson : ITagSpecificValidator<Person>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;
        public IsValidPerson(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // The rule takes the whole Person because the check needs the full Roles collection,
            // not a single property.
            RuleFor(model => (Person)model).Cascade(FluentValidation.CascadeMode.StopOnFirstFailure).Must(IsNotAllowedAsAdmin).WithMessage("This person is not allow for admin role");
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return siteToken.GetSecurityContext().UserId != null;
        }
        public override FluentValidation.Results.ValidationResult IsSatisfiedby(Person entity)
        {
            return Validate(entity);
        }
        private bool IsValidAddress(string adress)
        {
            if (!string.IsNullOrEmpty(adress) && adress.Length > 256)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false when Roles holds "admin" together with "project manager" or "site
        /// manager"; any other set passes. Example: {admin, site manager} fails, while {admin} and
        /// {project manager, site manager} pass. List Contains on strings uses exact,
        /// case-sensitive equality, so "Admin" does not match.
        /// </summary>
        private bool IsNotAllowedAsAdmin(EntityBase entity)
        {
            var model = entity as Person;
            if ((model.Roles.ToList().Contains("admin") && model.Roles.ToList().Contains("project manager")) ||
                (model.Roles.ToList().Contains("admin") && model.Roles.ToList().Contains("site manager")))
            {
                return false;
            }

            return true;
        }
    }
}
