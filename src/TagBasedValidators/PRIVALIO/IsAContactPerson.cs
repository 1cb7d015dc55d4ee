/*
 * Decides whether a Person may be created or updated as a contact under the IsAContactPerson tag.
 * IsSatisfiedby runs two rules: a login check, then IsValidAddOrUpdateContactModel. That method
 * looks the person up by ItemId in the validation repository and picks one of two paths: a create
 * path gated by role, or an update path gated by creator or admin. Field checks mix local tests
 * with repository lookups for organizations and country data. The security context provider
 * supplies the user id and roles for each permission check.
 */
using System.Collections.Generic;
using System.Linq;
using FluentValidation;
using FluentValidation.Results;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PlatformDataService;
using ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.Infrastructure;
using ObvaRen.Genesis.Framework.PDS.TagValidator;


namespace ObvaRen.TagValidators.Series.Two.TagBasedValidators.PRIVALIO
{
    public class IsAContactPerson : ITagSpecificValidator<Person>
    {
        private readonly IValidationRepository _validationRepository;
        private readonly ISecurityContextProvider _siteToken;

        public IsAContactPerson(IValidationRepository validationRepository, ISecurityContextProvider siteToken)
        {
            _validationRepository = validationRepository;
            _siteToken = siteToken;

            RuleFor(model => model.ItemId).Cascade(CascadeMode.StopOnFirstFailure)
                .Must(IsLoginUser).WithMessage("You are not LoggedIn user (IsAContactPerson)");

           // The whole entity is the validated value so that one callback can compare it with the
           // stored record. A single message covers every field and permission failure, so the
           // message alone does not show which check failed.
           RuleFor(model => (Person)model).Cascade(CascadeMode.StopOnFirstFailure)
               .Must(IsValidAddOrUpdateContactModel).WithMessage("It's either not a valid add or update contact model or you don't have enough permission (IsAContactPerson)");
        }

