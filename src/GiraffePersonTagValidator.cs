/*
 * Validates GiraffePerson entities with FluentValidation rules registered in the constructor and
 * run by IsSatisfiedby. Field rules cap the user identifier and name lengths. An email rule
 * matches OfficialEmail against the stored User whose ItemId equals UserIdentifier. A whole-entity
 * rule looks the person up by ItemId to decide how strict ValidFields is: for a stored person,
 * blank salutation, birth date, FINMA id, phone numbers and addresses fail, while a new person may
 * leave them out. The format checks use regular expressions, fixed value lists and an age computed
 * against today's date.
 */
using System;
using System.Linq;
using System.Net.Mail;
using System.Text.RegularExpressions;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.Giraffe;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
    public class GiraffePersonTagValidator : ITagSpecificValidator<GiraffePerson>
    {        
        private readonly IValidationRepository validationRepository;
        private readonly ISecurityContextProvider siteToken;

        public GiraffePersonTagValidator(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            this.validationRepository = validationRepository;
            this.siteToken = siteToken;
            // IsLoginUser ignores the identifier value and passes whenever the current security
            // context carries a UserId. Both failures share the length message.
            RuleFor(p => p.UserIdentifier).MaximumLength(36).Must(IsLoginUser).WithMessage("Maximum character limit is 36");

            RuleFor(p => p.FirstName).Must(IsValidTextLength100).When(p => (!string.IsNullOrWhiteSpace(p.FirstName))).WithMessage("Maximum character limit is 100");
            RuleFor(p => p.LastName).Must(IsValidTextLength100).When(p => (!string.IsNullOrWhiteSpace(p.LastName))).WithMessage("Maximum character limit is 100");
            // Fails when OfficialEmail or UserIdentifier is null, not only on a mismatch.
            RuleFor(p => p).Must(IsValidOfficialEmail).WithMessage("Official Email address is invalid, mismatch with user info");
            RuleFor(p => p).Must(IsValidCreateOrUpdateGiraffePerson).WithMessage("Invalid create or update giraffe person (Giraffe-Person)");
        }
        public override ValidationResult IsSatisfiedby(GiraffePerson entity)
        {
            return base.Validate(entity);
        }

        private bool IsValidCreateOrUpdateGiraffePerson(GiraffePerson person)
        {
            // A stored person with the same ItemId makes this an update, which calls ValidFields
            // with optioal set to false.
            var existPerson = validationRepository.GetItems<GiraffePerson>(x => x.ItemId == person.ItemId).FirstOrDefault();
            if (existPerson == null || existPerson.ItemId == null)
            {
                return ValidFields(person);
            }
            else
            {
                return ValidFields(person, false);
            }
        }
        /// <summary>
        /// Every field check is computed and the results are combined with AND. Blank fields
        /// evaluate to optioal, so they pass for a new person and fail for a stored one, except
        /// Gender, which may always be blank. Roles, organizations and last login time must be null
        /// in both cases.
        /// </summary>
        private bool ValidFields(GiraffePerson person, bool optioal = true)
        {
            var roleIsNull = person.Roles == null;            
            var personOrganizationIsNull = person.GiPersonOrganizations == null;            
            var lastLogInTime = person.LastLogInTime == null;
            var salutation = !string.IsNullOrWhiteSpace(person.Salutation) ? IsAValidSalutation(person.Salutation) : optioal;
            var dateOfBirth = person.DateOfBirth != null ? IsAValidDateOfBirth(person.DateOfBirth.Value) : optioal;
            var gender = !string.IsNullOrWhiteSpace(person.Gender) ? IsAValidGender(person.Gender): true;
            var finmaId = !string.IsNullOrWhiteSpace(person.FinmaId) ? IsAValidFinmaId(person.FinmaId): optioal;
            var phoneNumber = !string.IsNullOrWhiteSpace(person.PhoneNumber) ? IsAValidPhoneNumber(person.PhoneNumber): optioal;
            var officialPhoneNumber = !string.IsNullOrWhiteSpace(person.OfficialPhoneNumber) ? IsAValidPhoneNumber(person.OfficialPhoneNumber) : optioal;
            // Address parts are checked with the default optional of true, so a present address
            // with empty parts passes even on update.
            var primaryAddress = person.PrimaryAddress != null ? IsAValidGiAddress(person.PrimaryAddress) : optioal;
            var mailingAddress = person.MailingAddress != null ? IsAValidGiAddress(person.MailingAddress) : optioal;

            var result = lastLogInTime && roleIsNull && personOrganizationIsNull && salutation && dateOfBirth &&
                         gender && finmaId && phoneNumber && officialPhoneNumber && primaryAddress && mailingAddress;
            return result;
        }

        private bool IsAValidGiAddress(GiAddress address, bool optional = true)
        {
            var streetAddress = !string.IsNullOrWhiteSpace(address.Street) ? IsAValidStreetAddress(address.Street): optional;
            var zipCode = !string.IsNullOrWhiteSpace(address.Zip) ? IsAValidZipCode(address.Zip): optional;
            var city = !string.IsNullOrWhiteSpace(address.City) ? IsValidTextLength100(address.City) : optional;
            var region = !string.IsNullOrWhiteSpace(address.Region) ? IsValidTextLength100(address.Region) : optional;
            var country = !string.IsNullOrWhiteSpace(address.Country) ? IsValidTextLength100(address.Country) : optional;
            var result = streetAddress && zipCode && city && region && country;
            return result;
        }

        private bool IsAValidStreetAddress(string value)
        {
            // The match needs an alphanumeric first character and another letter or digit later.
            // So "A" and "#5 Road" fail, while "12 Main St" passes.
            const string pattern = @"^[a-zA-Z0-9](?!_#@ .*?[^\na-z0-9]{2}).*?[a-z0-9](?!_#@ .*?[^\na-z0-9]{2}).*?$";
            bool result = IsValidTextLength100(value) && Regex.Match(value, pattern, RegexOptions.IgnoreCase).Success;
            return result;
        }

        private bool IsAValidZipCode(string value)
        {
            // Together with the length test this allows only digits, up to ten of them: "8000"
            // passes and "80 00" fails. An empty string would match, but callers skip blank
            // values.
            const string pattern = @"^[0-9]*$";
            bool result = value.Length <= 10 && Regex.Match(value, pattern, RegexOptions.IgnoreCase).Success;
            return result;
        }

        private bool IsValidTextLength100(string text)
        {
            if (text.Length <= 100)
            {
                return true;
            }
            return false;
        }

        private bool IsAValidFinmaId(string value)
        {
            // Expects three letters, five letters and five digits joined by hyphens and anchored
            // at the end, for example "ABC-DEFGH-12345". IgnoreCase makes letter case irrelevant.
            const string pattern = @"([a-zA-Z]){3}-([a-zA-Z]){5}-([0-9]){5}$";
            bool result = Regex.Match(value, pattern, RegexOptions.IgnoreCase).Success;
            return result;
        }

        private bool IsAValidGender(string value)
        {
            // Array.IndexOf compares exactly, so only upper-case "MALE" or "FEMALE" pass and
            // "Male" fails.
            string[] enumvalues = {"MALE","FEMALE"};
            return Array.IndexOf(enumvalues, value) >= 0;
        }

        private bool IsAValidPhoneNumber(string PhoneNumber)
        {
            // Requires a plus sign, then at least two digits and nothing else. "+41" passes, while
            // "+4", "0041" and "+41 44" fail.
            const string pattern = @"^[+]{1,1}[0-9]{2,2}[0-9]*$";
            bool result = Regex.Match(PhoneNumber, pattern, RegexOptions.IgnoreCase).Success;
            return result;
        }

        private bool IsValidOfficialEmail(GiraffePerson person)
        {
            if (person.OfficialEmail != null && person.UserIdentifier != null)
            {
                // The email comparison is exact and case-sensitive.
                var user = validationRepository.GetItems<ObvaRen.Entities.Series.Two.PrimaryEntities.Security.User>(u => u.ItemId == person.UserIdentifier).FirstOrDefault();
                return user != null && user.Email == person.OfficialEmail;
            }
            return false;
        }

        public bool IsAValidSalutation(string value)
        {
            // Only lower-case "mr" or "ms" pass; "Mr" fails.
            string[] enumvalues = { "mr", "ms" };
            return Array.IndexOf(enumvalues, value) >= 0;
        }

        private int GetAge(DateTime date)
        {
            var today = DateTime.Today;
            // Takes the year difference and subtracts one if this year's birthday is still ahead.
            // A person born 18 calendar years back whose birthday falls later this year is
            // therefore 17.
            var age = today.Year - date.Year;
            if (date > today.AddYears(-age)) age--;
            return age;
        }

        public bool IsAValidDateOfBirth(DateTime value)
        {
            // The eighteenth birthday itself already counts, because GetAge only subtracts when
            // the birth date lies after today minus the years.
            return this.GetAge(value) >= 18;
        }

        private bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return (siteToken.GetSecurityContext().UserId != null);
        }
    }

}
