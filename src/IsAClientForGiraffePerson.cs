/*
 * Validates GiraffePerson entities as clients with four FluentValidation rules that IsSatisfiedby
 * runs. Designation must be one of two exact lower-case values. First and last name must be
 * non-blank and at most 100 characters. The primary address must exist with every part non-blank.
 * Street and zip use the same regular expressions as GiraffePersonTagValidator, but here a blank
 * part fails instead of passing.
 */
using System.Linq;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Giraffe;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;
using System.Text.RegularExpressions;

namespace ObvaRen.TagValidators.Series.Two
{
    public class IsAClientForGiraffePerson : ITagSpecificValidator<GiraffePerson>
    {
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public IsAClientForGiraffePerson(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            RuleFor(p => p.Designation).Must(IsAValidDesignation).WithMessage("Invalid designation provided for client");
            RuleFor(p => p.FirstName).Must(IsValidTextLength100).WithMessage("Invalid FirstName provided, max length 100");
            RuleFor(p => p.LastName).Must(IsValidTextLength100).WithMessage("Invalid LastName provided, max length 100");
            RuleFor(p => p.PrimaryAddress).Must(IsAValidGiAddress).WithMessage("Invalid primary address provided");
        }
        public override ValidationResult IsSatisfiedby(GiraffePerson entity)
        {
            return base.Validate(entity);
        }
        private bool IsValidTextLength100(string text)
        {
            // Null or whitespace-only text fails here, not just text over 100 characters.
            return !string.IsNullOrWhiteSpace(text) && text.Length <= 100;
        }
        private bool IsAValidDesignation(string designation)
        {
            // The comparison is case-sensitive, so "Individual" or "legal entity" fail.
            return designation == "individual" || designation == "legal-entity";
        }

        private bool IsAValidGiAddress(GiAddress address)
        {
            // A missing address is rejected rather than skipped.
            if (address == null)
            {
                return false;
            }
            // Each part must be non-blank before its format check runs, which also keeps null away
            // from Length and Regex.
            var streetAddress = !string.IsNullOrWhiteSpace(address.Street) && IsAValidStreetAddress(address.Street);
            var zipCode = !string.IsNullOrWhiteSpace(address.Zip) && IsAValidZipCode(address.Zip);
            var city = !string.IsNullOrWhiteSpace(address.City) && IsValidTextLength100(address.City);
            var region = !string.IsNullOrWhiteSpace(address.Region) &&  IsValidTextLength100(address.Region);
            var country = !string.IsNullOrWhiteSpace(address.Country) && IsValidTextLength100(address.Country);
            var result = streetAddress && zipCode && city && region && country;
            return result;
        }

        private bool IsAValidStreetAddress(string value)
        {
            // Needs an alphanumeric first character and a later letter or digit: "A" fails and "5
            // Main Rd" passes.
            const string pattern = @"^[a-zA-Z0-9](?!_#@ .*?[^\na-z0-9]{2}).*?[a-z0-9](?!_#@ .*?[^\na-z0-9]{2}).*?$";
            bool result = IsValidTextLength100(value) && Regex.Match(value, pattern, RegexOptions.IgnoreCase).Success;
            return result;
        }

        private bool IsAValidZipCode(string value)
        {
            const string pattern = @"^[0-9]*$";
            // Allows digits only, at most ten. The non-blank check in IsAValidGiAddress stops the
            // empty string, which this pattern alone would accept.
            bool result = value.Length <= 10 && Regex.Match(value, pattern, RegexOptions.IgnoreCase).Success;
            return result;
        }

    }

}