        public bool IsValidAddOrUpdateContactModel(Person person)
        {
            // If there is no stored row, or the stored row has no ItemId, the request is treated
            // as a create. Anything else is an update against that stored row.
            var dbObject = (_validationRepository.GetItems<Person>(x => x.ItemId == person.ItemId)).FirstOrDefault();

            if (dbObject == null || dbObject.ItemId == null)
            {
                // Role names are matched exactly, so a caller whose role differs only in letter
                // case is refused.
                var allowedRoles = new List<string> { "admin","internal sales manager", "internal sales", "internal ops" };

                if (!IsAllowdToCreate(allowedRoles))
                {
                    return false;
                }

                //Company Name validation
                bool isCompanyNameValid = IsAValidPartnerName(person.CompanyName);
                // Each check is stored in its own variable before the final AND. As a result,
                // every repository lookup runs even when an earlier field has already failed.
                bool isCompanyIdValid = IsAValidCompanyId(person);
                bool isOrganizationValid = IsAValidSubsidiaryName(person);


                bool isFirstNameValid = ValidatorHelpers.IsString(person.FirstName) && ValidatorHelpers.IsLengthMaxTwoFifty(person.FirstName);
                // On create, a null optional field passes. LastName, Email, Salutation, Sex,
                // Country, PhoneNumber, MobileCountryCode and Department are checked only when
                // supplied. Company name, company id, organization, FirstName, display name and
                // date of birth are always checked.
                bool isLastNameValid = person.LastName != null ? ValidatorHelpers.IsString(person.LastName) && ValidatorHelpers.IsLengthMaxTwoFifty(person.LastName) : true;

                bool isEmailValid = person.Email != null ? ValidatorHelpers.isValidEmail(person.Email) : true;
                bool isDisplayNameValid = IsAValidDisplayName(person);

                bool isSalutationValid = person.Salutation != null ? IsAValidSalutation(person.Salutation) : true;
                bool isSexValid = person.Sex != null ? IsAValidGender(person.Sex) : true;
                bool isDateOfBirthValid = IsValidDateOfBirth(person.DateOfBirth);

                bool isCountryValid = person.Country != null ? IsAValidCountry(person.Country) : true;
                bool isPhoneNumberValid = person.PhoneNumber != null ? IsAValidPhoneNumber(person.PhoneNumber) : true;
                bool isMobileDiaCodeValid = person.MobileCountryCode != null ? IsAValidDialCode(person.MobileCountryCode) : true;
                bool isDepartmentValid = person.Department != null ? ValidatorHelpers.IsString(person.Department) && ValidatorHelpers.IsLengthMaxTwoFifty(person.Department) : true;

                return isCompanyNameValid && isCompanyIdValid && isOrganizationValid
                        && isFirstNameValid && isLastNameValid && isEmailValid
                        && isDisplayNameValid && isSalutationValid && isSexValid
                        && isDateOfBirthValid && isCountryValid && isPhoneNumberValid
                        && isMobileDiaCodeValid && isDepartmentValid;
            }

            // An update needs the caller to be the record's creator or to hold the admin role; the
            // create roles above do not apply here.
            if (!IsAllowdToUpdate(dbObject.CreatedBy))
            {
                return false;
            }

            // On update, a field passes if it equals the stored value or passes the same check
            // used on create. A stored value that would now fail can therefore be kept unchanged.
            // Unlike the create path, a null is not accepted just for being null; it passes only
            // if it matches the stored value or the check allows it.
            bool isValidCompanyName = (person.CompanyName == dbObject.CompanyName || IsAValidPartnerName(person.CompanyName)) ? true : false;
            bool isValidCompnayId = (person.EpwCompanyId.ToString() == dbObject.EpwCompanyId.ToString() || IsAValidCompanyId(person)) ? true : false;
            bool isValidOrganization = (person.Organization == dbObject.Organization || IsAValidSubsidiaryName(person)) ? true : false;

            bool isValidFirstName = (person.FirstName == dbObject.FirstName || ValidatorHelpers.IsString(person.FirstName) && ValidatorHelpers.IsLengthMaxTwoFifty(person.FirstName)) ? true : false;
            bool isValidLastName = (person.LastName == dbObject.LastName || ValidatorHelpers.IsString(person.LastName) && ValidatorHelpers.IsLengthMaxTwoFifty(person.LastName)) ? true : false;

            bool isValidEmail = (person.Email == dbObject.Email || ValidatorHelpers.isValidEmail(person.Email)) ? true : false;
            // The display name cannot fall back to the stored value. It must always match the
            // first and last names sent in this request.
            bool isValidDispalyName = IsAValidDisplayName(person);

            bool isValidSalutation = (person.Salutation == dbObject.Salutation || IsAValidSalutation(person.Salutation)) ? true : false;
            bool isValidSex = (person.Sex == dbObject.Sex || IsAValidGender(person.Sex)) ? true : false;
            bool isValidDateOfBirth = (person.DateOfBirth == dbObject.DateOfBirth || IsValidDateOfBirth(person.DateOfBirth)) ? true : false;

            bool isValidCountry = (person.Country == dbObject.Country || IsAValidCountry(person.Country)) ? true : false;
            bool isValidPhoneNumber = (person.PhoneNumber == dbObject.PhoneNumber || IsAValidPhoneNumber(person.PhoneNumber)) ? true : false;
            bool isValidMobileDiaCode = (person.MobileCountryCode == dbObject.MobileCountryCode || IsAValidDialCode(person.MobileCountryCode)) ? true : false;
            bool isValidDepartment = (person.Department == dbObject.Department || ValidatorHelpers.IsString(person.Department) && ValidatorHelpers.IsLengthMaxTwoFifty(person.Department)) ? true : false;



            return isValidCompanyName && isValidCompnayId && isValidFirstName
                        && isValidOrganization && isValidLastName && isValidEmail
                        && isValidDispalyName && isValidSalutation && isValidSex
                        && isValidDateOfBirth && isValidCountry && isValidPhoneNumber
                        && isValidMobileDiaCode && isValidDepartment;
        }        

        /// <summary>
        /// Example: FirstName "Ann" with LastName "Lee" requires DisplayName "Ann Lee"; with
        /// LastName null it must be exactly "Ann". An empty LastName still takes the first branch,
        /// which gives "Ann " with a trailing space.
        /// </summary>
        private bool IsAValidDisplayName(Person person)
        {
            if(person.LastName != null)
            {
                return person.FirstName + " " + person.LastName == person.DisplayName ? true : false;
            }

            return person.FirstName == person.DisplayName ? true : false;
        }

        /// <summary>
        /// Returns true when the caller holds at least one of the given roles. For example, roles
        /// {"viewer", "internal ops"} intersect to one entry and pass.
        /// </summary>
        public bool IsAllowdToCreate(List<string> AllowedRoles)
        {
            var IntersectedRoles = _siteToken.GetSecurityContext().Roles.ToList().Intersect(AllowedRoles);
            return IntersectedRoles.Count() > 0;
        }

        public bool IsAllowdToUpdate(string CreatorId)
        {
            var securityContext = _siteToken.GetSecurityContext();
            string userId = securityContext.UserId;
            List<string> roles = securityContext.Roles.ToList();

            // && binds tighter than ||, so this reads as (logged in and creator) or admin. An
            // admin passes even with a null UserId.
            if (userId != null && userId.Equals(CreatorId) || roles.Contains("admin"))
            {
                return true;
            }

                return false;
        }

        private bool IsAValidPartnerName(string CompanyName)
        {
            var organization = _validationRepository.GetItems<PRIVALIOOrganization>(x => x.Name == CompanyName).FirstOrDefault();
            return organization != null;
        }

        private bool IsAValidCompanyId(Person person)
        {
            // The company id is matched as text: EpwCompanyId is converted with ToString and
            // compared with an organization's ItemId.
            var organization = _validationRepository.GetItems<PRIVALIOOrganization>(x => x.ItemId == person.EpwCompanyId.ToString()).FirstOrDefault();
            return organization != null;
        }

        public bool IsAValidSubsidiaryName(Person person)
        {
            // A person attached directly to its own company passes without a lookup. Otherwise the
            // two organizations must be linked by a connection tagged Partner-Of-ParentPartner.
            if (person.EpwCompanyId.ToString() == person.OrganizationId) return true;

            string[] tags = { "Partner-Of-ParentPartner" };
            bool isValidOrganization = _validationRepository.IsConnectionWithTagsExists("PRIVALIOOrganization", person.EpwCompanyId.ToString(), "PRIVALIOOrganization", person.OrganizationId, tags);
            return (isValidOrganization);
        }

        private bool IsAValidCountry(string Country)
        {
            // The country must equal some CountryInfo.Code exactly.
            var dbObject = _validationRepository.GetItems<CountryInfo>(x => x.Code == Country).FirstOrDefault();
            return dbObject != null;
        }

        private bool IsAValidDialCode(string DialCode)
        {
            // The dial code is matched against DialingCode in the same CountryInfo records, not
            // against Code.
            var dbObject = _validationRepository.GetItems<CountryInfo>(x => x.DialingCode == DialCode).FirstOrDefault();
            return dbObject != null;
        }

        private bool IsAValidPhoneNumber(string PhoneNumber)
        {
            // Example: a 20-character number passes, while 21 characters or an empty string fail.
            // The characters themselves are not checked, so letters are accepted.
            if (!string.IsNullOrEmpty(PhoneNumber) && PhoneNumber.Length <= 20) return true;
            return false;
        }

        private bool IsAValidSalutation(string value)
        {
            // Array.IndexOf uses exact, case-sensitive matching, so "mr" or "Mr." fails.
            string[] validSalutation = { "Mr", "Ms" }; 

            return System.Array.IndexOf(validSalutation, value) >= 0;
        }

        private bool IsAValidGender(string value)
        {
            // Matching works the same way as for salutation, so "male" fails.
            string[] validGender = { "Male", "Female", "Others" };

            return System.Array.IndexOf(validGender, value) >= 0;
        }

        private bool IsValidDateOfBirth(System.DateTime value)
        {
            // Only dates after today's local date are rejected. DateTime is not nullable, so an
            // unset DateTime.MinValue passes.
            if (value > System.DateTime.Today || value < System.DateTime.MinValue)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Both arguments are ignored; the check passes only when the security context has a
        /// non-null UserId.
        /// </summary>
        bool IsLoginUser(EntityBase arg1, string arg2)
        {
            return _siteToken.GetSecurityContext().UserId != null;
        }

        public override ValidationResult IsSatisfiedby(Person entity)
        {
            return this.Validate(entity);
        }
    }
}
